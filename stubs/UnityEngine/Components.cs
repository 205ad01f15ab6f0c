// A plain stand-in for the Unity engine (not the engine itself): the components the scripts use.
// They hold what a player would see; nothing is drawn and no physics moves anything.
using System.Collections.Generic;

namespace UnityEngine {
	public class Camera : Behaviour {
		public float fieldOfView = 60;

		/// <summary>The camera of the object tagged "MainCamera".</summary>
		public static Camera main {
			get {
				GameObject camera = Engine.objects.Find(o => o.tag == "MainCamera");
				return camera == null ? null : camera.GetComponent<Camera>();
			}
		}
	}

	public class Texture : Object {
	}

	public class Material : Object {
		public Texture mainTexture;
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();
	}

	public class SpriteRenderer : Renderer {
		public Color color = Color.white;
	}

	public class Light : Behaviour {
		public float intensity = 1;
	}

	public class ParticleSystem : Component {
		public bool enableEmission = true;
	}

	public class GUIText : Behaviour {
		public string text;
	}

	public class TextMesh : Component {
		public string text;
	}

	public class GUIStyleState {
		public Color textColor;
	}

	public class GUIStyle {
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
	}

	public static class GUI {
		/// <summary>The labels drawn in the last frame's OnGUI.</summary>
		public static List<string> labels = new List<string>();

		public static void Label (Rect position, string text, GUIStyle style) {
			labels.Add(text);
		}
	}

	public class Rigidbody : Component {
		public Vector3 velocity;
		public bool useGravity = true;

		public void AddForce (Vector3 force) {
			velocity = velocity + force;
		}
	}

	public class Collider : Component {
	}
}
