/*
 * Plays both level scenes through their main flows: the briefing values for each level, the clock,
 * kills from dinosaur hits, pause, the target panel, level complete, level fail with the save-me
 * offer, arcade time-up, the exit popup, and the ad and billing calls. Level sets the
 * current-level pref and the game mode, opens the scene and runs any extra commands. Hud, Clock
 * and Text read GUIText values, and Count counts literal matches in the logged text. Tests that
 * open a second level call Engine.Reset first.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

namespace Game.Tests {

	public class PlayTests : HostTest {

		/// <summary>
		/// Snow_Final takes its level from Current1Level and Desert_Final from Current2Level; mode
		/// defaults to 2, and mode 1 is the arcade case with the target panel off.
		/// </summary>
		void Level(string scene, int level, int mode = 2, params string[] commands) {
			Prefs(scene == "Snow_Final" ? "Current1Level" : "Current2Level", level, "GameMode", mode);
			Open(scene, "wait 0.1");
			Run(commands);
		}

		static string Hud { get { return Get<GUIText>("Text_TargetCount").text; } }
		static string Clock { get { return Get<GUIText>("Text_Time").text; } }
		static string Text(string name) { return Get<GUIText>(name).text; }

		/// <summary>
		/// The line is escaped so that brackets and dots in log lines such as "[audio] play ..."
		/// match literally.
		/// </summary>
		int Count(string said, string line) { return Regex.Matches(said, Regex.Escape(line)).Count; }

		[Fact]
		public void StartSizesTheHudAndFillsTheHelpTexts() {
			Level("Desert_Final", 1);
			Assert.Equal(32, Get<GUIText>("Text_Time").fontSize);
			Assert.Equal(42, Get<GUIText>("Text_TargetCount").fontSize);
			Assert.Equal("Move with the joystick", Get<GUIText>("Help1_Text1").text);
			Assert.Equal("Tap the arrow to see your targets", Get<GUIText>("TargetBtnHelp_Text").text);
			Assert.StartsWith("Good! You've taken baby steps!\nKeep playing", Get<GUIText>("Text_Congo").text);
			Assert.True(Get<GUITexture>("TargetPanel").enabled);
			Engine.Reset();
			Level("Snow_Final", 1, 1);
			Assert.False(Get<GUITexture>("TargetPanel").enabled);
			Assert.False(Obj("Btn_Target").activeSelf);
			Assert.Equal(string.Empty, Hud);
		}

		[Fact]
		public void BriefingOfEachLevel() {
			// All three arrays are indexed by level minus one and are shared by both scenes; for
			// example, level 3 of either scene expects a 65 s clock, 3 targets and 3 goal lines.
			int[] times = { 60, 60, 65, 70, 60, 240, 240, 240, 300, 330 };
			int[] targets = { 1, 2, 3, 6, 6, 5, 10, 8, 14, 16 };
			int[] goals = { 1, 2, 3, 4, 5, 1, 2, 3, 4, 5 };
			foreach (string scene in new[] { "Desert_Final", "Snow_Final" })
				for (int level = 1; level <= 10; level++) {
					Engine.Reset();
					Level(scene, level);
					ForestTaskScript task = ForestTaskScript.myScript;
					Assert.Equal(times[level - 1].ToString(), Clock);
					Assert.Equal(targets[level - 1], task.TargetCount);
					// Goals are counted by reflection: each public GUIText field of
					// ForestTaskScript whose object is active counts as one shown goal line.
					Assert.Equal(goals[level - 1], typeof(ForestTaskScript).GetFields().Count(f => f.FieldType == typeof(GUIText) && ((GUIText)f.GetValue(task)).gameObject.activeSelf));
					Assert.Equal("0 / " + targets[level - 1], Hud);
				}
			// The last level opened by the loop, snow level 10, is still loaded; tapping
			// Panel_Task hides the briefing and starts the game.
			Assert.True(Obj("Panel_Task").activeSelf);
			Run("tap Panel_Task");
			Assert.False(Obj("Panel_Task").activeSelf);
			Assert.True(PlayArea.mYScript.Is_GameStarted);
			Engine.Reset();
			// Calling GameOn directly also hides the briefing and leaves Tex_Stag at alpha 0.
			Level("Desert_Final", 2, 2, "click PlayArea.GameOn");
			Assert.False(Obj("Panel_Task").activeSelf);
			Assert.Equal(0, Get<GUITexture>("Tex_Stag").color.a);
		}

		[Fact]
		public void ClockRunsAndTheHudFollowsTheKills() {
			Prefs("TotalScore", 300);
			Level("Snow_Final", 2, 2, "wait 1");
			// The clock stays at 60 while the briefing is up; one second after the tap it reads
			// 58.
			Assert.Equal("60", Clock);
			Run("tap Panel_Task", "wait 1");
			Assert.Equal("58", Clock);
			Run("hit Dino Stag");
			Assert.Equal("1 / 2", Hud);
			Assert.Equal("100", Text("Text_Score"));
			Assert.Equal(new[] { "1/1", "0/1" }, new[] { Text("Text_Targets0"), Text("Text_Targets1") });
			Run("hit Dino Zebra", "wait 0.1");
			Assert.Equal("2 / 2", Hud);
			Assert.Equal("1/1", Text("Text_Targets1"));
			// TotalScore starts at 300 and ends at 500 once both targets of snow level 2 are
			// taken, and the level-complete sound plays.
			Assert.Equal(500, PlayerPrefs.GetInt("TotalScore"));
			Assert.Contains("[audio] play Sound_LevelComp", Said());
		}

		[Fact]
		public void KillsCountWithinTheNeedAndEachAnimalOnce() {
			Level("Desert_Final", 4, 2, "tap Panel_Task", "hit Dino Stag", "hit Dino Stag", "hit Dino Stag", "hit Dino Kong");
			Assert.Equal(3, DinoCollider_F.myScript.Count_Stag);
			Assert.Equal("2 / 6", Hud);
			Assert.Equal("2/2", Text("Text_Targets0"));
			Assert.Equal("300", Text("Text_Score"));
			// The same zebra collider is sent twice but counts once: Count_Zebra is 1, the HUD
			// goes to 3 / 6 and the score rises by 100.
			Collider zebra = new GameObject("Zebra") { tag = "Zebra" }.AddComponent<Collider>();
			Obj("Dino").SendMessage("OnTriggerEnter", zebra);
			Obj("Dino").SendMessage("OnTriggerEnter", zebra);
			Run("wait 0.1");
			Assert.Equal(1, DinoCollider_F.myScript.Count_Zebra);
			Assert.Equal("3 / 6", Hud);
			Assert.Equal("400", Text("Text_Score"));
		}

		[Fact]
		public void PauseResumeRetryAndHome() {
			Level("Desert_Final", 1, 2, "tap Panel_Task", "tap Btn_Pause", "wait 1.5");
			// The 1.5 s wait lets the pause take hold; time scale is then 0 and the clock does not
			// move over the next 2 s.
			Assert.Equal(0, Time.timeScale);
			string paused = Clock;
			Run("wait 2");
			Assert.Equal(paused, Clock);
			Run("tap Btn_Resume", "wait 1.1");
			Assert.Equal(1, Time.timeScale);
			Assert.NotEqual(paused, Clock);
			// Retry reloads Desert_Final with the game not yet started; Home then loads Menu and
			// sets FromGame to "false".
			Run("tap Btn_Pause", "wait 1.5", "tap Btn_Retry");
			Assert.Equal("Desert_Final", Application.loadedLevelName);
			Assert.False(PlayArea.mYScript.Is_GameStarted);
			Run("tap Panel_Task", "tap Btn_Pause", "wait 1.5", "tap Btn_Home");
			Assert.Equal("Menu", Application.loadedLevelName);
			Assert.Equal("false", PlayerPrefs.GetString("FromGame"));
		}

		[Fact]
		public void QuickResumeBeforeTimeStopsKeepsTheLevelGoing() {
			// Resuming 0.5 s after pausing must still leave time running: time scale is back at 1
			// and the clock keeps moving.
			Level("Desert_Final", 1, 2, "tap Panel_Task", "tap Btn_Pause", "wait 0.5", "tap Btn_Resume", "wait 2");
			string clock = Clock;
			Run("wait 1");
			Assert.Equal(1, Time.timeScale);
			Assert.NotEqual(clock, Clock);
		}

		[Fact]
		public void TargetPanelGoesUpAndDown() {
			Level("Desert_Final", 1, 2, "tap Panel_Task", "tap Btn_Target", "wait 1");
			// Opening the panel moves Btn_Target down to 0.78, swaps its texture, fades the help
			// text and sets Is_TargetHelpNeed; a second tap brings it back to 0.92.
			Assert.Equal(0.78f, Pos("Btn_Target").y, 3);
			Assert.Equal("Btn_Target2", Get<GUITexture>("Btn_Target").texture.name);
			Assert.Equal(0, Get<GUIText>("TargetBtnHelp_Text").color.a);
			Assert.Equal("true", PlayerPrefs.GetString("Is_TargetHelpNeed"));
			Run("tap Btn_Target", "wait 1");
			Assert.Equal(0.92f, Pos("Btn_Target").y, 3);
			Assert.Equal("Btn_Target1", Get<GUITexture>("Btn_Target").texture.name);
		}

		[Fact]
		public void LevelCompleteUnlocksTheNextAndOffersItsButtons() {
			Prefs("TotalScore", 300);
			Level("Desert_Final", 2, 2, "tap Panel_Task", "hit Dino Stag", "hit Dino Stag", "hit Dino Sheep", "hit Dino Ground", "hit Dino Zebra", "wait 5");
			// With TotalScore at 300, a level score of 400 brings the total to 700, and
			// UnLckLevels2 becomes 3.
			Assert.Equal(new[] { "400", "700" }, new[] { Text("Text_Score_Lc"), Text("Text_Total_Lc") });
			Assert.Equal(700, PlayerPrefs.GetInt("TotalScore"));
			Assert.Equal(3, PlayerPrefs.GetInt("UnLckLevels2"));
			Assert.Equal(0.5f, Get<GUITexture>("Panel_LC").color.a);
			Assert.Equal(1.07f, Pos("Btn_Retry_Lc").x, 3);
			// Retry on the complete panel advances Current2Level to 3, sets FromGame to "LC" and
			// goes to Menu.
			Run("tap Btn_Retry_Lc", "wait 0.1");
			Assert.Equal(3, PlayerPrefs.GetInt("Current2Level"));
			Assert.Equal("LC", PlayerPrefs.GetString("FromGame"));
			Assert.Equal("Menu", Application.loadedLevelName);
			Engine.Reset();
			Level("Desert_Final", 1);
			// Btn_Home_Lc2 is set to null, so the home button must still reach Menu without it.
			PlayArea.mYScript.Btn_Home_Lc2 = null;
			Run("tap Panel_Task", "hit Dino Stag", "wait 5", "tap Btn_Home_Lc", "wait 0.1");
			Assert.Equal("Menu", Application.loadedLevelName);
		}

		[Fact]
		public void LevelTenEndsAtTheMenu() {
			Level("Snow_Final", 10, 2, "tap Panel_Task");
			// Snow level 10 needs these five animals in these counts; each hit is run as its own
			// command.
			foreach ((string animal, int n) in new[] { ("Ankylosaurus", 5), ("Stegosaurus", 4), ("Apatosaurus", 2), ("Bear", 1), ("Cow", 4) })
				for (int i = 0; i < n; i++) Run("hit Dino " + animal);
			Assert.Equal(new[] { "5/5", "4/4", "2/2", "1/1", "4/4" }, Enumerable.Range(0, 5).Select(i => Text("Text_Targets" + i)));
			Run("wait 5", "tap Btn_Retry_Lc", "wait 0.1");
			Assert.Equal("Menu", Application.loadedLevelName);
			// Retry after the last level goes to Menu with FromGame empty, keeps Current1Level at
			// 10 and sets UnLckLevels2's snow counterpart UnLckLevels1 to 11.
			Assert.Equal(string.Empty, PlayerPrefs.GetString("FromGame"));
			Assert.Equal(10, PlayerPrefs.GetInt("Current1Level"));
			Assert.Equal(11, PlayerPrefs.GetInt("UnLckLevels1"));
		}

		[Fact]
		public void LevelEndsOnceAndNeverMovesProgressBack() {
			// UnLckLevels2 starts at 5, so completing level 1 must not lower it; waiting past the
			// 60 s clock checks that the complete sound plays exactly once, the trailing newline
			// making it a whole line, and that no fail sound follows.
			Prefs("UnLckLevels2", 5);
			Level("Desert_Final", 1, 2, "tap Panel_Task", "hit Dino Stag", "hit Dino Stag", "wait 70");
			string said = Said();
			Assert.Equal(1, Count(said, "[audio] play Sound_LevelComp\n"));
			Assert.DoesNotContain("Sound_LevelFail", said);
			Assert.Equal(5, PlayerPrefs.GetInt("UnLckLevels2"));
		}

		[Fact]
		public void CityLevelSwitchesTheBarsOffByItsOwnLevel() {
			Prefs("Current2Level", 1);
			Level("Snow_Final", 3, 2, "tap Panel_Task", "hit Dino Stag", "hit Dino Zebra", "hit Dino Tree", "wait 0.1");
			Assert.Equal("1/1", Text("Text_Targets2"));
			Assert.False(Obj("Kong_bar").activeSelf);
			Assert.False(Obj("Dino_Bar").activeSelf);
		}

		[Fact]
		public void LevelFailOffersSaveMeThenTheFailPopup() {
			// 61 s runs the 60 s clock out: save-me shows with the dinosaur idle, the video
			// request logs that no ad is available, and after SavemeDone the clock reads 57 two
			// seconds later.
			Level("Desert_Final", 1, 2, "tap Panel_Task", "wait 61");
			Assert.True(Obj("Savem_panel").activeSelf);
			Assert.Equal("Idle", Get<Animator>("Dino").state);
			Run("click PlayArea.Saveme_watchvid");
			Assert.Contains("[ads] rewarded video for WatchToResume: no ad available", Said());
			Run("click PlayArea.SavemeDone", "wait 2");
			Assert.False(Obj("Savem_panel").activeSelf);
			Assert.Equal("57", Clock);
			// 59 s later save-me shows again; closing it brings FailPopUP, whose retry sets
			// FromGame to "LF".
			Run("wait 59");
			Assert.True(Obj("Savem_panel").activeSelf);
			Run("click PlayArea.SavemeClose");
			Assert.True(Obj("FailPopUP").activeSelf);
			Run("tap Btn_Retry_LF", "wait 0.1");
			Assert.Equal("LF", PlayerPrefs.GetString("FromGame"));
			Assert.Equal("Menu", Application.loadedLevelName);
			Engine.Reset();
			// Home on the fail popup also goes to Menu, but FromGame is not "LF".
			Level("Desert_Final", 1, 2, "tap Panel_Task", "wait 61", "click PlayArea.SavemeClose", "tap Btn_Home_LF", "wait 0.1");
			Assert.Equal("Menu", Application.loadedLevelName);
			Assert.NotEqual("LF", PlayerPrefs.GetString("FromGame"));
		}

		[Fact]
		public void ArcadeClockRunningOutIsTimesUp() {
			// In arcade mode two kills give 200; at time-out the time-up sound plays, Ttl_TimesUp
			// reaches y 0.8, PlayCount on Btn_Home_Lc2 is 1 and no save-me panel shows.
			Level("Desert_Final", 1, 1, "click PlayArea.GameOn", "hit Dino Stag", "hit Dino Cow", "wait 61");
			Assert.Contains("[audio] play Sound_TimeUp", Said());
			Assert.Equal("200", Text("Text_Score_Lc"));
			Assert.Equal(0.8f, Pos("Ttl_TimesUp").y, 3);
			Assert.Equal(1, Get<Animator>("Btn_Home_Lc2").integers["PlayCount"]);
			Assert.False(Obj("Savem_panel").activeSelf);
		}

		[Fact]
		public void ExitPopupNoGoesOnYesEndsTheLevel() {
			// ExitPopUp_In stops time; No restores it and parks the popup at x -1.5, while Yes
			// ends the level as a fail, which brings save-me.
			Level("Desert_Final", 1, 2, "tap Panel_Task", "click PlayArea.ExitPopUp_In");
			Assert.Equal(0, Time.timeScale);
			Run("tap Btn_NoExit");
			Assert.Equal(1, Time.timeScale);
			Assert.Equal(-1.5f, Pos("ExitPopUp").x);
			Run("click PlayArea.ExitPopUp_In", "tap Btn_YesExit", "wait 0.5");
			Assert.True(GameTimerHandler.myScript.Is_LevelFail);
			Assert.True(Obj("Savem_panel").activeSelf);
		}

		[Fact]
		public void VideoDoubleCoinsAndUnlockButtonsReachTheStandIns() {
			// Each reward and purchase path logs a refusal, and TotalScore stays at the 100 from
			// the one kill.
			Level("Desert_Final", 1, 2, "tap Panel_Task", "hit Dino Stag", "wait 5", "tap Btn_Watch_Video", "tap Doublecoins", "tap Unlockeverythi", "click PlayArea.Unlockalllevels");
			string said = Said();
			Assert.Contains("[ads] rewarded video for Coins: no ad available", said);
			Assert.Contains("[ads] rewarded video for doublecoins: no ad available", said);
			Assert.Contains("[billing] buy product 7: not paid", said);
			Assert.Contains("[billing] buy product 6: not paid", said);
			Assert.Equal(100, PlayerPrefs.GetInt("TotalScore"));
		}

		[Fact]
		public void PauseAsksTheActivityForAnAd() {
			// Before the briefing is dismissed, pause makes no ad call; after it, pause calls
			// showAd("intervalpause") on the Android activity.
			Level("Desert_Final", 1, 2, "tap Btn_Pause");
			Assert.DoesNotContain("showAd", Said());
			Run("tap Panel_Task", "tap Btn_Pause");
			Assert.Contains("[android] currentActivity.showAd(intervalpause)", Said());
		}
	}
}
