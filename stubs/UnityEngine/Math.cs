// A plain stand-in for the Unity engine (not the engine itself): values, time, input, log and level loads.
using System;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		internal static Vector3 Cross (Vector3 a, Vector3 b) {
			return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}

		public override string ToString () {
			return string.Format("({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity {
			get { return new Quaternion(0, 0, 0, 1); }
		}

		/// <summary>Turns about z, then x, then y, by the angles in degrees.</summary>
		public static Quaternion Euler (float x, float y, float z) {
			return Axis(new Vector3(0, 1, 0), y) * Axis(new Vector3(1, 0, 0), x) * Axis(new Vector3(0, 0, 1), z);
		}

		static Quaternion Axis (Vector3 axis, float degrees) {
			double half = degrees * Math.PI / 360;
			Vector3 v = axis * (float)Math.Sin(half);
			return new Quaternion(v.x, v.y, v.z, (float)Math.Cos(half));
		}

		public Vector3 eulerAngles {
			get {
				return new Vector3(Degrees(Math.Asin(Math.Clamp(2 * (w * x - y * z), -1, 1))),
					Degrees(Math.Atan2(2 * (w * y + x * z), 1 - 2 * (x * x + y * y))),
					Degrees(Math.Atan2(2 * (w * z + x * y), 1 - 2 * (x * x + z * z))));
			}
		}

		static float Degrees (double radians) {
			return (float)((radians * 180 / Math.PI + 360) % 360);
		}

		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion(a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator * (Quaternion q, Vector3 v) {
			Vector3 u = new Vector3(q.x, q.y, q.z);
			Vector3 t = Vector3.Cross(u, v) * 2;
			return v + t * q.w + Vector3.Cross(u, t);
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white {
			get { return new Color(1, 1, 1, 1); }
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Mathf {
		public static float Clamp (float value, float min, float max) {
			return value < min ? min : value > max ? max : value;
		}

		public static float Lerp (float a, float b, float t) {
			return a + (b - a) * Clamp(t, 0, 1);
		}

		/// <summary>Smooth value noise in 0..1: random heights on a unit grid, eased in between.</summary>
		public static float PerlinNoise (float x, float y) {
			int ix = (int)Math.Floor(x), iy = (int)Math.Floor(y);
			float fx = x - ix, fy = y - iy;
			fx = fx * fx * (3 - 2 * fx);
			fy = fy * fy * (3 - 2 * fy);
			return Lerp(Lerp(Height(ix, iy), Height(ix + 1, iy), fx), Lerp(Height(ix, iy + 1), Height(ix + 1, iy + 1), fx), fy);
		}

		static float Height (int x, int y) {
			uint h = (uint)(x * 374761393 + y * 668265263);
			h = (h ^ (h >> 13)) * 1274126177;
			return (h ^ (h >> 16)) / (float)uint.MaxValue;
		}
	}

	public static class Random {
		static System.Random random = new System.Random();

		/// <summary>
		/// Gives values from min up to but never reaching max in this stub, because NextDouble
		/// stays below 1; Unity's float Range can also return max itself.
		/// </summary>
		public static float Range (float min, float max) {
			return min + (float)random.NextDouble() * (max - min);
		}
	}

	/// <summary>Each frame lasts a fixed 1/60 s.</summary>
	public static class Time {
		public static float time;
		public static float deltaTime = 1f / 60;
	}

	public enum KeyCode { None, C, K, X, Z }

	/// <summary>The host sets a key or the scroll wheel; it holds for one frame.</summary>
	public static class Input {
		public static KeyCode keyDown;
		public static float scrollWheel;

		public static float GetAxis (string axisName) {
			// Any axis name other than the scroll wheel gives 0 in this stub, unlike Unity, which
			// throws an ArgumentException for an axis that is not set up.
			return axisName == "Mouse ScrollWheel" ? scrollWheel : 0;
		}

		public static bool GetKeyDown (KeyCode key) {
			return key == keyDown;
		}
	}

	/// <summary>Writes to standard error, so standard output stays the screen.</summary>
	public static class Debug {
		public static void Log (object message) {
			Console.Error.WriteLine(message);
		}
	}

	public static class Application {
		/// <summary>The level asked for in this frame; the host loads it at the end of the frame.</summary>
		public static string levelToLoad;

		public static void LoadLevel (string name) {
			levelToLoad = name;
		}
	}
}
