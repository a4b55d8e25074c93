/*
 * Drives single game parts through scripted input and checks what they leave in player prefs,
 * audio volume, textures, text and positions. Each test opens a scene named after a part with
 * Open, feeds more commands with Run, reads objects back with Get, Obj and Pos, and searches the
 * text from Said for logged lines. Kill is shared by the last two tests; after it,
 * Text_Up.myScript holds the two score clones they inspect.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests {

	public class PartsTests : HostTest {

		[Fact]
		public void SoundButtonTogglesAndIsKept() {
			Open("Sound_RS", "wait 0.1");
			// The Sound pref already reads "true" after opening, before any input.
			Assert.Equal("true", PlayerPrefs.GetString("Sound"));
			Vector2 on = Get<GUITexture>("Sound_RS").GetScreenRect().center;
			// A press at the button's own screen-rect centre with the release far away at 0, 0
			// must leave the sound on; only the later tap turns it off.
			Run("down " + on.x + " " + on.y, "up 0 0");
			Assert.Equal(1, AudioListener.volume);
			Run("tap Sound_RS");
			Assert.Equal(0, AudioListener.volume);
			Assert.Equal("Sound_Off_Texture", Get<GUITexture>("Sound_RS").texture.name);
			// Reopening the scene checks that the off state survives a reload: volume stays 0, and
			// the off texture and VolOff are shown.
			Open("Sound_RS", "wait 0.1");
			Assert.Equal(0, AudioListener.volume);
			Assert.Equal("Sound_Off_Texture", Get<GUITexture>("Sound_RS").texture.name);
			Assert.True(Obj("VolOff").activeSelf);
			Run("tap Sound_RS");
			Assert.Equal("true", PlayerPrefs.GetString("Sound"));
			Assert.Equal("Sound_On_Texture", Get<GUITexture>("Sound_RS").texture.name);
			// VolumeOff and VolumeOn are called directly; they switch VolOff and VolOn as a pair,
			// and the pref and volume follow.
			Run("click Sound_RS.VolumeOff");
			Assert.Equal(0, AudioListener.volume);
			Assert.True(Obj("VolOff").activeSelf);
			Assert.False(Obj("VolOn").activeSelf);
			Run("click Sound_RS.VolumeOn");
			Assert.Equal("true", PlayerPrefs.GetString("Sound"));
			Assert.True(Obj("VolOn").activeSelf);
		}

		[Fact]
		public void CameraFollowsCamLookAt() {
			Open("SmooothCamera", "wait 0.1");
			Assert.Contains("[ads] status InGame 0", Said());
			// With the target moved to 4, 2, 3 and 5 s to settle, the camera is expected at 4, 7,
			// -7, that is, the target plus 5 in y and minus 10 in z; y is checked to 2 places
			// only.
			Obj("CamLookAt").transform.position = new Vector3(4, 2, 3);
			Run("wait 5");
			Vector3 camera = Pos("SmooothCamera");
			Assert.Equal(4, camera.x, 3);
			Assert.Equal(-7, camera.z, 3);
			Assert.Equal(7, camera.y, 2);
		}

		[Fact]
		public void TextSizerSizesByScreenWidth() {
			Open("TextSizer", "wait 0.1");
			// The expected size is integer division of the 1280-wide screen by 40, which gives 32.
			Assert.Equal(1280 / 40, Get<GUIText>("Texts2").fontSize);
		}

		[Fact]
		public void ScrollDragsCoastsAndSpringsBack() {
			Open("Upgrade_Scroll", "wait 0.1", "down 5 740", "move 5 760", "move 5 780");
			Assert.Equal(0.4f, Pos("DragableObj").y, 3);
			// After release the object coasts past 1 within 0.2 s and is back at 1 after 3 s,
			// which acts as its upper rest.
			Run("up 5 780", "wait 0.2");
			Assert.True(Pos("DragableObj").y > 1);
			Run("wait 3");
			Assert.Equal(1, Pos("DragableObj").y, 3);
			// A drag from 100, 400 leaves it at 1, and so does a 100-pixel drag while Camera_Popup
			// is active.
			Run("down 100 400", "move 100 300", "up 100 300");
			Assert.Equal(1, Pos("DragableObj").y, 3);
			Obj("Camera_Popup").SetActive(true);
			Run("down 5 740", "move 5 640", "up 5 640");
			Assert.Equal(1, Pos("DragableObj").y, 3);
			Obj("Camera_Popup").SetActive(false);
			// Once the popup is inactive again, a 200-pixel drag down settles at the lower rest of
			// -1 after 3 s.
			Run("down 5 740", "move 5 540", "up 5 540", "wait 3");
			Assert.Equal(-1, Pos("DragableObj").y, 3);
		}

		[Fact]
		public void ShareButtonsReportTheTap() {
			Open("ShareButtons", "tap Btn_Wats", "tap Btn_Fbm");
			// EndsWith fixes the order: each tap logs its own line, in tap order, and nothing
			// follows them.
			Assert.EndsWith("\nThis is Btn_Wats\nThis is Btn_Fbm\n", Said());
		}

		[Fact]
		public void ImageShowsTheSpriteOfTheLanguage() {
			// The index is 1 only while the scene starts and is set back to 0 before the assert,
			// so the sprite must come from the index read at start.
			LanguageHandler.currentLanguageIndex = 1;
			Open("ImageObserver LanguageHandler", "wait 0.1");
			LanguageHandler.currentLanguageIndex = 0;
			Assert.Equal("sourceSprites1", Get<Image>("targetImg").sprite.name);
		}

		[Fact]
		public void ScoreTextsRiseAndAppearAtAWorldPoint() {
			// Nosuch names no object, so that call reports it, and the MainText call still works;
			// after 1.2 s "+5" has faded to alpha 0 and risen to y 0.055.
			Open("Text_Up", "wait 0.1", "click Text_Up.TextUp Nosuch 5", "click Text_Up.TextUp MainText 5", "wait 1.2");
			Assert.Contains("no object named Nosuch", Said());
			GUIText up = Get<GUIText>("Text_Up");
			Assert.Equal("+5", up.text);
			Assert.Equal(0, up.color.a);
			Assert.Equal(0.055f, Pos("Text_Up").y, 3);
			Kill();
			// After a kill the clones read "+100" and "+1"; the first is sized 1280 / 35 = 36, and
			// the second sits at the viewport point of the stag's position 2, 0, 10.
			Assert.Equal("+100", Text_Up.myScript.Clone.GetComponent<GUIText>().text);
			Assert.Equal("+1", Text_Up.myScript.Clone2.GetComponent<GUIText>().text);
			Assert.Equal(1280 / 35, Text_Up.myScript.Clone.GetComponent<GUIText>().fontSize);
			Assert.Equal(Camera.main.WorldToViewportPoint(new Vector3(2, 0, 10)), Text_Up.myScript.Clone2.transform.position);
		}

		// The dinosaur takes down a stag at 2, 0, 10 on the first forest level.
		void Kill() {
			// Reset comes first so that state from any earlier scene is cleared before the level
			// opens.
			Engine.Reset();
			// Current2Level 1 with GameMode 2 selects level 1 of the desert scene; tapping
			// Panel_Task dismisses the briefing, as in the play tests.
			Prefs("Current2Level", 1, "GameMode", 2);
			Open("Desert_Final", "tap Panel_Task");
			GameObject stag = new GameObject("Stag") { tag = "Stag" };
			stag.transform.position = new Vector3(2, 0, 10);
			// The trigger is sent by message with the collider of a Stag-tagged object, matching
			// the Collider argument that OnTriggerEnter takes.
			Obj("Dino").SendMessage("OnTriggerEnter", stag.AddComponent<Collider>());
		}

		[Fact]
		public void TweenTextsFadeRiseOrFlyThenGo() {
			Kill();
			// The start height is read right after the kill, so the 0.5 rise over 2 s is checked
			// relative to it.
			float y = Text_Up.myScript.Clone.transform.position.y;
			Run("wait 2");
			GameObject rise = Text_Up.myScript.Clone, fly = Text_Up.myScript.Clone2;
			Assert.Equal(y + 0.5f, rise.transform.position.y, 3);
			Assert.Equal(0.405f, fly.transform.position.x, 3);
			Assert.Equal(0.925f, fly.transform.position.y, 3);
			Assert.Equal(0, fly.GetComponent<GUIText>().color.a);
			Run("wait 3.1");
			// Assert.False on a GameObject uses Unity's bool conversion, which is false once the
			// object is destroyed; both clones are gone 5.1 s after the kill.
			Assert.False(rise);
			Assert.False(fly);
		}
	}
}
