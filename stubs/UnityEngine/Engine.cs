// Stand-in for Unity's player loop and static services (UnityEngine): the frame loop that sends Unity's
// messages by reflection, Invoke and coroutines on scaled time, scene loads through the host's builder,
// Input fed by the host, Time, Screen, Application, Debug, PlayerPrefs and Resources.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		internal class Timer {
			public MonoBehaviour target;
			public string method;
			public IEnumerator routine;
			public float time;
		}

		public static readonly List<GameObject> objects = new List<GameObject>();
		// Builds the named scene's objects; false when there is no such scene.
		public static Func<string, bool> SceneBuilder = name => false;
		// While true, new objects wait to be woken until the scene is complete.
		public static bool building;
		public static bool quit;
		public static readonly List<string> errors = new List<string>();
		internal static readonly List<Timer> invokes = new List<Timer>();
		static readonly List<Timer> routines = new List<Timer>();
		static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static string pendingLevel;

		public static void Reset() {
			Clear();
			errors.Clear();
			pendingLevel = null; quit = false;
			Time.timeScale = 1; Time.time = 0;
			Input.Set(Vector3.zero, false, false, KeyCode.None);
			AudioListener.volume = 1;
			PlayerPrefs.DeleteAll();
		}

		static void Clear() {
			foreach (GameObject o in objects.ToArray()) Remove(o);
			invokes.Clear(); routines.Clear(); doomed.Clear();
		}

		public static void LoadScene(string name) {
			Clear();
			Application.loadedLevelName = name;
			Debug.Log("[scene] " + name);
			building = true;
			bool known;
			try { known = SceneBuilder(name); } finally { building = false; }
			if (!known) Debug.Log("[scene] there is no scene " + name + " here: an empty scene is open");
			GameObject[] all = objects.Where(o => o.active).ToArray();
			foreach (GameObject o in all) o.awoken = true;
			// Here every script gets Awake before any script gets OnEnable, while Unity runs each
			// script's Awake and OnEnable together, one after the other.
			foreach (MonoBehaviour m in all.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray()) Awake(m);
			foreach (MonoBehaviour m in all.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray())
				if (m.isActiveAndEnabled) Call(m, "OnEnable");
		}

		internal static void RequestLoad(string name) { pendingLevel = name; }

		internal static void Wake(GameObject o) {
			o.awoken = true;
			MonoBehaviour[] all = o.components.OfType<MonoBehaviour>().ToArray();
			foreach (MonoBehaviour m in all) if (!m.awoken) Awake(m);
			foreach (MonoBehaviour m in all) if (m.isActiveAndEnabled) Call(m, "OnEnable");
		}

		internal static void Wake(MonoBehaviour m) {
			Awake(m);
			if (m.isActiveAndEnabled) Call(m, "OnEnable");
		}

		static void Awake(MonoBehaviour m) {
			m.awoken = true;
			Call(m, "Awake");
		}

		// One frame of dt seconds of real time.
		public static void Frame(float dt) {
			// Each frame lasts exactly dt times timeScale, so timeScale 0 freezes Time.time and
			// the Invoke and coroutine timers while Update still runs; Unity measures the real
			// time a frame took instead.
			Time.deltaTime = dt * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour m in Live())
				if (!m.started && m.isActiveAndEnabled) { m.started = true; Call(m, "Start"); }
			foreach (MonoBehaviour m in Live()) if (m.started && m.isActiveAndEnabled) Call(m, "Update");
			foreach (Timer t in invokes.ToArray()) {
				t.time -= Time.deltaTime;
				if (t.time > 0) continue;
				invokes.Remove(t);
				if (t.target) Call(t.target, t.method);
			}
			foreach (Timer t in routines.ToArray()) {
				if (!t.target || !t.target.gameObject.activeInHierarchy) { routines.Remove(t); continue; }
				t.time -= Time.deltaTime;
				if (t.time > 0) continue;
				routines.Remove(t);
				Step(t);
			}
			foreach (MonoBehaviour m in Live()) if (m.started && m.isActiveAndEnabled) Call(m, "LateUpdate");
			foreach (KeyValuePair<Object, float> d in doomed.ToArray())
				if (d.Value <= Time.time) { doomed.Remove(d); Remove(d.Key); }
			if (pendingLevel != null) {
				string name = pendingLevel;
				pendingLevel = null;
				LoadScene(name);
			}
		}

		static MonoBehaviour[] Live() {
			return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
		}

		internal static void Step(Timer t) {
			bool more;
			try { more = t.routine.MoveNext(); } catch (Exception e) { Report(t.target, "coroutine", e); return; }
			if (!more) return;
			WaitForSeconds wait = t.routine.Current as WaitForSeconds;
			// Any other yielded value, a nested coroutine included, resumes on the next frame
			// here, while Unity waits for a nested coroutine to finish.
			t.time = wait != null ? wait.seconds : 0;
			routines.Add(t);
		}

		internal static void Destroy(Object obj, float t) {
			if (obj) doomed.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		internal static void Remove(Object obj) {
			if (!obj) return;
			obj.destroyed = true;
			if (obj is GameObject o) {
				objects.Remove(o);
				foreach (Component c in o.components) c.destroyed = true;
			} else if (obj is Component c) {
				c.gameObject.components.Remove(c);
			}
		}

		// Sends a Unity message: private methods and those of base classes count too.
		public static void Call(MonoBehaviour m, string name, object value = null) {
			MethodInfo method = Find(m.GetType(), name);
			if (method == null) return;
			ParameterInfo[] ps = method.GetParameters();
			if (ps.Length > 1) return;
			try {
				method.Invoke(m, ps.Length == 0 ? null : new[] { value });
			} catch (TargetInvocationException e) {
				Report(m, name, e.InnerException);
			}
		}

		static MethodInfo Find(Type type, string name) {
			string key = type.FullName + "." + name;
			if (methods.TryGetValue(key, out MethodInfo found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(mi => mi.Name == name && mi.GetParameters().Length <= 1);
			return methods[key] = found;
		}

		static void Report(MonoBehaviour m, string where, Exception e) {
			string line = e.GetType().Name + " in " + m.GetType().Name + "." + where + ": " + e.Message;
			errors.Add(line);
			Console.WriteLine(line);
		}
	}

	public static class Time {
		public static float deltaTime;
		public static float timeScale = 1;
		public static float time;
	}

	/// <summary>
	/// Only None and Escape exist here, unlike Unity's full list of keys.
	/// </summary>
	public enum KeyCode { None, Escape }

	public static class Input {
		static bool down, up;
		static KeyCode key;
		public static Vector3 mousePosition { get; private set; }
		/// <summary>
		/// Only button 0 ever reports a press or release here; Unity also reports buttons 1 and 2.
		/// </summary>
		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
		public static bool GetKeyDown(KeyCode k) { return k != KeyCode.None && k == key; }
		// The host's part: the pointer and what happens to it and the keys on the next frame.
		public static void Set(Vector3 position, bool press, bool release, KeyCode keyDown) {
			mousePosition = position; down = press; up = release; key = keyDown;
		}
	}

	public static class Screen {
		/// <summary>
		/// The screen is a fixed 1280 by 800 here; in Unity these give the real window or display
		/// size.
		/// </summary>
		public static int width { get { return 1280; } }
		public static int height { get { return 800; } }
	}

	public static class Application {
		public static string loadedLevelName { get; internal set; } = string.Empty;
		public static void LoadLevel(string name) { Engine.RequestLoad(name); }
		public static void Quit() { Debug.Log("[application] quit"); Engine.quit = true; }
		public static void OpenURL(string url) { Debug.Log("[application] open " + url); }
	}

	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.WriteLine(message); }
	}

	// Kept in memory; the host loads them from and saves them to a text file.
	public static class PlayerPrefs {
		static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);
		public static int GetInt(string key, int defaultValue = 0) { return values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
		public static string GetString(string key, string defaultValue = "") { return values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static void DeleteAll() { values.Clear(); }

		// One "key<TAB>type<TAB>value" line a key.
		public static void Save(string path) {
			File.WriteAllLines(path, values.Select(kv => kv.Key + "\t" + (kv.Value is int ? "int" : "string") + "\t" + Convert.ToString(kv.Value, CultureInfo.InvariantCulture)));
		}
		public static void Load(string path) {
			if (!File.Exists(path)) return;
			foreach (string[] f in File.ReadAllLines(path).Select(l => l.Split('\t')).Where(f => f.Length == 3))
				values[f[0]] = f[1] == "int" ? int.Parse(f[2], CultureInfo.InvariantCulture) : (object)f[2];
		}
		public static IEnumerable<KeyValuePair<string, object>> All { get { return values; } }
	}

	// Loads from the Resources folder beside the program: sounds as AudioClip, pictures as Texture,
	// anything else as TextAsset.
	public static class Resources {
		public static Object Load(string path) {
			string dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path) ?? string.Empty);
			string file = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
			if (file == null) return null;
			string name = Path.GetFileName(path);
			switch (Path.GetExtension(file).ToLowerInvariant()) {
				case ".wav": case ".ogg": case ".mp3": return new AudioClip { name = name };
				case ".png": case ".jpg": return new Texture { name = name };
				default: return new TextAsset { name = name, text = File.ReadAllText(file) };
			}
		}
	}
}
