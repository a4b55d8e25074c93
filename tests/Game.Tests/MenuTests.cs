/*
 * Runs the Menu scene from seeded prefs through host commands. It checks the prefs the scene
 * writes, which pages and objects are active, where the tweened GUITexture pages settle, which
 * scene loads, and what the billing, ads, application and quit calls print. The uGUI panels are
 * driven by click commands on MenuScript methods and the GUITexture pages by tap commands. Some
 * tests call Engine.Reset part-way through to make a second run with other prefs.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests {

	public class MenuTests : HostTest {

		[Fact]
		public void FirstRunSeedsDefaultsAndShowsProgress() {
			// Ints are stored with SetInt and strings with SetString, so TotalScore and
			// UnLckLevels2 are int prefs here.
			Prefs("TotalScore", 250, "UnLckLevels2", 3);
			Open("Menu", "wait 0.5");
			// Values the first run writes: UnLckLevels1 is 1, UnLckDino5 is "false", and the three
			// WatchVideoTo counts are 5, 7 and 10.
			Assert.Equal(1, PlayerPrefs.GetInt("UnLckLevels1"));
			Assert.Equal("false", PlayerPrefs.GetString("UnLckDino5"));
			Assert.Equal(new[] { 5, 7, 10 }, new[] { PlayerPrefs.GetInt("WatchVideoTo5"), PlayerPrefs.GetInt("WatchVideoTo7"), PlayerPrefs.GetInt("WatchVideoTo10") });
			Assert.Equal("250", Get<Text>("TotalScr").text);
			// With UnLckLevels2 at 3, the test expects button 2 to be unlocked and button 3
			// locked, and the ForestLocks overlays follow the same split.
			Assert.Equal("UnLockedTexture_F2", Get<GUITexture>("Btn_Levels2").texture.name);
			Assert.Equal("LockedTexture_F", Get<GUITexture>("Btn_Levels3").texture.name);
			Assert.False(Obj("ForestLocks2").activeSelf);
			Assert.True(Obj("ForestLocks3").activeSelf);
			Assert.True(Obj("Menupanel").activeSelf);
		}

		[Theory]
		[InlineData("LC", 2, 1, "SLC_BackBTN")]
		[InlineData("LC", 1, 2, "ThemeselPanel")]
		[InlineData("LF", 2, 2, "ThemeselPanel")]
		[InlineData("false", 2, 2, "Menupanel")]
		public void ReturnFromALevelReopensItsPage(string fromGame, int mode, int theme, string shown) {
			Prefs("FromGame", fromGame, "GameMode", mode, "GameTheme", theme);
			Open("Menu", "wait 3");
			// City level page rows are checked by SLC_BackBTN sliding to y 0.87, and the other
			// rows by their panel being active.
			if (shown.StartsWith("SLC")) Assert.Equal(0.87f, Pos(shown).y, 3);
			else Assert.True(Obj(shown).activeSelf);
			Assert.Equal(shown == "Menupanel", Obj("Menupanel").activeSelf);
		}

		[Fact]
		public void CityLevelPageTakesTapsOnceItsTweensEnd() {
			Prefs("FromGame", "LC", "GameMode", 2, "GameTheme", 1);
			Open("Menu", "wait 0.5");
			float y = Pos("Ttl_ST").y;
			Run("tap SLC_BackBTN", "wait 2");
			// 2.5 s after opening, the tap is ignored and Ttl_ST has not moved; one second later
			// the same tap slides it to 0.69, so taps start counting somewhere between 2.5 and 3.5
			// s.
			Assert.Equal(y, Pos("Ttl_ST").y);
			Run("wait 1", "tap SLC_BackBTN", "wait 3");
			Assert.Equal(0.69f, Pos("Ttl_ST").y, 3);
			Assert.False(LevelScroll2.myScript.Is_LevelSel2);
		}

		[Fact]
		public void UguiButtonsSwitchPages() {
			Open("Menu", "wait 0.1");
			(string click, string shown, string hidden)[] steps = {
				("Play", "ThemeselPanel", "Menupanel"), ("Theme_Back", "Menupanel", "ThemeselPanel"),
				("Settings", "SettingsPanel", "Menupanel"), ("Settings_close", "Menupanel", "SettingsPanel"),
				("Store", "StorePanel", "Menupanel"), ("Storeclose", "Menupanel", "StorePanel"),
				("Next", "Menupanel2", "Menupanel"), ("Prev", "Menupanel", "Menupanel2"),
				("Plusebtn", "Storepanel1", "StorePanel"), ("Store1close", "Menupanel", "Storepanel1"),
				("ForestSel", "ForestLevels", "ThemeselPanel"), ("LevelForest1", "DinoSelPanel", "ForestLevels"),
				("Back_dino", "ThemeselPanel", "DinoSelPanel"), ("ForestSel", "ForestLevels", "ThemeselPanel"),
				("Back_leves", "ThemeselPanel", "ForestLevels"),
			};
			foreach ((string click, string shown, string hidden) in steps) {
				// Each click command names a MenuScript method, and the click name is the
				// assertion message that shows which step failed.
				Run("click MenuScript." + click);
				Assert.True(Obj(shown).activeSelf, click);
				Assert.False(Obj(hidden).activeSelf, click);
			}
		}

		[Fact]
		public void ThemeAndLevelChoiceIsStored() {
			// The level number goes to a key that carries the theme number: Current1Level for city
			// (theme 1) and Current2Level for forest (theme 2).
			Open("Menu", "click MenuScript.CitySel", "click MenuScript.Levelcity4");
			Assert.Equal(1, PlayerPrefs.GetInt("GameTheme"));
			Assert.Equal(4, PlayerPrefs.GetInt("Current1Level"));
			Run("click MenuScript.ForestSel", "click MenuScript.LevelForest7");
			Assert.Equal(2, PlayerPrefs.GetInt("GameTheme"));
			Assert.Equal(7, PlayerPrefs.GetInt("Current2Level"));
			Assert.True(Obj("DinoSelPanel").activeSelf);
		}

		[Fact]
		public void LevelButtonsPlayOnlyUnlockedLevels() {
			Prefs("UnLckLevels1", 2, "UnLckLevels2", 2);
			ThemePageFromACityLevel();
			// With UnLckLevels2 at 2, tapping forest button 2 writes no Current2Level, while
			// tapping button 1 afterwards writes 2 into it.
			Run("tap Btn_Forest_ST", "wait 3", "tap Btn_Levels2");
			Assert.False(PlayerPrefs.HasKey("Current2Level"));
			Run("tap Btn_Levels1", "wait 3");
			Assert.Equal(2, PlayerPrefs.GetInt("Current2Level"));
			Assert.Equal(0.3f, Pos("Btn_Next").y, 3);
			// This gives a fresh start, as each test's constructor does, so the prefs for the city
			// level page are seeded again before the second Open.
			Engine.Reset();
			Prefs("UnLckLevels1", 2, "FromGame", "LC", "GameMode", 2, "GameTheme", 1);
			Open("Menu", "wait 3", "tap Btn_LevelsC2");
			Assert.False(PlayerPrefs.HasKey("Current1Level"));
			Run("tap Btn_LevelsC1");
			Assert.Equal(2, PlayerPrefs.GetInt("Current1Level"));
		}

		// The legacy theme page, as a completed city level's Back reaches it.
		void ThemePageFromACityLevel() {
			Prefs("FromGame", "LC", "GameMode", 2, "GameTheme", 1);
			Open("Menu", "wait 3", "tap SLC_BackBTN", "wait 3");
		}

		[Fact]
		public void LegacyThemeAndLevelPagesSwitchTheScrolls() {
			ThemePageFromACityLevel();
			Run("tap Btn_Forest_ST", "wait 1");
			// One second after the tap, the forest scroll is already flagged and GameTheme is set
			// to 2.
			Assert.True(LevelScroll.myScript.Is_LevelSel);
			Assert.Equal(2, PlayerPrefs.GetInt("GameTheme"));
			Run("wait 1.5", "tap SL_BackBTN", "wait 0.5");
			Assert.False(LevelScroll.myScript.Is_LevelSel);
			Run("wait 2", "tap Btn_City_ST", "wait 1");
			Assert.True(LevelScroll2.myScript.Is_LevelSel2);
			Assert.Equal(1, PlayerPrefs.GetInt("GameTheme"));
		}

		[Fact]
		public void PickerStepsOverFiveDinosaursAndPlaysAnUnlockedOne() {
			Open("Menu", "click MenuScript.LevelForest1", "wait 1.5", "tap Btn_Back");
			Assert.True(Obj("Dinosaurs0").activeSelf);
			for (int i = 1; i < 5; i++) {
				Run("tap Btn_Next");
				Assert.True(Obj("Dinosaurs" + i).activeSelf);
				Assert.False(Obj("Dinosaurs" + (i - 1)).activeSelf);
				Assert.True(Get<GUITexture>("_lockSymbol").enabled);
				// Every dinosaur past the first shows the lock, and its price grows by 5000 per
				// step: at i 1 it reads 5000 coins, at i 4 it reads 20000.
				Assert.Equal("Unlock for " + i * 5000 + " coins", Get<GUIText>("DinoUnLock_TexT0").text);
			}
			// A fifth Next, then Play on a locked dinosaur: the scene stays Menu and no
			// SelectedDino is written.
			Run("tap Btn_Next", "tap Btn_Play2", "wait 0.5");
			Assert.Equal("Menu", Application.loadedLevelName);
			Assert.False(PlayerPrefs.HasKey("SelectedDino"));
			// Five Back taps undo the five Next taps and land on the unlocked first dinosaur,
			// whose number is stored as 1.
			for (int i = 0; i < 5; i++) Run("tap Btn_Back");
			Assert.False(Get<GUITexture>("_lockSymbol").enabled);
			Run("tap Btn_Play2");
			Assert.Equal(1, PlayerPrefs.GetInt("SelectedDino"));
			Assert.Contains("[scene] Loading", Said());
			Assert.Equal("Desert_Final", Application.loadedLevelName);
		}

		[Fact]
		public void PickerLeftOnALockedDinosaurReopensOnThePlayableFirst() {
			Prefs("TotalScore", 6000);
			Open("Menu", "click MenuScript.Play", "click MenuScript.ForestSel", "click MenuScript.LevelForest2", "wait 1.5", "tap Btn_Next");
			// 6000 coins cover the 5000 price of the second dinosaur, yet Play stays disabled on
			// it until it is bought.
			Assert.False(Get<GUITexture>("Btn_Play2").enabled);
			// Leaving and reopening the picker starts again on the first dinosaur, so the buy
			// button is hidden and Play loads Desert_Final with dinosaur 1.
			Run("click MenuScript.Back_dino", "click MenuScript.ForestSel", "click MenuScript.LevelForest2", "wait 1.5");
			Assert.False(Obj("CoinsToBuy").activeSelf);
			Run("tap Btn_Play2", "wait 0.5");
			Assert.Equal(1, PlayerPrefs.GetInt("SelectedDino"));
			Assert.Equal("Desert_Final", Application.loadedLevelName);
		}

		[Fact]
		public void UnlockPopupShowsOnEveryThirdVisit() {
			Open("Menu");
			for (int visit = 1; visit <= 6; visit++) {
				Run("click MenuScript.LevelForest1", "wait 1.5", "tap Btn_Next");
				// visit % 3 == 0 holds on visits 3 and 6. On those visits the popup shows and the
				// picker stays on Dinosaurs0 despite Next; on the other visits neither happens.
				Assert.Equal(visit % 3 == 0, Obj("Page_DinoPopUp").activeSelf);
				Assert.Equal(visit % 3 == 0, Obj("Dinosaurs0").activeSelf);
				Run(visit == 3 ? "tap Btn_Yes" : "tap Btn_No", "click MenuScript.Back_dino");
				Assert.False(Obj("Page_DinoPopUp").activeSelf);
			}
		}

		[Theory]
		[InlineData(1, 5000, "UnLckDino2")]
		[InlineData(2, 10000, "UnLckDino3")]
		[InlineData(3, 15000, "UnLckDino4")]
		[InlineData(4, 20000, "UnLckDino5")]
		public void CoinsBuyADinosaurAtItsPrice(int index, int price, string key) {
			// One coin short of the price hides the buy button VideoBTNs1.
			Prefs("TotalScore", price - 1);
			Open("Menu", "click MenuScript.LevelForest1", "wait 1.5");
			for (int i = 0; i < index; i++) Run("tap Btn_Next");
			Assert.False(Obj("VideoBTNs1").activeSelf);
			Engine.Reset();
			// Seven coins over the price: index 2 starts with 10007, ends with 7 and sets
			// UnLckDino3 to "true", and SelectedDino is then index + 1.
			Prefs("TotalScore", price + 7);
			Open("Menu", "click MenuScript.LevelForest1", "wait 1.5");
			for (int i = 0; i < index; i++) Run("tap Btn_Next");
			Assert.Equal(price.ToString(), Get<GUIText>("Coinstobuy_text").text);
			Run("tap VideoBTNs1");
			Assert.Equal(7, PlayerPrefs.GetInt("TotalScore"));
			Assert.Equal("true", PlayerPrefs.GetString(key));
			Assert.False(Get<GUITexture>("_lockSymbol").enabled);
			Run("tap Btn_Play2");
			Assert.Equal(index + 1, PlayerPrefs.GetInt("SelectedDino"));
		}

		[Fact]
		public void LegacyPagesOpenAndCloseByTaps() {
			ThemePageFromACityLevel();
			Run("tap Btn_Home_ST", "wait 3");
			(string open, string shown, float y, string home)[] pages = {
				("Btn_Set", "Btn_Home_Set", 0.08f, "Btn_Home_Set"), ("Btn_Store", "Panel1_Store", 0.26f, "Btn_Home_Store"),
				("Btn_Gift", "Gift_BackBTn", 0.87f, "Gift_BackBTn"),
			};
			foreach ((string open, string shown, float y, string home) in pages) {
				Run("tap " + open, "wait 3");
				Assert.Equal(y, Pos(shown).y, 3);
				// While a page is open, Btn_Play is parked at y -2; it returns to 0.25 after the
				// page's home button is tapped.
				Assert.Equal(-2, Pos("Btn_Play").y);
				Run("tap " + home, "wait 3");
				Assert.Equal(0.25f, Pos("Btn_Play").y, 3);
			}
		}

		[Fact]
		public void PurchasesReachTheBillingStandInUnpaid() {
			Open("Menu", "click MenuScript.LevelForest1", "wait 1.5");
			string[] buttons = { "Noads", "Btn1", "Btn2", "Btn3", "Btn4", "Btn5", "Btn6", "Btn7", "UnlockAllLevels", "Unlockeverything" };
			// The product number for each button in order; UnlockAllLevels and Unlockeverything
			// reuse 6 and 7.
			int[] products = { 0, 1, 2, 3, 4, 5, 6, 7, 6, 7 };
			for (int i = 0; i < buttons.Length; i++) {
				Said();
				Run("click MenuScript." + buttons[i]);
				Assert.Contains("[billing] buy product " + products[i] + ": not paid", Said());
			}
			Run("tap Btn_UA_Dino");
			Assert.Contains("[billing] buy product 5: not paid", Said());
			// Unpaid purchases grant nothing: dinosaur 2 stays locked and UnLckLevels1 keeps its
			// seeded 1.
			Assert.Equal("false", PlayerPrefs.GetString("UnLckDino2"));
			Assert.Equal(1, PlayerPrefs.GetInt("UnLckLevels1"));
		}

		[Fact]
		public void RateMoreGamesAndVideoGoOut() {
			Open("Menu", "click MenuScript.Rate");
			Assert.Contains("[application] open https://", Said());
			Run("click MenuScript.MG3");
			Assert.Contains("[ads] more games", Said());
			Run("click MenuScript.LevelForest1", "wait 1.5", "tap VideoBTNs0");
			// Exactly one rewarded-video request for coins is made, and no coins are added because
			// no ad was available.
			Assert.Single(Regex.Matches(Said(), "rewarded video for Coins: no ad available"));
			Assert.Equal(0, PlayerPrefs.GetInt("TotalScore"));
		}

		[Fact]
		public void BackKeyAsksTheActivityToQuit() {
			Open("Menu", "key Escape");
			Assert.Contains("[android] currentActivity.onQuit(0)", Said());
		}
	}
}
