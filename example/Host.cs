/*
 * Turns each command line into frames of the engine: Run splits the line on whitespace and
 * dispatches on its first word. Pointer and key commands go through Frame, which sets Input for
 * one Engine.Frame of FrameTime and then clears press, release and key. A "tap" is therefore a
 * press frame followed by a release frame at the same point. "click" reaches a script method by
 * reflection and "hit" fakes a trigger. Open must run before any command, since it installs
 * SceneBuilder.Build as the engine's scene builder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Example {

	/// <summary>
	/// Unity's part: opens a scene and plays the host's commands on it, one a line, at 30 frames a
	/// second: taps, drags, keys, calls that buttons or other scripts would make, collisions, waits,
	/// and what to show.
	/// </summary>
	public static class Host {

		public const float FrameTime = 1 / 30f;

		public static void Open(string scene) {
			Engine.SceneBuilder = SceneBuilder.Build;
			Engine.LoadScene(scene);
		}

		public static void Run(string line) {
			// A null separator splits on any whitespace, and empty entries are dropped, so a blank
			// line gives no words and does nothing.
			string[] w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0) return;
			switch (w[0]) {
				case "tap":
					// One word after tap names an object whose GUITexture centre is tapped; two
					// words give screen pixels, such as "tap 640 400". An object without a
					// GUITexture prints a message and nothing is tapped.
					Vector3? p = w.Length == 2 ? Centre(w[1]) : Point(w);
					if (p == null) break;
					Frame(p.Value, true, false, KeyCode.None);
					Frame(p.Value, false, true, KeyCode.None);
					break;
				case "down": Frame(Point(w).Value, true, false, KeyCode.None); break;
				case "move": Frame(Point(w).Value, false, false, KeyCode.None); break;
				case "up": Frame(Point(w).Value, false, true, KeyCode.None); break;
				case "key": Frame(Input.mousePosition, false, false, (KeyCode)Enum.Parse(typeof(KeyCode), w[1])); break;
				case "click": Click(w); break;
				case "hit": Hit(w[1], w[2]); break;
				case "wait":
					// Seconds become whole frames: "wait 1" runs 30 frames and "wait 0.1" rounds
					// to 3. The loop stops early once a frame sets Engine.quit.
					for (int i = (int)Math.Round(float.Parse(w[1], CultureInfo.InvariantCulture) / FrameTime); i > 0 && !Engine.quit; i--) Frame(Input.mousePosition, false, false, KeyCode.None);
					break;
				case "show": Show(w.Skip(1)); break;
				case "prefs":
					foreach (KeyValuePair<string, object> kv in PlayerPrefs.All) Console.WriteLine(kv.Key + " = " + kv.Value);
					break;
				case "quit": Engine.quit = true; break;
				default: Console.WriteLine("unknown command: " + w[0]); break;
			}
		}

		/// <summary>
		/// Clearing press, release and key after the frame keeps the next frame from seeing them
		/// again; the pointer stays where it was.
		/// </summary>
		static void Frame(Vector3 pointer, bool press, bool release, KeyCode key) {
			Input.Set(pointer, press, release, key);
			Engine.Frame(FrameTime);
			Input.Set(pointer, false, false, KeyCode.None);
		}

		static Vector3? Point(string[] w) {
			return new Vector3(float.Parse(w[1], CultureInfo.InvariantCulture), float.Parse(w[2], CultureInfo.InvariantCulture), 0);
		}

		static GameObject Named(string name) {
			// Active objects sort ahead of inactive ones with the same name; the result is null
			// when no object has the name.
			return Engine.objects.Where(o => o.name == name).OrderBy(o => !o.activeInHierarchy).FirstOrDefault();
		}

		static Vector3? Centre(string name) {
			GameObject o = Named(name);
			GUITexture g = o ? o.GetComponent<GUITexture>() : null;
			if (g) return g.GetScreenRect().center;
			Console.WriteLine("no button named " + name);
			return null;
		}

		// What a uGUI button, an animation event or another script would call.
		static void Click(string[] w) {
			string[] target = w[1].Split('.');
			// For "click Type.Method a b" this picks the first script in Engine.objects order
			// whose class name is Type; scripts on inactive objects and disabled scripts count
			// too.
			MonoBehaviour script = Engine.objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).FirstOrDefault(m => m.GetType().Name == target[0]);
			// The overload is chosen by parameter count alone: two words after the target pick a
			// two-parameter method.
			MethodInfo method = script == null ? null : script.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(mi => mi.Name == target[1] && mi.GetParameters().Length == w.Length - 2);
			if (method == null) {
				Console.WriteLine("nothing to click: " + w[1]);
				return;
			}
			try {
				method.Invoke(script, method.GetParameters().Select((pi, i) => Arg(pi.ParameterType, w[i + 2])).ToArray());
			} catch (ArgumentException e) {
				Console.WriteLine(e.Message);
				return;
			} catch (TargetInvocationException e) {
				// An exception inside the called method lands in Engine.errors like one from the
				// frame loop, and the frame below still runs.
				Engine.errors.Add(e.InnerException.ToString());
				Console.WriteLine(e.InnerException.GetType().Name + " in " + w[1] + ": " + e.InnerException.Message);
			}
			Frame(Input.mousePosition, false, false, KeyCode.None);
		}

		/// <summary>
		/// Object and component parameters take an object name, and a component is that object's
		/// GetComponent result, which may be null. Vector3 takes "x,y,z", such as "1,0.5,0", and
		/// other types go through Convert.ChangeType.
		/// </summary>
		static object Arg(Type t, string word) {
			if (t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t)) {
				GameObject o = Named(word);
				if (!o) throw new ArgumentException("no object named " + word);
				return t == typeof(GameObject) ? o : o.GetComponent(t);
			}
			if (t == typeof(Vector3)) {
				float[] f = word.Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
				return new Vector3(f[0], f[1], f[2]);
			}
			return Convert.ChangeType(word, t, CultureInfo.InvariantCulture);
		}

		// The engine reports the object's collider touching a new object with the tag.
		static void Hit(string name, string tag) {
			// Each hit makes a new Collider, and DinoCollider_F ignores only colliders it has
			// already seen, so "hit Dino Stag" counts again every time.
			GameObject other = new GameObject(tag) { tag = tag };
			Named(name).SendMessage("OnTriggerEnter", other.AddComponent<Collider>());
			Frame(Input.mousePosition, false, false, KeyCode.None);
		}

		static void Show(IEnumerable<string> names) {
			// Unknown names are skipped silently; with no names, every object active in the
			// hierarchy is listed.
			IEnumerable<GameObject> shown = names.Any() ? names.Select(Named).Where(o => o) : Engine.objects.Where(o => o.activeInHierarchy).ToArray();
			foreach (GameObject o in shown) Console.WriteLine(Describe(o));
		}

		public static string Describe(GameObject o) {
			List<string> parts = new List<string> { o.name + (o.activeSelf ? string.Empty : " (inactive)"), "pos " + o.transform.position };
			GUITexture g = o.GetComponent<GUITexture>();
			if (g) parts.Add("rect " + g.GetScreenRect() + " alpha " + g.color.a + (g.texture ? " texture " + g.texture.name : string.Empty) + (g.enabled ? string.Empty : " disabled"));
			GUIText t = o.GetComponent<GUIText>();
			if (t) parts.Add("text \"" + t.text.Replace("\n", "\\n") + "\" size " + t.fontSize + " alpha " + t.color.a + (t.enabled ? string.Empty : " disabled"));
			Text ui = o.GetComponent<Text>();
			if (ui) parts.Add("text \"" + ui.text + "\"");
			Image image = o.GetComponent<Image>();
			if (image) parts.Add("sprite " + (image.sprite ? image.sprite.name : "none"));
			Animator a = o.GetComponent<Animator>();
			if (a) parts.Add("animator \"" + a.state + "\"" + string.Concat(a.integers.Select(kv => " " + kv.Key + "=" + kv.Value)));
			return string.Join("  ", parts);
		}
	}
}
