/*
 * Runs the MenuHandler scene through the host's wait, tap, key and click commands. It checks where
 * the panels and the camera settle, which scene is loaded or named in the output, and when the
 * quit dialog and the quit flag change. Positions are compared to three decimal places or against
 * thresholds, after waits long enough for the slides.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests {

	public class MenuHandlerTests : HostTest {

		[Fact]
		public void PanelsSlideInAndOutWithTheCamera() {
			Open("MenuHandler", "wait 3");
			// The expected string is what the Rect here prints, with at most one decimal place, so
			// Play's screen rect must round to these whole values.
			Assert.Equal("(832, 120, 260, 72)", Get<GUITexture>("Play").GetScreenRect().ToString());
			Run("tap Settings", "wait 3.5");
			Assert.Equal("(64, 696, 260, 72)", Get<GUITexture>("HomeSet").GetScreenRect().ToString());
			Assert.Equal(new Vector2(2, 2), (Vector2)Pos("Play"));
			// Settings moves the camera right past x 9, and Store moves it left past -9, so the
			// two panels sit on opposite sides of the home view.
			Assert.True(Pos("MyCamera").x > 9);
			Run("tap HomeSet", "wait 3.5");
			Assert.True(Pos("HomeSet").x > 1);
			Assert.Equal(0.65f, Pos("Play").x, 3);
			Run("tap Store", "wait 3.5");
			Assert.Equal(0.88f, Pos("HomeStore").y, 3);
			Assert.True(Pos("MyCamera").x < -9);
			Run("tap HomeStore", "wait 3.5");
			Assert.True(Pos("HomeStore").x > 1);
			Assert.True(Pos("MyCamera").x > -1);
		}

		[Fact]
		public void ComingFromThePickerOpensTheStoreAndGoesBack() {
			Prefs("ComeFrom", "DinoSel");
			Open("MenuHandler", "wait 3");
			Assert.Equal(0.88f, Pos("HomeStore").y, 3);
			Assert.True(Pos("Play").x > 1);
			Run("tap HomeStore");
			// Back from a store that was reached from the picker targets CrocSelection, and the
			// test reads that target from the printed message.
			Assert.Contains("there is no scene CrocSelection", Said());
		}

		[Fact]
		public void TapsOnPlayAndBuyButtons() {
			Open("MenuHandler", "wait 3", "tap Store", "wait 3.5");
			for (int i = 1; i <= 6; i++) {
				Run("tap Buy" + i);
				// Said clears the output, so this pattern, a whole line in multiline mode, must
				// come from this tap alone.
				Assert.Matches("(?m)^Buy" + i + "$", Said());
			}
			Run("tap HomeStore", "wait 3.5", "tap Play");
			Assert.Equal("CrocSelection", Application.loadedLevelName);
		}

		[Fact]
		public void BackKeyStepsBackThenAsksToQuit() {
			Open("MenuHandler", "wait 3", "tap Settings", "wait 3.5", "key Escape", "wait 3.5");
			Assert.Equal(0.65f, Pos("Play").x, 3);
			Assert.True(Pos("HomeSet").x > 1);
			Run("tap Store", "wait 3.5", "key Escape", "wait 3.5");
			Assert.Equal("Menu", PlayerPrefs.GetString("ComeFrom"));
			Assert.True(Pos("HomeStore").x > 1);
			Assert.DoesNotContain("onQuit", Said());
			Run("key Escape");
			Assert.Contains("[android] currentActivity.onQuit(0)", Said());
		}

		[Fact]
		public void QuitButtons() {
			Open("MenuHandler", "wait 0.1");
			Obj("QuitObj").transform.localScale = Vector3.one;
			Run("click MenuHandler.ButtonActions No");
			Assert.Equal(Vector3.zero, Obj("QuitObj").transform.localScale);
			Assert.False(Engine.quit);
			Run("click MenuHandler.ButtonActions Yes");
			Assert.True(Engine.quit);
		}
	}
}
