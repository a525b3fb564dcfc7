// Stand-in for the Unity engine (namespace UnityEngine), not Unity itself: the part of its API that
// the scripts in src/ call, plain, and in Engine the player loop that Unity runs around them.
// Scenes are registered in build order with the code that builds their objects: no scene files,
// no physics, no rendering.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;

		/// <summary>Copies a GameObject and its components (fields copied) to the given place.</summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			return ((GameObject)original).Clone (position, rotation);
		}

		/// <summary>Removes a GameObject from its scene; destroying it again is harmless.</summary>
		public static void Destroy (Object obj)
		{
			if (obj is GameObject g) {
				g.destroyed = true;
				Engine.objects.Remove (g);
			}
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public Transform transform;
		public bool activeSelf { get; private set; } = true;
		internal bool destroyed;
		readonly List<Component> components = new List<Component> ();

		public GameObject (string name = "New Game Object")
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			var c = new T ();
			Attach (c);
			return c;
		}

		void Attach (Component c)
		{
			c.gameObject = this;
			components.Add (c);
			if (activeSelf && !Engine.building && c is MonoBehaviour b) Engine.Wake (b);
		}

		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

		internal List<MonoBehaviour> Behaviours () => components.OfType<MonoBehaviour> ().ToList ();

		/// <summary>Activating wakes the object's scripts (Awake the first time) and enables them; a destroyed object throws, as in Unity.</summary>
		public void SetActive (bool value)
		{
			if (destroyed) throw new MissingReferenceException ("The object of type 'GameObject' has been destroyed but you are still trying to access it.");
			if (value == activeSelf) return;
			activeSelf = value;
			if (value && !Engine.building) foreach (var b in Behaviours ()) Engine.Wake (b);
		}

		/// <summary>Calls the method of that name on this object's scripts; an inactive object gets nothing.</summary>
		public void SendMessage (string methodName, object value)
		{
			if (activeSelf) foreach (var b in Behaviours ()) Engine.Send (b, methodName, value);
		}

		/// <summary>An active object with that tag, or null.</summary>
		public static GameObject FindGameObjectWithTag (string tag)
		{
			return Engine.objects.FirstOrDefault (g => g.activeSelf && g.tag == tag);
		}

		internal GameObject Clone (Vector3 position, Quaternion rotation)
		{
			var copy = new GameObject (name + "(Clone)") { tag = tag, activeSelf = activeSelf };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (var c in components.Where (c => !(c is Transform))) copy.Attach (c.Copy ());
			return copy;
		}
	}

	public class MissingReferenceException : Exception {
		public MissingReferenceException (string message) : base (message)
		{
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T> () => gameObject.GetComponent<T> ();

		internal Component Copy ()
		{
			var c = (Component)MemberwiseClone ();
			if (c is MonoBehaviour b) b.awake = b.started = false;
			return c;
		}
	}

	public class MonoBehaviour : Component {
		internal bool awake, started;

		/// <summary>Calls the method after that many seconds of scaled game time.</summary>
		public void Invoke (string methodName, float time)
		{
			Engine.invokes.Add ((this, methodName, Engine.now + time));
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public void Rotate (float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler (xAngle, yAngle, zAngle);
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 Lerp (Vector3 a, Vector3 b, float t)
		{
			t = Math.Clamp (t, 0f, 1f);
			return new Vector3 (a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity => new Quaternion (0f, 0f, 0f, 1f);

		/// <summary>Degrees about z, then x, then y, as Unity turns them.</summary>
		public static Quaternion Euler (float x, float y, float z)
		{
			return Axis (y, 0f, 1f, 0f) * Axis (x, 1f, 0f, 0f) * Axis (z, 0f, 0f, 1f);
		}

		static Quaternion Axis (float degrees, float ax, float ay, float az)
		{
			float half = degrees * MathF.PI / 360f, s = MathF.Sin (half);
			return new Quaternion (ax * s, ay * s, az * s, MathF.Cos (half));
		}

		public static Quaternion operator * (Quaternion a, Quaternion b)
		{
			return new Quaternion (
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}
	}

	public class Rigidbody : Component {
		public bool isKinematic;
	}

	public class Collider : Component {
	}

	public class AudioSource : Component {
		public bool isPlaying { get; private set; }
		/// <summary>How often Play was called; the host's record, not Unity's.</summary>
		public int plays;

		public void Play ()
		{
			isPlaying = true;
			plays++;
		}

		public void Stop ()
		{
			isPlaying = false;
		}
	}

	public class Animator : Component {
		/// <summary>Every trigger set, in order; the host's record, not Unity's.</summary>
		public readonly List<string> triggers = new List<string> ();

		public void SetTrigger (string name)
		{
			triggers.Add (name);
		}
	}

	public static class Time {
		public static float deltaTime;
		public static float timeScale = 1f;
	}

	public enum KeyCode {
		Escape = 27
	}

	public static class Input {
		internal static HashSet<KeyCode> pressed = new HashSet<KeyCode> (), held = new HashSet<KeyCode> (), released = new HashSet<KeyCode> ();

		public static bool GetKey (KeyCode key) => held.Contains (key);

		public static bool GetKeyUp (KeyCode key) => released.Contains (key);

		/// <summary>A key pressed by the host is held for one frame and released in the next.</summary>
		internal static void Advance ()
		{
			released = held;
			held = pressed;
			pressed = new HashSet<KeyCode> ();
		}
	}

	public static class PlayerPrefs {
		internal static readonly Dictionary<string, int> prefs = new Dictionary<string, int> ();

		public static int GetInt (string key) => prefs.TryGetValue (key, out var value) ? value : 0;

		public static void SetInt (string key, int value)
		{
			prefs [key] = value;
		}

		public static void Save ()
		{
		}
	}

	public static class Application {
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get; internal set; }
		/// <summary>What Quit and OpenURL were asked; the host's record, not Unity's.</summary>
		public static int quits;
		public static readonly List<string> openedURLs = new List<string> ();

		/// <summary>The scene loads at the end of the frame.</summary>
		public static void LoadLevel (int index)
		{
			if (index < 0 || index >= Engine.scenes.Count) throw new ArgumentException ("Level " + index + " is not in the build");
			Engine.next = index;
		}

		public static void LoadLevel (string name)
		{
			int index = Engine.scenes.FindIndex (s => s.name == name);
			if (index < 0) throw new ArgumentException ("Level '" + name + "' is not in the build");
			LoadLevel (index);
		}

		public static void Quit ()
		{
			quits++;
			Console.WriteLine ("Application.Quit");
		}

		public static void OpenURL (string url)
		{
			openedURLs.Add (url);
			Console.WriteLine ("Application.OpenURL " + url);
		}
	}

	/// <summary>
	/// Unity's part, played by the host: the scenes in build order, the objects of the loaded one,
	/// and the frame loop that sends the scripts their messages.
	/// </summary>
	public static class Engine {
		public static readonly List<GameObject> objects = new List<GameObject> ();
		/// <summary>Exceptions thrown by messages, printed as they come; the frame goes on.</summary>
		public static readonly List<Exception> errors = new List<Exception> ();
		internal static readonly List<(string name, Action build)> scenes = new List<(string name, Action build)> ();
		internal static readonly List<(MonoBehaviour target, string method, double time)> invokes = new List<(MonoBehaviour target, string method, double time)> ();
		internal static bool building;
		internal static double now;
		internal static int? next;

		/// <summary>A fresh player: no scenes, objects, saved prefs, keys or records.</summary>
		public static void Reset ()
		{
			objects.Clear ();
			errors.Clear ();
			scenes.Clear ();
			invokes.Clear ();
			building = false;
			now = 0;
			next = null;
			Time.timeScale = 1f;
			PlayerPrefs.prefs.Clear ();
			Input.pressed.Clear ();
			Input.held.Clear ();
			Input.released.Clear ();
			Application.quits = 0;
			Application.openedURLs.Clear ();
		}

		public static void AddScene (string name, Action build)
		{
			scenes.Add ((name, build));
		}

		/// <summary>Launches the player: loads the first scene in build order.</summary>
		public static void Play ()
		{
			Load (0, true);
		}

		/// <summary>Holds the key down for the next frame.</summary>
		public static void Press (KeyCode key)
		{
			Input.pressed.Add (key);
		}

		public static void Run (float seconds)
		{
			for (int i = 0; i < Math.Round (seconds * 60f); i++) Frame ();
		}

		/// <summary>One frame of 1/60 s: Start where due, Update, due Invokes, then a requested load.</summary>
		public static void Frame ()
		{
			Time.deltaTime = Time.timeScale / 60f;
			now += Time.deltaTime;
			Input.Advance ();
			foreach (var b in Woken ()) {
				if (b.started || !Live (b)) continue;
				b.started = true;
				Send (b, "Start");
			}
			foreach (var b in Woken ()) if (b.started && Live (b)) Send (b, "Update");
			foreach (var due in invokes.Where (i => i.time <= now).OrderBy (i => i.time).ToList ()) {
				invokes.Remove (due);
				if (!due.target.gameObject.destroyed) Send (due.target, due.method);
			}
			if (next != null) Load (next.Value, false);
		}

		static List<MonoBehaviour> Woken () => objects.SelectMany (g => g.Behaviours ()).Where (b => b.awake).ToList ();

		static bool Live (MonoBehaviour b) => b.gameObject.activeSelf && !b.gameObject.destroyed;

		/// <summary>Destroys the scene before, builds the new one and wakes its active objects.</summary>
		static void Load (int index, bool launch)
		{
			next = null;
			foreach (var g in objects) g.destroyed = true;
			objects.Clear ();
			invokes.Clear ();
			Application.loadedLevel = index;
			Application.loadedLevelName = scenes [index].name;
			building = true;
			scenes [index].build ();
			building = false;
			var loaded = objects.SelectMany (g => g.Behaviours ()).ToList ();
			foreach (var b in loaded) if (!b.awake && Live (b)) Wake (b);
			if (!launch) foreach (var b in loaded) if (Live (b)) Send (b, "OnLevelWasLoaded", index);
		}

		internal static void Wake (MonoBehaviour b)
		{
			if (!b.awake) {
				b.awake = true;
				Send (b, "Awake");
			}
			Send (b, "OnEnable");
		}

		/// <summary>Calls the message by name, private ones too, with or without its one argument.</summary>
		internal static void Send (MonoBehaviour target, string message, object value = null)
		{
			var m = target.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return;
			try {
				m.Invoke (target, BindingFlags.DoNotWrapExceptions, null, m.GetParameters ().Length == 0 ? null : new [] { value }, null);
			} catch (Exception e) {
				errors.Add (e);
				Console.WriteLine (e.GetType ().Name + " in " + target.GetType ().Name + "." + message + ": " + e.Message);
			}
		}
	}
}
