// Stands in for the Unity engine: only the members that the scripts in src/Assets call.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static float Distance(Vector3 a, Vector3 b) => MathF.Sqrt((b.x - a.x) * (b.x - a.x) + (b.y - a.y) * (b.y - a.y) + (b.z - a.z) * (b.z - a.z));
		public static Vector3 MoveTowards(Vector3 a, Vector3 b, float step) {
			float d = Distance(a, b);
			return d <= step ? b : new Vector3(a.x + (b.x - a.x) / d * step, a.y + (b.y - a.y) / d * step, a.z + (b.z - a.z) / d * step);
		}
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public class Transform {
		public Vector3 position;
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component {
		public static void print(object message) => Console.WriteLine(message);
	}

	public class Collider2D : Component {
	}

	public class GameObject {
		static List<GameObject> created = new List<GameObject>();
		public string tag;
		public Transform transform = new Transform();
		public GameObject() { created.Add(this); }
		/// <summary>
		/// Unity runs Awake and Start itself; this stub calls neither, so callers must.
		/// </summary>
		public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };
		public static GameObject FindWithTag(string tag) => created.Find(o => o.tag == tag);
	}

	public static class Time {
		/// <summary>
		/// Fixed here; Unity measures each frame's time.
		/// </summary>
		public static float deltaTime = .02f;
	}

	public static class Screen {
		public static int width = 800, height = 600;
	}

	public static class Input {
		public static string key;
		public static bool GetKey(string name) => name == key;
	}

	public struct Rect {
		public Rect(float x, float y, float width, float height) { }
	}

	public static class GUI {
		public static string clicked;
		/// <summary>
		/// Ignores the rect and compares the label with clicked; Unity returns true when the user
		/// clicks the button.
		/// </summary>
		public static bool Button(Rect rect, string text) => text == clicked;
		public static void BeginGroup(Rect rect) { }
		public static void EndGroup() { }
	}

	public static class GUILayout {
		public static void BeginArea(Rect rect) { }
		public static void EndArea() { }
	}

	public static class Application {
		public static string loadedLevelName = "";
		public static void LoadLevel(string name) => loadedLevelName = name;
	}
}

namespace UnityScript.Lang {
	public class Array {
		List<object> items = new List<object>();
		public void Push(object item) => items.Add(item);
		public int length { get => items.Count; set => items.RemoveRange(value, items.Count - value); }
		public override string ToString() => string.Join(",", items);
	}
}
