// Stands in for the Unity engine: only the members that the game's scripts and the player call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class GameObject {
		public Transform transform = new Transform();
		List<Component> components = new List<Component>();

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
	}

	public class MonoBehaviour : Component {
	}

	public class Transform {
		public Vector3 localPosition;
		public Quaternion localRotation = new Quaternion(0, 0, 0, 1);
		public Vector3 localScale = new Vector3(1, 1, 1);

		// Moves along the object's own axes.
		public void Translate (float x, float y, float z) {
			localPosition = localPosition + localRotation * new Vector3(x, y, z);
		}

		// Turns by degrees about the object's own axes.
		public void Rotate (float x, float y, float z) {
			localRotation = localRotation * Quaternion.Euler(x, y, z);
		}
	}

	public class RectTransform : Transform {
	}

	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public override string ToString () { return string.Format("({0:0.###}, {1:0.###}, {2:0.###})", x, y, z); }
	}

	public struct Quaternion {
		public float x, y, z, w;
		public Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		// Turns z degrees about z, then x about x, then y about y.
		public static Quaternion Euler (float x, float y, float z) {
			return Turn(0, 1, 0, y) * Turn(1, 0, 0, x) * Turn(0, 0, 1, z);
		}

		static Quaternion Turn (float x, float y, float z, float degrees) {
			float half = degrees * MathF.PI / 360, s = MathF.Sin(half);
			return new Quaternion(x * s, y * s, z * s, MathF.Cos(half));
		}

		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion(a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		// q v q*, which also scales v by the square of a quaternion that is not of unit length.
		public static Vector3 operator * (Quaternion q, Vector3 v) {
			Quaternion r = q * new Quaternion(v.x, v.y, v.z, 0) * new Quaternion(-q.x, -q.y, -q.z, q.w);
			return new Vector3(r.x, r.y, r.z);
		}

		public override string ToString () { return string.Format("({0:0.###}, {1:0.###}, {2:0.###}, {3:0.###})", x, y, z, w); }
	}

	public struct Color {
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color black { get { return new Color(0, 0, 0, 1); } }
		public static Color yellow { get { return new Color(1, 1, 0, 1); } }

		public static Color Lerp (Color a, Color b, float t) {
			t = Math.Clamp(t, 0, 1);
			return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
		}

		public override string ToString () { return string.Format("RGBA({0:0.###}, {1:0.###}, {2:0.###}, {3:0.###})", r, g, b, a); }
	}

	public static class Mathf {
		// Goes from 0 up to length and back down, over and over.
		public static float PingPong (float t, float length) {
			float m = t - MathF.Floor(t / (2 * length)) * 2 * length;
			return length - MathF.Abs(m - length);
		}

		public static int Max (int a, int b) {
			return Math.Max(a, b);
		}
	}

	public static class Time {
		public static float time;
	}

	public static class Random {
		static System.Random random = new System.Random();
		public static float value { get { return (float)random.NextDouble(); } }
	}

	public static class Screen {
		public static int width, height;
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

		public bool Contains (Vector2 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public class Texture {
	}

	public class AudioClip {
		public string name;
		public float length;
		public AudioClip (string name, float length) { this.name = name; this.length = length; }
	}

	public class AudioSource : Component {
		public AudioClip clip;
		float end;

		public bool isPlaying { get { return clip != null && Time.time < end; } }

		public void Play () {
			end = Time.time + clip.length;
		}
	}

	public class Light : Component {
		public Color color;
	}

	// Nothing is drawn, so what a button shows is not kept.
	public class GUIContent {
		public GUIContent (string text, Texture image, string tooltip) { }
	}

	public enum EventType { Repaint, MouseDown, MouseUp }

	// The host sets it before each OnGUI call; mousePosition has its origin top-left, y down.
	public class Event {
		public static Event current = new Event();
		public EventType type;
		public Vector2 mousePosition;
	}

	public static class GUI {
		// True on each call while the mouse is held inside position.
		public static bool RepeatButton (Rect position, GUIContent content) {
			return Event.current.type == EventType.MouseDown && position.Contains(Event.current.mousePosition);
		}

		// True once, on the release inside position.
		public static bool Button (Rect position, GUIContent content) {
			return Event.current.type == EventType.MouseUp && position.Contains(Event.current.mousePosition);
		}
	}

	public static class Application {
		// The level last asked for; the host loads it.
		public static int loadedLevel;

		public static void LoadLevel (int index) {
			loadedLevel = index;
		}
	}
}

namespace UnityEngine.UI {

	public class RawImage : MonoBehaviour {
		public RectTransform rectTransform = new RectTransform();
	}
}
