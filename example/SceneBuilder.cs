/*
 * Builds a scene's objects when Engine asks. Build takes the object list from Scenes, or for other
 * names from space-separated type names, and adds the whole play scene when a play part is asked
 * for. Each object gets its components and companions, and a MainCamera with a Camera is ensured.
 * Four passes then run over the scripts in order: Prepare wires shared references, Fill gives
 * every still-empty public Unity reference a fresh object and sizes arrays, Layout places every
 * GUITexture, and Arrange sets numbers and hides what starts hidden, overriding Layout's positions
 * where it sets its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Example {

	/// <summary>
	/// Builds the scenes as the Unity editor would have saved them: the components each holds,
	/// the references, arrays and numbers set in the inspector, and a place on screen for each
	/// GUITexture. A name that is no scene of the table may list components, one object each.
	/// </summary>
	public static class SceneBuilder {

		// The objects of each scene: a name and the components it holds.
		static readonly Dictionary<string, (string, Type[])[]> Scenes = new Dictionary<string, (string, Type[])[]> {
			{ "Menu", new[] { ("MenuScript", new[] { typeof(MenuScript) }), ("LevelScroll", new[] { typeof(LevelScroll) }), ("LevelScroll2", new[] { typeof(LevelScroll2) }) } },
			{ "Loading", new[] { ("Loading", new[] { typeof(Loading_RS) }) } },
			{ "Desert_Final", PlayScene },
			{ "Snow_Final", PlayScene },
		};

		/// <summary>
		/// This is a property, so each read builds a new array; Desert_Final and Snow_Final share
		/// the single read made when Scenes is initialised.
		/// </summary>
		static (string, Type[])[] PlayScene {
			get {
				return new[] {
					("PlayArea", new[] { typeof(PlayArea) }), ("MissionsTask", new[] { typeof(ForestTaskScript) }),
					("TextForTargets", new[] { typeof(TextForTargets) }), ("GameTimerHandler", new[] { typeof(GameTimerHandler) }),
					("Dino", new[] { typeof(DinoCtrl_F), typeof(DinoCollider_F) }), ("MainCamera", new[] { typeof(Camera), typeof(SmooothCamera) }),
					("Sound_PlayArea", new[] { typeof(AudioSource) }), ("languageSetup", new[] { typeof(languageSetup) }),
					("LanguageHandler", new[] { typeof(LanguageHandler) }), ("Text_Up", new[] { typeof(Text_Up) }),
				};
			}
		}

		// Parts that run only with the rest of a play scene.
		static readonly Type[] PlayParts = { typeof(PlayArea), typeof(ForestTaskScript), typeof(GameTimerHandler) };

		// Array lengths that the scripts index.
		static readonly Dictionary<string, int> Lengths = new Dictionary<string, int> {
			{ "VideoBTNs", 6 }, { "Btn_LevelsC", 25 }, { "CityLocks", 25 }, { "UnLockedTexture", 25 },
			{ "Btn_Levels", 10 }, { "ForestLocks", 10 }, { "UnLockedTexture_F", 10 }, { "Icons", 10 },
			{ "Dinosaurs", 5 }, { "DinoDetails", 5 }, { "Text_Targets", 5 }, { "Tex_Panels", 5 },
			{ "DinoUnLockTex", 4 }, { "DinoUnLock_TexT", 4 }, { "DinoUnLock_String", 4 }, { "Texts", 3 }, { "sourceSprites", 2 },
		};

		// Objects that carry more than the field's own type, by field name.
		static readonly Dictionary<string, Type[]> Extras = new Dictionary<string, Type[]> {
			{ "Btn_Levels", new[] { typeof(GUITexture) } }, { "Btn_LevelsC", new[] { typeof(GUITexture) } },
			{ "Text_Congo", new[] { typeof(GUIText) } },
			{ "MainText", new[] { typeof(GUIText), typeof(TextUPtween) } }, { "MainText2", new[] { typeof(GUIText), typeof(TextUPtween) } },
			{ "Btn_Retry_Lc", new[] { typeof(Animator) } }, { "Btn_Home_Lc", new[] { typeof(Animator) } },
			{ "Btn_Home_Lc2", new[] { typeof(Animator) } }, { "Btn_Mg_LC", new[] { typeof(Animator) } },
			{ "Btn_Retry_LF", new[] { typeof(Animator) } }, { "Btn_Home_LF", new[] { typeof(Animator) } }, { "Btn_Mg_LF", new[] { typeof(Animator) } },
		};

		// References that the scene leaves for the script to find.
		static readonly HashSet<string> Unset = new HashSet<string> { "SmooothCamera.target", "Text_Up.Clone", "Text_Up.Clone2" };

		/// <summary>
		/// Arrange puts this into MenuScript.DinoUnLock_String; Fill leaves arrays of non-Unity
		/// types such as strings alone.
		/// </summary>
		static readonly string[] DinoLockTexts = { "Unlock for 5000 coins", "Unlock for 10000 coins", "Unlock for 15000 coins", "Unlock for 20000 coins" };

		public static bool Build(string name) {
			(string, Type[])[] scene;
			if (!Scenes.TryGetValue(name, out scene)) {
				// Each word is looked up as a type name in the game's assembly, as in
				// "DinoCollider_F Text_Up". One unknown word, or one type that is no
				// MonoBehaviour, fails the whole build, and Engine then opens an empty scene.
				Type[] types = name.Split(' ').Select(n => typeof(MenuScript).Assembly.GetType(n)).ToArray();
				if (types.Any(t => t == null || !typeof(MonoBehaviour).IsAssignableFrom(t))) return false;
				// Each asked type gets one object named after it. Play parts are dropped here
				// because, when any is asked for, the ten PlayScene objects go in front, so
				// "GameTimerHandler Loading_RS" gives eleven objects.
				scene = types.Except(PlayParts).Select(t => (t.Name, new[] { t })).ToArray();
				if (types.Intersect(PlayParts).Any()) scene = PlayScene.Concat(scene).ToArray();
			}
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach ((string objectName, Type[] types) in scene) {
				GameObject o = new GameObject(objectName);
				foreach (Type t in types.Concat(types.SelectMany(Companions))) {
					Component c = o.AddComponent(t);
					if (c is MonoBehaviour m) scripts.Add(m);
				}
			}
			// A component list with no camera still gets a MainCamera object with a Camera, and
			// the next line tags whichever MainCamera exists.
			if (!GameObject.FindWithTag("MainCamera")) {
				GameObject cam = GameObject.Find("MainCamera") ?? new GameObject("MainCamera");
				if (!cam.GetComponent<Camera>()) cam.AddComponent<Camera>();
			}
			GameObject.Find("MainCamera").tag = "MainCamera";
			if (scripts.Any(s => s is SmooothCamera)) new GameObject("CamLookAt").transform.position = new Vector3(0, 2, 0);
			foreach (MonoBehaviour m in scripts) Prepare(m);
			foreach (MonoBehaviour m in scripts) Fill(m);
			Layout();
			foreach (MonoBehaviour m in scripts) Arrange(m);
			return true;
		}

		// Components that a script uses on its own object.
		static IEnumerable<Type> Companions(Type t) {
			if (t == typeof(Sound_RS)) return new[] { typeof(GUITexture) };
			if (t == typeof(TextUPtween) || t == typeof(Text_Up)) return new[] { typeof(GUIText) };
			if (t == typeof(DinoCtrl_F)) return new[] { typeof(Animator) };
			return new Type[0];
		}

		// References that must point at one object, set before the rest is filled.
		static void Prepare(MonoBehaviour m) {
			// PlayArea only comes with the full PlayScene (see Build), so the [0] lookups find one
			// ForestTaskScript and one DinoCollider_F. The task panel and the score text are
			// single objects shared between these scripts.
			if (m is PlayArea play) {
				ForestTaskScript task = UnityEngine.Object.FindObjectsOfType<ForestTaskScript>()[0];
				play.MissionsTask = task.gameObject;
				play.Panel_Task = task.PanelTask = New("Panel_Task", typeof(GUITexture)) as GUITexture;
				play.Text_Score = UnityEngine.Object.FindObjectsOfType<DinoCollider_F>()[0].Text_ScoreInGame = New("Text_Score", typeof(GUIText)) as GUIText;
			}
			// Without a MenuScript, the level scrolls keep DragableObj empty here, and Fill gives
			// them an object of their own.
			MenuScript menu = UnityEngine.Object.FindObjectsOfType<MenuScript>().FirstOrDefault();
			if (m is LevelScroll forest && menu) forest.DragableObj = menu.PathnLevelObj = new GameObject("PathnLevelObj");
			if (m is LevelScroll2 city && menu) city.DragableObj = menu.PathnLevelObj2 = new GameObject("PathnLevelObj2");
			if (m is Sound_RS sound) {
				sound.Sound_Btn = sound.GetComponent<GUITexture>();
				sound.Prefs_String = "Sound";
			}
		}

		// What the scene sets beyond the references: numbers, texts, what starts hidden.
		static void Arrange(MonoBehaviour m) {
			if (m is Upgrade_Scroll scroll) {
				scroll.SpeedScroll = 10;
				scroll.Maxlimit = 1;
				scroll.Minlimit = -1;
				scroll.ScrollerObj.transform.position = new Vector3(0, 0.3f, 0);
				scroll.Camera_Popup.gameObject.SetActive(false);
				// This is true only for an Upgrade_Scroll itself. For LevelScroll and LevelScroll2
				// it is Is_LevelSel or Is_LevelSel2, which stays false until something sets it.
				scroll.Is_UpgradePage = m.GetType() == typeof(Upgrade_Scroll);
			}
			if (m is TextSizer sizer) sizer.Value = 40;
			if (m is TextUPtween tween) tween.Is_Pos1 = true;
			if (m is Text_Up up) {
				// MainText and MainText2 carry a TextUPtween because Extras lists it for those
				// field names, so Tween finds one.
				Tween(up.MainText).Is_Pos1 = true;
				Tween(up.MainText2).Is_Pos2 = true;
				up.MainText.SetActive(false);
				up.MainText2.SetActive(false);
			}
			if (m is MenuScript menu) {
				menu.DinoUnLock_String = DinoLockTexts;
				foreach (GameObject o in new[] { menu.ThemeselPanel, menu.ForestLevels, menu.CityLevels, menu.Menupanel2, menu.SettingsPanel, menu.StorePanel,
						menu.DinoSelPanel, menu.DinoSelPanel1, menu.Storepanel1, menu.Page_DinoPopUp, menu.CoinsToBuy })
					o.SetActive(false);
				// After Fill, VideoBTNs holds at least six buttons; only the first stays shown.
				foreach (GUITexture video in menu.VideoBTNs.Skip(1)) video.gameObject.SetActive(false);
			}
			if (m is PlayArea play) {
				foreach (GUITexture g in new[] { play.PausePanel, play.TtlPause, play.Btn_Resume, play.Btn_Retry, play.Btn_Home, play.Btn_Mg, play.BlackPNG })
					g.color = new Color(0.5f, 0.5f, 0.5f, 0);
				play.Savem_panel.SetActive(false);
				play.FailPopUP.SetActive(false);
				play.ExitPopUp.transform.position = new Vector3(-1.5f, 0, 0);
			}
			if (m is ForestTaskScript task) {
				foreach (FieldInfo f in typeof(ForestTaskScript).GetFields().Where(f => f.Name.StartsWith("Text_"))) ((GUIText)f.GetValue(task)).gameObject.SetActive(false);
				foreach (FieldInfo f in typeof(ForestTaskScript).GetFields().Where(f => f.Name.StartsWith("Tex_"))) ((GUITexture)f.GetValue(task)).color = new Color(0.5f, 0.5f, 0.5f, 0);
			}
			if (m is MenuHandler handler) {
				// Each element rests off screen until the menu slides it in.
				int i = 0;
				// The first GUITexture field found sits at (2, 2), the next at (3, 2), and so on,
				// all beyond the 0 to 1 screen range, in the order reflection lists the fields.
				foreach (FieldInfo f in typeof(MenuHandler).GetFields().Where(f => f.FieldType == typeof(GUITexture)))
					((GUITexture)f.GetValue(handler)).transform.position = new Vector3(2 + i++, 2, 0);
				handler.CamPosSet.position = new Vector3(10, 0, 0);
				handler.CamPosStore.position = new Vector3(-10, 0, 0);
			}
		}

		static TextUPtween Tween(GameObject o) { return o.GetComponent<TextUPtween>(); }

		// Each unset public reference gets a new object named after the field, as the editor's.
		static void Fill(MonoBehaviour m) {
			foreach (FieldInfo f in m.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
				Type t = f.FieldType;
				if (Unset.Contains(f.DeclaringType.Name + "." + f.Name)) continue;
				if (t.IsArray) {
					Type e = t.GetElementType();
					if (!typeof(UnityEngine.Object).IsAssignableFrom(e)) continue;
					Array old = (Array)f.GetValue(m);
					// The length is the larger of the current length and the table's, with 1 for a
					// field not in Lengths. A null Btn_Levels gets 10, while an existing
					// 12-element array keeps 12.
					int n = Math.Max(old == null ? 0 : old.Length, Lengths.TryGetValue(f.Name, out int len) ? len : 1);
					Array a = Array.CreateInstance(e, n);
					for (int i = 0; i < n; i++) {
						UnityEngine.Object o = old != null && i < old.Length ? (UnityEngine.Object)old.GetValue(i) : null;
						// Existing elements stay. New ones are named by field and index, such as
						// Btn_Levels3, and get the Extras of the field name.
						a.SetValue(o ? o : New(f.Name + i, e, f.Name), i);
					}
					f.SetValue(m, a);
				} else if (typeof(UnityEngine.Object).IsAssignableFrom(t) && !(UnityEngine.Object)f.GetValue(m)) {
					f.SetValue(m, New(f.Name, t));
				}
			}
		}

		/// <summary>
		/// Textures, sprites, clips and text assets come back as bare named assets. Anything else
		/// gets a new GameObject carrying the Extras for field, or for name when no field is given.
		/// </summary>
		static UnityEngine.Object New(string name, Type t, string field = null) {
			if (!typeof(Component).IsAssignableFrom(t) && t != typeof(GameObject)) {
				UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(t);
				asset.name = name;
				return asset;
			}
			GameObject o = new GameObject(name);
			foreach (Type extra in Extras.TryGetValue(field ?? name, out Type[] extras) ? extras : new Type[0]) o.AddComponent(extra);
			if (name.StartsWith("Sound_") && t == typeof(GameObject)) o.AddComponent<AudioSource>();
			if (t == typeof(GameObject)) return o;
			if (t == typeof(Transform)) return o.transform;
			// A component already added as an Extra is reused rather than added a second time.
			return o.GetComponent(t) ?? o.AddComponent(t);
		}

		// A row of small buttons along the top of the screen, each in a place of its own.
		static void Layout() {
			GUITexture[] all = Engine.objects.SelectMany(o => o.GetComponents<GUITexture>()).ToArray();
			for (int i = 0; i < all.Length; i++) {
				int row = i / 64;
				// Each row holds 64 buttons. Rows 0 to 3 go up from 736 pixels in 16-pixel steps,
				// and later rows go down from 720: row 4 sits at 720 and row 5 at 704.
				float y = row < 4 ? 736 + 16 * row : 736 - 16 * (row - 3);
				// Position is a screen fraction: i = 65 is row 1, column 1, at x 20/1280 and y
				// 752/800. With the 18 by 14 inset it covers pixels 20 to 38 and 752 to 766,
				// leaving a gap to each neighbour.
				all[i].transform.position = new Vector3(i % 64 * 20 / 1280f, y / 800, 0);
				all[i].pixelInset = new Rect(0, 0, 18, 14);
			}
		}
	}
}
