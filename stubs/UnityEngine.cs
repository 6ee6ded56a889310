// Stand-in for the Unity engine (UnityEngine), the host that loads the scripts in src/; it is not rebuilt here.
// It holds only the members that src/ calls, plus the few that a host (example/, tests/) needs to drive them:
// the scene is a list of live GameObjects, GUI controls are recorded with their on-screen rects instead of
// rendered, and a click, the screen size and the frame time are set by the host.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>Takes a GameObject out of the scene, so GameObject.Find no longer finds it.</summary>
		public static void Destroy(Object obj)
		{
			GameObject.live.Remove(obj as GameObject);
		}

		/// <summary>Puts a copy of a GameObject, named "name(Clone)", at the position into the scene.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			copy.transform.position = position;
			return copy;
		}
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> live = new List<GameObject>();
		public string tag = "Untagged";
		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			live.Add(this);
		}

		public static GameObject Find(string name)
		{
			return live.Find(go => go.name == name);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public class Collider : Component
	{
	}

	public class GUIText : Component
	{
		public string text;
	}

	public class Collision
	{
		public Collider collider;

		public GameObject gameObject
		{
			get { return collider.gameObject; }
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;
		public static readonly Vector3 zero = new Vector3(0, 0, 0);

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			float dx = a.x - b.x, dy = a.y - b.y, dz = a.z - b.z;
			return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
		}
	}

	public struct Quaternion
	{
		public static readonly Quaternion identity = new Quaternion();
	}

	/// <summary>Keeps only the offset and scale of a transform: src/ rotates nothing.</summary>
	public struct Matrix4x4
	{
		public Vector3 offset, scale;
		public static readonly Matrix4x4 identity = TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1));

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			return new Matrix4x4 { offset = pos, scale = s };
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString()
		{
			return $"({x}, {y}, {width}, {height})";
		}
	}

	/// <summary>Missing art is a blank texture of the given size.</summary>
	public class Texture2D : Object
	{
		public int width, height;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	/// <summary>The skin assets are missing, so a skin is always null and changes nothing.</summary>
	public class GUISkin : Object
	{
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static Matrix4x4 matrix = Matrix4x4.identity;
		/// <summary>The screen point the host clicks in this OnGUI, or null.</summary>
		public static Vector2? click;
		/// <summary>What was drawn, as: control "content" (on-screen rect).</summary>
		public static readonly List<string> drawn = new List<string>();

		public static bool Button(Rect position, string text)
		{
			var r = Draw("Button", text, position);
			return click is Vector2 c && c.x >= r.x && c.x < r.x + r.width && c.y >= r.y && c.y < r.y + r.height;
		}

		public static void Box(Rect position, string text)
		{
			Draw("Box", text, position);
		}

		public static void Label(Rect position, string text)
		{
			Draw("Label", text, position);
		}

		public static void Label(Rect position, Texture2D image)
		{
			Draw("Label", image.name, position);
		}

		static Rect Draw(string control, string content, Rect r)
		{
			var s = matrix.scale;
			var onScreen = new Rect(matrix.offset.x + r.x * s.x, matrix.offset.y + r.y * s.y, r.width * s.x, r.height * s.y);
			drawn.Add($"{control} \"{content}\" {onScreen}");
			return onScreen;
		}
	}

	public static class Screen
	{
		public static int width = 1280, height = 800;
	}

	public static class Application
	{
		/// <summary>The scene that a script asked to load, for the host to load next.</summary>
		public static string levelToLoad;
		public static bool quitting;

		public static void LoadLevel(string name)
		{
			levelToLoad = name;
		}

		public static void Quit()
		{
			quitting = true;
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			return ints.TryGetValue(key, out var value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	public static class Time
	{
		public static float deltaTime, timeScale = 1;
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>An int from min up to max, max excluded.</summary>
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}
}
