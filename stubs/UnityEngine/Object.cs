// A plain stand-in for the Unity engine (not the engine itself): objects, components and the frame
// loop that runs the scripts. Nothing is drawn and there is no physics.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;

		/// <summary>The object goes at the end of the frame.</summary>
		public static void Destroy (Object obj) {
			Engine.destroyed.Add((GameObject)obj);
		}

		/// <summary>Copies the object with its components; fields that pointed at the original's
		/// components point at the copy's.</summary>
		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) {
			GameObject copy = new GameObject(original.name + "(Clone)");
			copy.tag = original.tag;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component component in original.components) {
				Component clone = (Component)component.MemberwiseClone();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			foreach (Component clone in copy.components) {
				for (Type type = clone.GetType(); type != typeof(Component); type = type.BaseType) {
					foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						int index = original.components.IndexOf(field.GetValue(clone) as Component);
						if (index >= 0)
							field.SetValue(clone, copy.components[index]);
					}
				}
			}
			return copy;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component>();

		/// <summary>A new object joins the scene at once.</summary>
		public GameObject (string name, params Type[] components) {
			this.name = name;
			transform = new Transform { gameObject = this };
			foreach (Type type in components)
				AddComponent(type);
			Engine.objects.Add(this);
		}

		public Component AddComponent (Type type) {
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () {
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T> () {
			return components.OfType<T>().ToArray();
		}

		/// <summary>Calls the named method, private or public, on each script of the object.</summary>
		public void SendMessage (string methodName, params object[] value) {
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToArray())
				Engine.Call(script, methodName, value);
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		/// <summary>Runs the routine up to its first yield; the frame loop resumes it.</summary>
		public void StartCoroutine (IEnumerator routine) {
			Engine.Resume(new Engine.Routine { owner = this, body = routine });
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 forward {
			get { return rotation * new Vector3(0, 0, 1); }
		}

		public Vector3 eulerAngles {
			get { return rotation.eulerAngles; }
		}

		public void Rotate (float xAngle, float yAngle, float zAngle) {
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}

		public void Translate (float x, float y, float z, Transform relativeTo) {
			position = position + relativeTo.rotation * new Vector3(x, y, z);
		}
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class RequireComponent : Attribute {
		public RequireComponent (Type requiredComponent) {
		}
	}

	/// <summary>The frame loop of the stand-in; the host builds the scene and calls Step once a frame.</summary>
	public static class Engine {
		public static List<GameObject> objects = new List<GameObject>();
		internal static List<GameObject> destroyed = new List<GameObject>();
		static List<Routine> routines = new List<Routine>();
		static Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		internal class Routine {
			public MonoBehaviour owner;
			public IEnumerator body;
			public float wake;
		}

		/// <summary>One frame: Start once, Update, coroutines, OnGUI, then Destroy; then time moves on.</summary>
		public static void Step () {
			MonoBehaviour[] scripts = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToArray();
			foreach (MonoBehaviour script in scripts) {
				if (script.enabled && !script.started) {
					script.started = true;
					Call(script, "Start");
				}
			}
			foreach (MonoBehaviour script in scripts) {
				if (script.enabled)
					Call(script, "Update");
			}
			routines.RemoveAll(r => !objects.Contains(r.owner.gameObject));
			foreach (Routine routine in routines.ToArray()) {
				if (routine.wake <= Time.time) {
					routines.Remove(routine);
					Resume(routine);
				}
			}
			GUI.labels.Clear();
			foreach (MonoBehaviour script in scripts) {
				if (script.enabled)
					Call(script, "OnGUI");
			}
			objects.RemoveAll(destroyed.Contains);
			destroyed.Clear();
			Input.keyDown = KeyCode.None;
			Input.scrollWheel = 0;
			Time.time += Time.deltaTime;
		}

		internal static void Resume (Routine routine) {
			if (routine.body.MoveNext()) {
				WaitForSeconds wait = routine.body.Current as WaitForSeconds;
				routine.wake = Time.time + (wait == null ? 0 : wait.seconds);
				routines.Add(routine);
			}
		}

		internal static void Call (MonoBehaviour script, string name, params object[] args) {
			Type type = script.GetType();
			MethodInfo method;
			if (!methods.TryGetValue((type, name), out method))
				methods[(type, name)] = method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke(script, args.Length == 0 ? null : args);
		}
	}
}
