// Stand-in for the Unity engine (UnityEngine), written from what MainMenu calls. It is not Unity: it
// only does the work those calls need. What the engine would show or play is reported as a line in
// Debug.log, which the host prints.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine.UI {
}

namespace UnityEngine {

	public class Object {
		public string name;
	}

	public class Texture : Object {
	}

	public class Texture2D : Texture {
	}

	public class AudioClip : Object {
	}

	public class GUIStyle {
		public string name;
	}

	public class Transform {
		public Vector3 position;
	}

	public class GameObject : Object {
		public Transform transform = new Transform();
		readonly List<Component> components = new List<Component>();

		public T AddComponent<T>() where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
		// Calls the named method of this component, a private one too, as the engine calls Awake,
		// Start and OnGUI.
		public void SendMessage(string methodName) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component {
	}

	public class AudioSource : Component {
		public bool isPlaying;

		public void Play() {
			isPlaying = true;
			Debug.Log("music played");
		}
		public void Pause() {
			isPlaying = false;
			Debug.Log("music paused");
		}
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) {
			Debug.Log("sound " + clip.name);
		}
	}

	public static class Debug {
		public static readonly List<string> log = new List<string>();

		public static void Log(string message) {
			log.Add(message);
		}
	}

	public struct Vector2 {
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3 {
		public float x, y, z;
		public static readonly Vector3 zero = new Vector3();
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Quaternion {
		public float x, y, z, w;
		public static readonly Quaternion identity = new Quaternion { w = 1 };
	}

	// Only the rows that map a GUI point (x, y) onto the screen are kept.
	public struct Matrix4x4 {
		public float m00, m01, m03, m10, m11, m13;
		public static readonly Matrix4x4 identity = new Matrix4x4 { m00 = 1, m11 = 1 };

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) {
			return new Matrix4x4 {
				m00 = (1 - 2 * (q.y * q.y + q.z * q.z)) * s.x, m01 = 2 * (q.x * q.y - q.z * q.w) * s.y, m03 = pos.x,
				m10 = 2 * (q.x * q.y + q.z * q.w) * s.x, m11 = (1 - 2 * (q.x * q.x + q.z * q.z)) * s.y, m13 = pos.y,
			};
		}
		public Vector2 MultiplyPoint(Vector2 p) {
			return new Vector2(m00 * p.x + m01 * p.y + m03, m10 * p.x + m11 * p.y + m13);
		}
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
		public override string ToString() { return x + "," + y + " " + width + "x" + height; }
	}

	public static class Mathf {
		public static int Min(int a, int b) {
			return a < b ? a : b;
		}
	}

	public static class Screen {
		public static int width = 1024, height = 768;

		public static void SetResolution(int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
		}
	}

	public enum EventType { MouseDown, Repaint, Used }

	public class Event {
		public static Event current;
		public EventType type;
		public Vector2 mousePosition;

		public void Use() { type = EventType.Used; }
	}

	public static class GUI {
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static bool enabled = true;

		static Rect OnScreen(Rect rect) {
			var topLeft = matrix.MultiplyPoint(new Vector2(rect.x, rect.y));
			var bottomRight = matrix.MultiplyPoint(new Vector2(rect.x + rect.width, rect.y + rect.height));
			return new Rect(topLeft.x, topLeft.y, bottomRight.x - topLeft.x, bottomRight.y - topLeft.y);
		}
		static void Draw(string what, Rect rect) {
			if(Event.current.type == EventType.Repaint){
				Debug.Log("draw " + what + " at " + OnScreen(rect) + (enabled ? "" : " disabled"));
			}
		}
		public static void DrawTexture(Rect position, Texture image) {
			Draw(image.name, position);
		}
		// True for a click inside the button's rect on the screen while GUI.enabled is true. The
		// first such button uses the click, so no later button sees it.
		public static bool Button(Rect position, string text, GUIStyle style) {
			Draw(style.name, position);
			if(enabled && Event.current.type == EventType.MouseDown && OnScreen(position).Contains(Event.current.mousePosition)){
				Event.current.Use();
				return true;
			}
			return false;
		}
	}

	public static class Application {
		public static int targetFrameRate;
		public static int loadedLevel;

		public static void LoadLevel(int index) {
			loadedLevel = index;
			Debug.Log("level " + index + " loaded");
		}
	}

	// Values are stored in a text file, one "key=value" a line, and written at every SetInt.
	public static class PlayerPrefs {
		public static string path = "PlayerPrefs.txt";

		static Dictionary<string, int> Read() {
			return File.Exists(path) ? File.ReadAllLines(path).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1])) : new Dictionary<string, int>();
		}
		public static bool HasKey(string key) {
			return Read().ContainsKey(key);
		}
		public static int GetInt(string key) {
			int value;
			return Read().TryGetValue(key, out value) ? value : 0;
		}
		public static void SetInt(string key, int value) {
			var values = Read();
			values[key] = value;
			File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
		}
	}
}
