// Stand-in for the Unity engine (UnityEngine): only the members the scene scripts call, beside
// Engine, the player loop that the host drives. Nothing is drawn; objects, components, time,
// input and PlayerPrefs live in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public T[] GetComponents<T>() { return gameObject.components.FindAll(c => c is T).ConvertAll(c => (T)(object)c).ToArray(); }

		/// <summary>
		/// Runs the routine up to its first yield; the player loop resumes it once a frame after that.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { Engine.Resume(routine); }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public Transform transform = new Transform();

		/// <summary>
		/// A new object belongs to the scene being built.
		/// </summary>
		public GameObject(string name) { this.name = name; Engine.Objects.Add(this); }

		public static GameObject Find(string name) { return Engine.Objects.Find(o => o.name == name); }

		public T GetComponent<T>() { return (T)(object)components.Find(c => c is T); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			return c;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
	}

	public class Transform
	{
		public Vector3 position;
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public static class Mathf
	{
		public static float Sin(float f) { return (float)Math.Sin(f); }
	}

	public class Sprite : Object { }

	public class Canvas : Behaviour { }

	public class AudioSource : Behaviour
	{
		public void Play() { Console.WriteLine("audio: " + name); }
	}

	public class WaitForEndOfFrame { }

	public enum KeyCode { Escape }

	public static class Input
	{
		internal static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();
		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
	}

	public static class Time
	{
		public static float time, deltaTime, timeScale = 1;
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) { int v; return ints.TryGetValue(key, out v) ? v : 0; }
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static void DeleteAll() { ints.Clear(); }
	}

	public static class Screen
	{
		public static int height;
		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Application
	{
		public static int targetFrameRate;
		public static event Action quitting;
		public static void OpenURL(string url) { Console.WriteLine("open url: " + url); }
		public static void Quit() { Console.WriteLine("application quits"); if (quitting != null) quitting(); }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();
		public static int Range(int min, int max) { return random.Next(min, max); }
	}

	/// <summary>
	/// The engine's player loop, for the host: scene loads, the frame, calls by name and coroutines.
	/// </summary>
	public static class Engine
	{
		/// <summary>
		/// What builds each scene of this project, by name; the host fills it.
		/// </summary>
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		internal static readonly List<GameObject> Objects = new List<GameObject>();
		internal static string pendingScene;
		static readonly List<IEnumerator> routines = new List<IEnumerator>();

		/// <summary>
		/// Replaces the scene's objects by a fresh build of the named scene, then runs every Awake and
		/// every Start. A scene that is not part of this project is only reported.
		/// </summary>
		public static void LoadScene(string scene)
		{
			Action build;
			if (!Scenes.TryGetValue(scene, out build))
			{
				Console.WriteLine("load scene " + scene + ": not part of this project");
				return;
			}
			Objects.Clear();
			routines.Clear();
			build();
			Console.WriteLine("scene " + scene + " loaded");
			List<MonoBehaviour> all = Behaviours();
			foreach (MonoBehaviour b in all) Call(b, "Awake");
			foreach (MonoBehaviour b in all) Call(b, "Start");
		}

		/// <summary>
		/// One frame: time moves by the step times timeScale, a key pressed since the last frame is down,
		/// every enabled behaviour updates, and each coroutine resumes once.
		/// </summary>
		public static void Frame(float step)
		{
			Time.deltaTime = step * Time.timeScale;
			Time.time += Time.deltaTime;
			Input.down.UnionWith(Input.pressed);
			Input.pressed.Clear();
			foreach (MonoBehaviour b in Behaviours())
				if (b.enabled) Call(b, "Update");
			foreach (IEnumerator r in routines.ToArray())
			{
				routines.Remove(r);
				Resume(r);
			}
			Input.down.Clear();
			LoadPending();
		}

		public static void PressKey(KeyCode key) { Input.pressed.Add(key); }

		/// <summary>
		/// Calls the public method of that name on the behaviour that has it, as a button's click does.
		/// </summary>
		public static bool Send(string method)
		{
			MonoBehaviour target = Behaviours().Find(b => b.GetType().GetMethod(method) != null);
			if (target == null) return false;
			Call(target, method);
			LoadPending();
			return true;
		}

		internal static void Resume(IEnumerator routine)
		{
			try
			{
				if (routine.MoveNext()) routines.Add(routine);
			}
			catch (Exception e) { Report(e); }
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> all = new List<MonoBehaviour>();
			foreach (GameObject o in Objects.ToArray())
				foreach (Component c in o.components)
					if (c is MonoBehaviour) all.Add((MonoBehaviour)c);
			return all;
		}

		static void Call(MonoBehaviour b, string method)
		{
			MethodInfo m = b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m == null) return;
			try { m.Invoke(b, null); }
			catch (TargetInvocationException e) { Report(e.InnerException); }
		}

		static void Report(Exception e)
		{
			string[] trace = (e.StackTrace ?? "").Split('\n');
			Console.WriteLine(e.GetType().FullName + ": " + e.Message + " " + trace[0].Trim());
		}

		static void LoadPending()
		{
			string scene = pendingScene;
			pendingScene = null;
			if (scene != null) LoadScene(scene);
		}
	}
}
