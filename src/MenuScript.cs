/*
 * Runs the menu scene. Public methods toggle uGUI panels, while Update hit-tests legacy GUITexture
 * buttons by screen rectangle and iTween slides screens in and out. Clicks are two-phase:
 * ButtonEventDown sets a pressed flag, and ButtonEventUp acts only if the release lands on the
 * same button while that flag and canclick are set. ClickOn turns clicks back on when an In
 * animation's last tween ends. Progress crosses scenes through PlayerPrefs keys from MyGameprefs:
 * unlocked level counts, dino unlocks as "true"/"false" strings, coins, mode, theme, level and
 * dino. Choosing a playable dino ends in CheckTheme, which loads the Loading scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
public class MenuScript : MonoBehaviour
{
	/// <summary>
	/// uGUI panel with the two theme choices. Play, Back_dino and Back_leves activate it, and so
	/// does Start when the player comes back from a game.
	/// </summary>
	public GameObject ThemeselPanel;

	/// <summary>
	/// Level-grid panels for the two themes. ForestSel and CitySel open them, and every
	/// LevelForestN and LevelcityN method closes both of them before dino selection opens.
	/// </summary>
	public GameObject ForestLevels;
	public GameObject CityLevels;
	/// <summary>
	/// Next and Prev swap these two menu pages, keeping exactly one of them visible.
	/// </summary>
	public GameObject Menupanel;
	public GameObject Menupanel2;
	public GameObject SettingsPanel;
	public GameObject StorePanel;
	public GameObject DinoSelPanel;
	/// <summary>
	/// Always shown and hidden together with DinoSelPanel, in the Level methods, Back_dino and the
	/// dino home button.
	/// </summary>
	public GameObject DinoSelPanel1;
	/// <summary>
	/// Extra store panel. It opens when a coin purchase of a dino fails for lack of coins, and
	/// Plusebtn and Store1close also toggle it.
	/// </summary>
	public GameObject Storepanel1;
	/// <summary>
	/// Background that DinoSelIn hides and that the two ways out of dino selection (Back_dino and
	/// the Btn_Home_DS press) show again.
	/// </summary>
	public GameObject Back_bg;

	/// <summary>
	/// UpdateCoins rewrites this every frame from the TotalScore pref, which is also the balance
	/// that dino purchases subtract from.
	/// </summary>
	public Text TotalScr;
	public Text CoinsText;
	/// <summary>
	/// CoinsToBuy and its label show the price of the dino being viewed. checkForVideoBTNs,
	/// DinoSelection and the purchase code switch it on and off.
	/// </summary>
	public GameObject CoinsToBuy;
	public GUIText Coinstobuy_text;

	/// <summary>
	/// Pop-up that DinoUnlockPopUp shows on every third entry into dino selection. While it is
	/// open, Update sends clicks only to BtnEventDown.
	/// </summary>
	public GameObject		Page_DinoPopUp;
	/// <summary>
	/// Master gate for GUITexture input. Most In and Out transitions clear it, and ClickOn sets it
	/// again when an In animation finishes.
	/// </summary>
	public bool canclick = false;
	/// <summary>
	/// Plays the page-in sounds through PlayOneShot, so overlapping transitions do not cut each
	/// other off.
	/// </summary>
	public AudioSource audiosource;

	public AudioClip PageInSound;
	public AudioClip UpgradePageSound;
	
	#region Gui's Declaration

	/// <summary>
	/// Gift-screen textures. GiftIn fades them to half alpha and moves them in, and GiftOut fades
	/// them to zero and moves them out. Gift_BackBTn is the only one that is hit-tested.
	/// </summary>
	public GUITexture Gift_Popup;
	public GUITexture Gift_Youtube; 
	public GUITexture Gift_Facebook;
	public GUITexture Gift_Instagram;
	public GUITexture Gift_Download;
	public GUITexture Gift_Upperstrip;
	public GUITexture Gift_BackBTn;

	/// <summary>
	/// Scene pieces that each In method switches between. The menu shows Menu3DSet, the dummy
	/// dinosaur and Gui_FullScreen, while the other screens hide them and rely on BG_Layer or
	/// BG_Quad instead.
	/// </summary>
	public GameObject Menu3DSet;
	public GameObject Menu_DummyDinosaur;
	public GameObject BG_Quad;
	public GameObject Gui_FullScreen;
	public GUITexture BG_Layer;
	public GUITexture BG_Layer1;

	/// <summary>
	/// Static handle set in Awake, so it points at the most recently awakened MenuScript.
	/// </summary>
	public static MenuScript myScript;
	
	/// <summary>
	/// Camera that Update moves toward Pos_AtDSNew or Pos_AtMenu, depending on which movement flag
	/// is set.
	/// </summary>
	public GameObject MyGameCam;
	
	public GameObject MyGameCamPivot;
	
	/// <summary>
	/// Every assignment in this class sets this text to an empty string.
	/// </summary>
	public GUIText VideoCount;
	
	//--- Menu GUI's ---
	public GUITexture Ttl_Dino;
	
	/// <summary>
	/// Main-menu buttons. MenuIn and MenuOut tween them between on-screen spots and positions at -2
	/// or 2, where their screen rectangles no longer catch taps.
	/// </summary>
	public GUITexture Btn_Play;
	public GUITexture Btn_Store;
	public GUITexture Btn_Set;
	public GUITexture Btn_Mg;
	public GUITexture Btn_Achievement;	
	public GUITexture Btn_Leaderboard;
	public GUITexture Btn_Gift;
	
	/// <summary>
	/// Dark overlay for the menu. Both MenuIn and MenuOut fade it to alpha 0.35.
	/// </summary>
	public GUITexture BlackPNG_Menu;
	/// <summary>
	/// Pressed flags for the main-menu buttons. ButtonEventDown sets them, and ButtonEventUp checks
	/// and then clears them after every release.
	/// </summary>
	private bool Is_Btn_Play, Is_Btn_Set, Is_Btn_Store, Is_Btn_Gift;
	
	//--- Settings GUI's ---
	public GUITexture Ttl_Set;
	public GUITexture Upperstrip_Settings;
	public GUITexture Back_Settings;
	public GUITexture Logo;
	
	public GUITexture Btn_Home_Set;
	public GUITexture Btn_Mg_Set;
	public GUITexture Btn_Sound;
	public GUITexture Popup;
	
	/// <summary>
	/// Shared by Btn_Home_Set and Back_Settings, so a press on either one arms a release on either
	/// one.
	/// </summary>
	private bool Is_Btn_Home_Set;
	
	
	//--- Store GUI's ---
	public GUITexture Ttl_Store;
	public GUITexture UpperStrip;
	
	public GUITexture Panel1_Store;
	public GUITexture Panel2_Store;
	public GUITexture Panel3_Store;
	
	public GUITexture Btn_Buy1_Store;
	public GUITexture Btn_Buy2_Store;
	public GUITexture Btn_Buy3_Store;
	
	public GUITexture Btn_Home_Store;	
	
	/// <summary>
	/// Pressed flags for the store home button and the gift back button. Each is cleared only when
	/// its own release action runs.
	/// </summary>
	private bool Is_Btn_Home_Store, Is_Btn_GiftBack;
	
	
	//--- Select Mode ---
	public GUITexture Ttl_SM;
	/// <summary>
	/// Mode-select buttons. On press they darken by dropping alpha to 0.2 instead of punching, and
	/// ButtonEventUp restores alpha 0.5 on every release.
	/// </summary>
	public GUITexture Btn_Arcade_SM;
	public GUITexture Btn_Missions_SM;
	
	public GUITexture Btn_Home_SM;
	public GUITexture Btn_MG_SM;
	
	private bool Is_Btn_Arcade_SM, Is_Btn_Missions_SM, Is_Btn_Home_SM, Is_Btn_MG_SM;
	
	
	//--- Select Theme ---
	public GUITexture UpperStrip_Themeselection;
	public GUITexture Back_Themeselection;
	
	public GUITexture Ttl_ST;
	/// <summary>
	/// Theme screen: a panel and a button for each theme. A panel only responds to a press while
	/// its alpha is at least 0.5.
	/// </summary>
	public GUITexture Panel_City_ST;
	public GUITexture Panel_Forest_ST;
	public GUITexture Btn_City_ST;
	public GUITexture Btn_Forest_ST;
	public GUITexture Btn_Home_ST;
    public GUITexture Btn_MG_ST;
	
	/// <summary>
	/// Pressed flags for the theme screen. Btn_Home_ST and Back_Themeselection share
	/// Is_Btn_Home_ST.
	/// </summary>
	private bool Is_Panel_City_ST, Is_Panel_Forest_ST, Is_Btn_City_ST, Is_Btn_Forest_ST , Is_Btn_Home_ST, Is_Btn_MG_ST;
	
	
	//--- Select Level ---
	public GUITexture SL_UpperStrip;
	public GUITexture Btn_Home_SL;
	public GUITexture Btn_Mg_SL;
	public GUITexture Ttl_SL;
	
	/// <summary>
	/// Level-select screen for theme 2. SelectLevelIn fades these pieces to alpha 0.5, and
	/// SelectLevelOut fades them to zero.
	/// </summary>
	public GUITexture CutLevel1_SL;
	public GUITexture CutLevel2_SL;
	
	public GUITexture Panel_SL;
	public GUITexture SL_BackBTN;
	
	/// <summary>
	/// Shared by Btn_Home_SL and SL_BackBTN.
	/// </summary>
	private bool Is_Btn_Home_SL;
	
	/// <summary>
	/// Btn_Levels holds the ten theme-2 level buttons (indexes 0 to 9), which are paired with
	/// UnLckLevels2 and Current2Level. PathnLevelObj slides to local x 0 on entry and to x 20 on
	/// exit.
	/// </summary>
	public GameObject PathnLevelObj;
	public GameObject[] Btn_Levels;
	
	//--- Select Level Cartoon ---
	public GUITexture SLC_UpperStrip;
	/// <summary>
	/// Level-select screen for theme 1. It mirrors the theme-2 pieces but has its own timings in
	/// SelectLevelCIn and SelectLevelCOut.
	/// </summary>
	public GUITexture Btn_Home_SLC;
	public GUITexture Btn_Mg_SLC;
	public GUITexture Ttl_SLC;
	public GUITexture SLC_BackBTN;	
	public GUITexture CutLevel1_SLC;
	public GUITexture CutLevel2_SLC;
	
	public GUITexture Panel_SLC;
	
	
	/// <summary>
	/// Btn_LevelsC holds the 25 theme-1 level buttons (indexes 0 to 24), which are paired with
	/// UnLckLevels1 and Current1Level. PathnLevelObj2 slides between local x 0 and 1.5.
	/// </summary>
	public GameObject PathnLevelObj2;
	public GameObject[] Btn_LevelsC;
	/// <summary>
	/// Shared by Btn_Home_SLC and SLC_BackBTN.
	/// </summary>
	private bool Is_Btn_Home_SLC;
	
	
	//--- Dino Selection ---
	public GUITexture DinoUpperStrip;
	
	/// <summary>
	/// Dino-selection GUI. Btn_Next and Btn_Back step DinoCount, and their colour dims at the ends
	/// of the range.
	/// </summary>
	public GUITexture Back_DinoSelection;
	public GUITexture Ttl_DinioSel;
	
	public GUITexture Btn_Next, Btn_Back;
	
	/// <summary>
	/// One detail texture per dino, indexed 0 to 4 like Dinosaurs. Only the entry at DinoCount is
	/// faded in.
	/// </summary>
	public GUITexture[] DinoDetails;
	
	public GUITexture Btn_Home_DS, Btn_Mg_DS;
	
	/// <summary>
	/// Btn_Play2 ignores presses while its GUITexture is disabled, because ButtonEventDown checks
	/// isActiveAndEnabled. DinoSelection disables it for a locked dino.
	/// </summary>
	public GUITexture Btn_Play2;
	public bool Is_Btn_Home_DS;
	
	
	/// <summary>
	/// Camera targets. Update lerps MyGameCam toward Pos_AtDSNew's or Pos_AtMenu's world position
	/// and angles.
	/// </summary>
	public GameObject Pos_AtDS;
	public GameObject Pos_AtDSNew;
	public GameObject Pos_AtMenu;
	private bool Is_MoveToDsNew;
	
	
	
	/// <summary>
	/// Camera and play-button state for dino selection. DinoSelIn and DinoSelOut flip Is_MoveToDs
	/// and Is_MoveToMenu in opposite directions.
	/// </summary>
	private bool Is_MoveToDs, Is_MoveToMenu, Is_Btn_Play2;
	
	/// <summary>
	/// 3D dinosaurs indexed 0 to 4. DinoSelection keeps only Dinosaurs[DinoCount] active.
	/// </summary>
	public	GameObject[] Dinosaurs;
	
	/// <summary>
	/// AudioSource on this object that plays the click sound for almost every button.
	/// </summary>
	public GameObject Sound_Button;
	/// <summary>
	/// Shown while the dino being viewed is locked. DinoSelection and CheckDinoLocks set it.
	/// </summary>
	public GUITexture 		 _lockSymbol;
	/// <summary>
	/// Btn_UA_Dino starts purchase product 5 on press. DinoSelIn fades it in while any of dinos 2
	/// to 5 is still locked. SelectLevelIn and SelectLevelCIn pulse Btn_UA_Level.
	/// </summary>
	public GUITexture 		 Btn_UA_Dino;
	public GUITexture 		 Btn_UA_Level;
	/// <summary>
	/// Counts DinoSelIn calls. DinoUnlockPopUp shows the pop-up at 3 and resets the count to 0, and
	/// Awake zeroes it on each scene load.
	/// </summary>
	int DinoUpgrade_Count;
		//Dino_Unlock_Popup.
		bool Is_PopUp;
		/// <summary>
		/// Both buttons only close the dino pop-up. BtnEventDown treats them the same way.
		/// </summary>
		public GUITexture Btn_Yes;
		public GUITexture Btn_No;
		
		public GUITexture[] 	 DinoUnLockTex;
		
		/// <summary>
		/// CheckDinoLocks writes into DinoUnLock_TexT[0] only, using DinoUnLock_String[DinoCount -
		/// 1] for locked dinos 1 to 4.
		/// </summary>
		public GUIText[] 		 DinoUnLock_TexT;
		
		public string[] 		 DinoUnLock_String;
		
		/// <summary>
		/// Slots by index: 0 starts a rewarded coin video, 1 buys the viewed dino with coins, 2
		/// unlocks the second dino, and 3 to 5 record dinosaurCurrentIndex for dinos three to five.
		/// </summary>
		public GUITexture[] 	 VideoBTNs = new GUITexture[5];
		

		/// <summary>
		/// Cached copies of UnLckLevels2 and UnLckLevels1, refreshed by CheckingLevels and
		/// LevelCheck. ButtonEventDown accepts a level press only when its index is below the
		/// matching count.
		/// </summary>
		int UnLckLevelCount2, UnLckLevelCount ;
	
		/// <summary>
		/// LevelCheck gives unlocked buttons the texture at the same index in UnLockedTexture
		/// (theme 1) or UnLockedTexture_F (theme 2), and locked ones the single locked texture.
		/// </summary>
		public Texture 			 LockedTexture;
		
		public Texture[] 		 UnLockedTexture;
		
		public Texture 			 LockedTexture_F;
		
		public Texture[] 		 UnLockedTexture_F;

		/// <summary>
		/// Lock overlays per level, 25 for theme 1 and 10 for theme 2. CheckingLevels only
		/// deactivates them, so once hidden they stay hidden for the rest of the scene.
		/// </summary>
		public GameObject[]		 CityLocks;
		public GameObject[]		 ForestLocks;

	

#endregion

	//--- Dinosaur Selection ---
	public	GameObject	DummyDino;
	/// <summary>
	/// Zero-based index of the dino on show, from 0 to 4. DinoSelIn resets it to 0, and nextfun and
	/// backfun move it one step while keeping it inside that range.
	/// </summary>
	int		DinoCount;
	
	
	/// <summary>
	/// Running start offset for a sequence of tweens. Every animation method sets it at the top and
	/// then adds to it between groups.
	/// </summary>
	float	delay;
	
	//--- Animation ---
	float 			speedAnimVal 						= 0.2f;	
	/// <summary>
	/// Makes startAnimDinoSelection start its coroutine only once. Start sets it back to false.
	/// </summary>
	bool			isOneTime 							= false;
	/// <summary>
	/// One-based dino number (3, 4 or 5) that UnlockDinosaurWatchVideo reads. For example,
	/// DinoCount 2 is written here as 3 and maps to UnLckDino3.
	/// </summary>
	public int 		dinosaurCurrentIndex 				= -1;
	
	//--- Load 3D Models from Panel ---
	
	RaycastHit 		hit = new RaycastHit();
	/// <summary>
	/// Built from the mouse position on each press when no pop-up is open, then used by the
	/// Physics.Raycast in ButtonEventDown.
	/// </summary>
	Ray 			ray;
	
	/// <summary>
	/// Seeds default prefs before any Start runs. Each key is written only when it is missing, so
	/// saved progress survives.
	/// </summary>
	void Awake()
	{ 
		canclick = false;
		myScript = this;
		
		
		// Writes the three WatchVideoTo counters once, guarded by the SetVideoPlayerPrefs flag.
		// checkForVideoBTNs compares them with 0 to decide whether a dino can be bought or gets
		// unlocked.
		if(PlayerPrefs.GetInt("SetVideoPlayerPrefs")!=1)
		{
			
			PlayerPrefs.SetInt("WatchVideoTo5",5);
			PlayerPrefs.SetInt("WatchVideoTo7",7);
			PlayerPrefs.SetInt("WatchVideoTo10",10);
			PlayerPrefs.SetInt("SetVideoPlayerPrefs",1);
			
		}
		
		
		if(!PlayerPrefs.HasKey(MyGameprefs.GameMode))
		{
			PlayerPrefs.SetInt(MyGameprefs.GameMode,0);	
		}
		
		if(!PlayerPrefs.HasKey(MyGameprefs.GameTheme))
		{
			PlayerPrefs.SetInt(MyGameprefs.GameTheme,0);	
		}
		
		// Starting with 1 means the first level counts as unlocked on a fresh install.
		if(!PlayerPrefs.HasKey(MyGameprefs.UnLckdLevels))
		{
			PlayerPrefs.SetInt(MyGameprefs.UnLckdLevels,1);
		}

		
		// FromGame holds a string marker. Start routes back into theme or level selection when it
		// reads "LC" or "LF", and a level-screen home press writes "false".
		if(!PlayerPrefs.HasKey(MyGameprefs.FromGame))
		{
			PlayerPrefs.SetString(MyGameprefs.FromGame,"false");
		}
		
		DinoUpgrade_Count = 0;
		
		Is_MoveToDs	  = false;
	}
	
	/// <summary>
	/// Picks the first screen and fills in the remaining defaults. The PlayArea check and the
	/// FromGame marker both let a return from a game skip the main menu.
	/// </summary>
	void Start () 
	{
		// PlayArea.mYScript can still be set from the game scene. When NextLevel is set, the theme
		// panel opens and the flag is cleared, so this happens only once.
		if(PlayArea.mYScript != null)
		{
			if(PlayArea.mYScript.NextLevel)
			{
				Menupanel.SetActive(false);
				Menupanel2.SetActive(false);
				ThemeselPanel.SetActive(true);
				PlayArea.mYScript.NextLevel = false;
			}
		}
		// UpdateCoins and CheckingLevels run before the level keys below are seeded. LevelCheck at
		// the end runs after the seeding.
		UpdateCoins();
		CheckingLevels();
		// Dino unlock flags are stored as the strings "false" and "true". Every check in this
		// class compares them with those exact strings, so any other value counts as neither.
		if(!PlayerPrefs.HasKey(MyGameprefs.UnLckDino2))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino2,"false");
		}
		if(!PlayerPrefs.HasKey(MyGameprefs.UnLckDino3))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino3,"false");
		}
		if(!PlayerPrefs.HasKey(MyGameprefs.UnLckDino4))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino4,"false");
		}
		if(!PlayerPrefs.HasKey(MyGameprefs.UnLckDino5))
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino5,"false");
		}
		if(!PlayerPrefs.HasKey(MyGameprefs.UnLckLevels1))
		{
			PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1,1);
		}
		if(!PlayerPrefs.HasKey(MyGameprefs.UnLckLevels2))
		{
			PlayerPrefs.SetInt(MyGameprefs.UnLckLevels2,1);
		}
		
		if(!PlayerPrefs.HasKey(MyGameprefs.Is_TargetHelpNeed))
		{
			PlayerPrefs.SetString(MyGameprefs.Is_TargetHelpNeed,"false");
		}

		// Sets every level button texture from the seeded counts. On a first run the count of 1
		// gives the first level of each theme its unlocked texture.
		LevelCheck();
		
		// On "LC" with GameMode 1 the theme tweens are sent out. Otherwise GameTheme 1 slides in
		// the theme-1 level screen and GameTheme 2 sends the theme tweens out. In every case the
		// theme panel ends up active.
		if(PlayerPrefs.GetString(MyGameprefs.FromGame) == "LC")
		{
			if(PlayerPrefs.GetInt(MyGameprefs.GameMode)==1)
			{
				
				SelectThemeOUT();
				Menupanel.SetActive(false);
				ThemeselPanel.SetActive(true);
			}
			else
			{
				if(PlayerPrefs.GetInt(MyGameprefs.GameTheme)==1)
                {
                    print("Calling");
                    SelectLevelCIn();
				Menupanel.SetActive(false);
				ThemeselPanel.SetActive(true);
				}
				
				if(PlayerPrefs.GetInt(MyGameprefs.GameTheme)==2)
				{
				print("here");				
				SelectThemeOUT();

				Menupanel.SetActive(false);
				ThemeselPanel.SetActive(true);
				}
			}
		}
		
		else if(PlayerPrefs.GetString(MyGameprefs.FromGame) == "LF")
		{
			Menupanel.SetActive(false);
			ThemeselPanel.SetActive(true);
		}
        
        // Tells AdsManager the player has reached the menu page.
        AdsManager.Instance.SetStatus(ReachedPage.Menu, 0);
		
		// Re-arms the one-shot dino animation for this scene load.
		isOneTime = false;
    }

	/// <summary>
	/// Hides lock overlays for every unlocked level. For example, with UnLckLevels1 = 3 the test i
	/// &lt;= 2 passes for i = 0, 1 and 2, so CityLocks[0] to [2] are switched off. The arrays need
	/// at least 25 and 10 entries.
	/// </summary>
	public void CheckingLevels()
	{
		UnLckLevelCount = PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1);

		print(string.Empty + PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1));
		for(int i = 0 ; i<25 ; i++)
		{
			if(i <= (UnLckLevelCount-1))
			{
				CityLocks[i].SetActive(false); 
			}
		}


		UnLckLevelCount2 = PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2);
		print(string.Empty+PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2));
		
		for(int j  = 0; j<10 ; j++)
		{
			if(j <= (UnLckLevelCount2 - 1))
			{
				ForestLocks[j].SetActive(false); 
			}
		}
	}


	/// <summary>
	/// Sets each level button's texture from the unlock counts. For example, with UnLckLevels2 = 4,
	/// Btn_Levels[0] to [3] get UnLockedTexture_F[0] to [3] and [4] to [9] get LockedTexture_F.
	/// </summary>
	private void LevelCheck()
	{
		UnLckLevelCount = PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1);
		print(string.Empty + PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1));
		for(int i = 0 ; i<25 ; i++)
		{
			if(i <= (UnLckLevelCount-1))
			{
				Btn_LevelsC[i].GetComponent<GUITexture>().texture = UnLockedTexture[i];
			}
			else
			{
				Btn_LevelsC[i].GetComponent<GUITexture>().texture = LockedTexture;
			}
		}
		
		UnLckLevelCount2 = PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2);
		print(string.Empty+PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2));
		
		for(int j  = 0; j<10 ; j++)
		{
			if(j <= (UnLckLevelCount2 - 1))
			{
				Btn_Levels[j].GetComponent<GUITexture>().texture = UnLockedTexture_F[j];
			}
			else
			{
				Btn_Levels[j].GetComponent<GUITexture>().texture = LockedTexture_F;
			}
		}
	}

	/// <summary>
	/// Every frame this handles the Android back key, refreshes the coin text, routes mouse presses
	/// and releases, and moves the camera according to its movement flags.
	/// </summary>
	void Update()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
        {
            Debug.Log("quit-------------------");
            // Calls onQuit on the current Unity Android activity through JNI. This only works in
            // an Android player.
            AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject activity = player.GetStatic<AndroidJavaObject>("currentActivity");
            activity.Call<string>("onQuit", 0);
        }
		
		// Refreshing every frame lets a coin purchase in ButtonEventUp show at once.
		UpdateCoins();
	
		// GUIRatePopUP.Is_PopUpon blocks all menu input. While the dino pop-up is open, presses go
		// only to BtnEventDown and no ray is built.
		if(Input.GetMouseButtonDown(0) && !GUIRatePopUP.Is_PopUpon)
		{
			if(!Is_PopUp)
			{
				ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				if(canclick == true)
				{
				ButtonEventDown (Input.mousePosition);
				}
			}
			
			if(Is_PopUp)
			{
				BtnEventDown(Input.mousePosition);
			}
		}
	
		// Releases are ignored while the dino pop-up is open, so a flag armed before it opened
		// stays set until the next handled release.
		if(Input.GetMouseButtonUp(0) && !GUIRatePopUP.Is_PopUpon)
		{
			if(!Is_PopUp)
			{
				if(canclick == true)
				ButtonEventUp (Input.mousePosition);
			}
	}	
		
		// Schedules another CamMoveFalse each frame while the flag holds. The earliest one fires 5
		// s after the flag was set and clears it.
		if(Is_MoveToDs)
		{
			Invoke ("CamMoveFalse", 5f);
		}
		
		if(Is_MoveToDsNew)
		{
			// Lerp toward a world-space target applied as a local position. With rate 2.5 at 60
			// fps, t is about 0.042, so each frame closes roughly 4% of the remaining gap.
			MyGameCam.transform.localPosition		 = 	Vector3.Lerp (MyGameCam.transform.localPosition, Pos_AtDSNew.transform.position, Time.deltaTime * 2.5f);
		    MyGameCam.transform.localEulerAngles =  Pos_AtDSNew.transform.localEulerAngles; 
			// After 2 s, CamMoveToDino hands over from this flag to Is_MoveToDs.
			Invoke ("CamMoveToDino", 2f);
		}
		
		if(Is_MoveToMenu)
		{
			// Exponential approach. At 60 fps, t = 2/60 ≈ 0.033, so about 3.3% of the gap closes
			// each frame and the camera settles without ever landing exactly on the target.
			MyGameCam.transform.localPosition = Vector3.Lerp (MyGameCam.transform.localPosition, Pos_AtMenu.transform.position, Time.deltaTime * 2f);
			MyGameCam.transform.localEulerAngles = Vector3.Lerp (MyGameCam.transform.localEulerAngles, Pos_AtMenu.transform.localEulerAngles, Time.deltaTime * 2f);
		}
	}

	void CamMoveFalse()
	{
		Is_MoveToDs = false;
	}
	
	/// <summary>
	/// Ends the Is_MoveToDsNew phase and starts the Is_MoveToDs timer.
	/// </summary>
	void CamMoveToDino()
	{
		print ("CamMoveToDino");
		Is_MoveToDs = true;
		Is_MoveToDsNew = false;
	}
	
	/// <summary>
	/// Invoked with delays from DinoSelOut and DinoSelIn, so the dummy dino changes state after the
	/// current frame.
	/// </summary>
	void TurnoffDummyDino()
	{
		DummyDino.gameObject.SetActive (false);
	}
	
	void TurnonDummyDino()
	{
		DummyDino.gameObject.SetActive (true);
	}

	#region BTN EVENT
	/// <summary>
	/// Input handler used only while the dino pop-up is open. Both answers just close it.
	/// </summary>
	void BtnEventDown(Vector3 Pos)
	{
		if(Btn_Yes.GetScreenRect().Contains(Pos))
		{
			DinoUnlockPopUpClose();
		}
		
		if(Btn_No.GetScreenRect().Contains(Pos))
		{
			DinoUnlockPopUpClose();
		}
	}
	

	/// <summary>
	/// uGUI path into theme selection. It also punches Btn_Play and sets the same pressed flag that
	/// the GUITexture path uses.
	/// </summary>
	public void Play()
	{
		Menupanel.SetActive(false);
		ThemeselPanel.SetActive(true);
		print("play"); 
	
	iTween.PunchScale(Btn_Play.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
	Sound_Button.GetComponent<AudioSource>().Play();
	Is_Btn_Play = true;
	}

	/// <summary>
	/// Stores theme 2, which CheckTheme later sends to the non-theme-1 scene, then refreshes the
	/// lock overlays for the now visible grid.
	/// </summary>
	public void ForestSel()
	{
		print("forest"); 
		ThemeselPanel.SetActive(false);
		ForestLevels.SetActive(true);
	
		PlayerPrefs.SetInt(MyGameprefs.GameTheme,2);
		CheckingLevels();
	}
	
	/// <summary>
	/// Stores theme 1, which CheckTheme maps to "Snow_Final".
	/// </summary>
	public void CitySel()
	{
		print("city"); 
		ThemeselPanel.SetActive(false);
		CityLevels.SetActive(true);
	
		PlayerPrefs.SetInt(MyGameprefs.GameTheme,1);
		CheckingLevels();
	}

	/// <summary>
	/// Settings and Store open and close by swapping panel visibility with Menupanel. No animation
	/// or canclick change is involved.
	/// </summary>
	public void Settings()
	{
		print("settings"); 
		Menupanel.SetActive(false);
		SettingsPanel.SetActive(true);
	}

	public void Settings_close()
	{
		print("settings"); 
		Menupanel.SetActive(true);
		SettingsPanel.SetActive(false);
	}

	public void Store()
	{
		print("store"); 
		Menupanel.SetActive(false);
		StorePanel.SetActive(true);
	}
	public void Storeclose()
	{
		print("storeclose"); 
		Menupanel.SetActive(true);
		StorePanel.SetActive(false);
	}
	public void Theme_Back()
	{
		print("theme_back"); 
		Menupanel.SetActive(true);
		ThemeselPanel.SetActive(false);
	}
	/// <summary>
	/// Opens an external store page through Application.OpenURL.
	/// </summary>
	public void Rate()
	{
		print("rate"); 
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.galnovio.dinosaurgames.dinowars&hl=en");
	}
	public void MG2()
	{
		print("mg2");
	}
	/// <summary>
	/// Hands off to AdsManager, which shows its more-games page.
	/// </summary>
	public void MG3()
	{
        AdsManager.Instance.ShowMoreGames();
	}

	/// <summary>
	/// Only toggles panels. Unlike DinoSelOut, it leaves the camera, the dummy dino and the video
	/// buttons as they are.
	/// </summary>
	public void Back_dino()
	{
		print ("backz");
		ThemeselPanel.SetActive(true);
		DinoSelPanel.SetActive(false);
		DinoSelPanel1.SetActive(false);
		
		
		Back_bg.SetActive (true);
	}
	/// <summary>
	/// The ten LevelForestN methods differ only in the 1-based level written to Current2Level.
	/// DinoSelIn does not read that key, so it makes no difference that the level is stored after
	/// the call.
	/// </summary>
	public void LevelForest1()
	{

	
	ForestLevels.SetActive(false);
	CityLevels.SetActive(false);

	DinoSelPanel.SetActive(true);
	DinoSelPanel1.SetActive(true);
	DinoSelIn();
	PlayerPrefs.SetInt(MyGameprefs.Current2Level,1);
	}
	public void LevelForest2()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current2Level,2);
	}
	public void LevelForest3()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current2Level,3);
	}
	public void LevelForest4()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current2Level,4);
	}
	public void LevelForest5()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current2Level,5);
	}
	public void LevelForest6()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current2Level,6);
	}
	public void LevelForest7()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current2Level,7);
	}
	public void LevelForest8()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current2Level,8);
	}
	public void LevelForest9()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current2Level,9);
	}
	public void LevelForest10()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current2Level,10);
	}
	/// <summary>
	/// Theme-1 counterparts of the forest methods. Each stores its number in Current1Level.
	/// </summary>
	public void Levelcity1()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current1Level,1);
	}
	public void Levelcity2()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current1Level,2);
	}
	public void Levelcity3()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current1Level,3);
	}
	public void Levelcity4()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current1Level,4);
	}
	public void Levelcity5()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current1Level,5);
	}
	public void Levelcity6()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current1Level,6);
	}
	public void Levelcity7()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current1Level,7);
	}
	public void Levelcity8()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current1Level,8);
	}
	public void Levelcity9()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current1Level,9);
	}
	public void Levelcity10()
	{
		ForestLevels.SetActive(false);
		CityLevels.SetActive(false);

		DinoSelPanel.SetActive(true);
		DinoSelPanel1.SetActive(true);
		DinoSelIn();
		PlayerPrefs.SetInt(MyGameprefs.Current1Level,10);
	}
	public void Next()
	{
		print("next");
		Menupanel.SetActive(false);
		Menupanel2.SetActive(true);
	}

	public void Prev()
	{
		print("prev");
		Menupanel.SetActive(true);
		Menupanel2.SetActive(false);
	}
	
	#region Button On Pressed Event

	/// <summary>
	/// Checks every GUITexture on each press, whatever screen is showing. Buttons of hidden screens
	/// sit near -2 or 2, so their rectangles miss the pointer. Most branches only punch, play the
	/// click and arm a flag. Level buttons, dino navigation, play and purchase act right away.
	/// </summary>
	void ButtonEventDown(Vector3 Pos)
	{
		//--- Menu ---
		
		if(Btn_Play.GetScreenRect().Contains(Pos))
		{
			print("play");
			iTween.PunchScale(Btn_Play.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
			Sound_Button.GetComponent<AudioSource>().Play();
			Is_Btn_Play = true;
		}
		
		if(Btn_Set.GetScreenRect().Contains(Pos))
		{
			iTween.PunchScale(Btn_Set.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
			Sound_Button.GetComponent<AudioSource>().Play();
			Is_Btn_Set = true;
		}
		
		if(Btn_Store.GetScreenRect().Contains(Pos))
		{
			iTween.PunchScale(Btn_Store.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
			Sound_Button.GetComponent<AudioSource>().Play();
			Is_Btn_Store = true;
		}
		
		if(Btn_Gift.GetScreenRect().Contains(Pos))
		{
			iTween.PunchScale(Btn_Gift.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
			Sound_Button.GetComponent<AudioSource>().Play();
			Is_Btn_Gift = true;
		}
		
		//--- Settings ---
		
		if(Btn_Home_Set.GetScreenRect().Contains(Pos))
		{
			// Besides arming the release, the settings home press refreshes level textures at once
			// and reapplies the current dino's visibility and locks through DinoSelection1.
			iTween.PunchScale(Btn_Home_Set.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
			Sound_Button.GetComponent<AudioSource>().Play();
			
			Is_Btn_Home_Set = true;
			
			LevelCheck();
			DinoSelection1();
		}
		
		if(Back_Settings.GetScreenRect().Contains(Pos))
		{
			iTween.PunchScale(Back_Settings.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
			Sound_Button.GetComponent<AudioSource>().Play();
			Is_Btn_Home_Set = true;
		}
		
		
		//--- Store ---
		
		if(Btn_Home_Store.GetScreenRect().Contains(Pos))
		{
			iTween.PunchScale(Btn_Home_Store.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
			Sound_Button.GetComponent<AudioSource>().Play();
			Is_Btn_Home_Store = true;
		}
		
		if(Gift_BackBTn.GetScreenRect().Contains(Pos))
		{
			iTween.PunchScale(Gift_BackBTn.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
			Sound_Button.GetComponent<AudioSource>().Play();
			Is_Btn_GiftBack = true;
		}
		
		
		//--- Select Mode ---
		
		if(Btn_Arcade_SM.GetScreenRect().Contains(Pos))
		{
			// Mode buttons show a press by dropping alpha to 0.2 rather than punching.
			// ButtonEventUp puts 0.5 back on every release.
			Btn_Arcade_SM.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.2f);
			
			Sound_Button.GetComponent<AudioSource>().Play();
			Is_Btn_Arcade_SM = true;
		}
		
		if(Btn_Missions_SM.GetScreenRect().Contains(Pos))
		{
			Btn_Missions_SM.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.2f);
			

			Sound_Button.GetComponent<AudioSource>().Play();
			Is_Btn_Missions_SM = true;
		}
		
		if(Btn_Home_SM.GetScreenRect().Contains(Pos))
		{
			Btn_Home_SM.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.2f);
			
			Sound_Button.GetComponent<AudioSource>().Play();
			Is_Btn_Home_SM = true;
		}
		
		//--- Select Theme ---
		
		if(Btn_City_ST.GetScreenRect().Contains(Pos))
		{
			iTween.PunchScale(Btn_City_ST.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
			Sound_Button.GetComponent<AudioSource>().Play();
			Is_Btn_City_ST = true;
		}
		
		if(Panel_City_ST.GetScreenRect().Contains(Pos))
		{
			// A panel whose alpha is below 0.5 ignores taps, so a faded-out panel cannot be
			// chosen.
			if(Panel_City_ST.GetComponent<GUITexture>().color.a >= 0.5f)
			{
				iTween.PunchScale(Panel_City_ST.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
				Sound_Button.GetComponent<AudioSource>().Play();
				Is_Panel_City_ST = true;
			}
		}
		
		if(Btn_Forest_ST.GetScreenRect().Contains(Pos))
		{
			iTween.PunchScale(Btn_Forest_ST.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
			Sound_Button.GetComponent<AudioSource>().Play();
			Is_Btn_Forest_ST = true;
		}
		
		if(Panel_Forest_ST.GetScreenRect().Contains(Pos))
		{
			if(Panel_Forest_ST.GetComponent<GUITexture>().color.a >= 0.5f)
			{
				iTween.PunchScale(Panel_Forest_ST.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
				Sound_Button.GetComponent<AudioSource>().Play();
				Is_Panel_Forest_ST = true;
			}
		}
		
		if(Btn_Home_ST.GetScreenRect().Contains(Pos))
		{
            print("Dana");
			iTween.PunchScale(Btn_Home_ST.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
			Sound_Button.GetComponent<AudioSource>().Play();
			Is_Btn_Home_ST = true;
		}

        // Shares Is_Btn_Home_ST with Btn_Home_ST, so either release returns to the menu.
        if (Back_Themeselection.GetScreenRect().Contains(Pos))
        {
            iTween.PunchScale(Back_Themeselection.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Home_ST = true;
        }

		//--- Select Level ---

		int i = 0;
		// Acts on press. For example, with UnLckLevelCount 3 a tap on the third button (i = 2)
		// passes 3 > 2, stores Current1Level 3, slides the level screen out, and opens dino
		// selection 1.1 s later while the out tweens run.
		for(i = 0; i < 25; i ++)
		{
			if(Btn_LevelsC[i].GetComponent<GUITexture>().GetScreenRect().Contains(Pos) && UnLckLevelCount > i)
			{
				Sound_Button.GetComponent<AudioSource>().Play();
				
				print("This is level Button Down");
				print(i);
				iTween.PunchScale(Btn_LevelsC[i].gameObject,iTween.Hash("x",-0.01,"y",-0.01));
				PlayerPrefs.SetInt(MyGameprefs.Current1Level,i+1);
				Invoke ("DinoSelIn", 1.1f);
				SelectLevelCOut();
			}
		}

		
		int j= 0;
		
		// Theme-2 version of the loop above, using UnLckLevelCount2 and Current2Level.
		for(j = 0; j < 10; j ++)
		{
			if(Btn_Levels[j].GetComponent<GUITexture>().GetScreenRect().Contains(Pos) && UnLckLevelCount2 > j)
			{
				Sound_Button.GetComponent<AudioSource>().Play();
				print(j);
				
				print("This is level Button Down");
				iTween.PunchScale(Btn_Levels[j].gameObject,iTween.Hash("x",-0.01,"y",-0.01));
				PlayerPrefs.SetInt(MyGameprefs.Current2Level,j+1);
				Invoke ("DinoSelIn", 1.1f);
				SelectLevelOut();
			}
		}
		
			if(Btn_Home_SL.GetScreenRect().Contains(Pos))
		{
			Sound_Button.GetComponent<AudioSource>().Play();	
			Is_Btn_Home_SL = true;
			iTween.PunchScale(Btn_Home_SL.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
		}

        if (SL_BackBTN.GetScreenRect().Contains(Pos))
        {
            iTween.PunchScale(SL_BackBTN.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Home_SL = true;
        }
		
		//----- Level selection cartoon
				if(Btn_Home_SLC.GetScreenRect().Contains(Pos))
		{
			iTween.PunchScale(Btn_Home_SLC.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
			Sound_Button.GetComponent<AudioSource>().Play();
			Is_Btn_Home_SLC = true;
		}

        if (SLC_BackBTN.GetScreenRect().Contains(Pos))
        {
            iTween.PunchScale(SLC_BackBTN.gameObject, iTween.Hash("x", -0.01, "y", -0.01));
            Sound_Button.GetComponent<AudioSource>().Play();
            Is_Btn_Home_SLC = true;
        }
		
		
		//--- Dino Selection ---
		
		if(Btn_Home_DS.GetScreenRect().Contains(Pos) &&  Btn_Home_DS.isActiveAndEnabled)
		{
			 VideoBTNs[1].enabled = false;
			CoinsToBuy.SetActive(false);
			print("homing");
			
			ThemeselPanel.SetActive(true);
			DinoSelPanel.SetActive(false);
			DinoSelPanel1.SetActive(false);
			
			DinoSelPanel.transform.position = new Vector3(2000,0,0);
			
			Back_bg.SetActive (true);
		}
		// Next and back move DinoCount at once. nextfun and backfun play the sound and keep it
		// within 0 to 4.
		if(Btn_Next.GetScreenRect().Contains(Pos))
		{
			
			iTween.PunchScale(Btn_Next.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
			nextfun();
		}
		if(Btn_Back.GetScreenRect().Contains(Pos))
		{
		
			print("this");
			iTween.PunchScale(Btn_Back.gameObject,iTween.Hash("x",-0.01,"y",-0.01));
			
			backfun();
			
		}
		// SelectedDino is 1-based: DinoCount 2 becomes 3. Dino 0 can always be played, and the
		// others need their UnLckDino flag set to "true" before CheckTheme loads the game.
		if(Btn_Play2.GetScreenRect().Contains(Pos) && Btn_Play2.isActiveAndEnabled)
		{
			if(DinoCount == 0)
			{
				Sound_Button.GetComponent<AudioSource>().Play();
				PlayerPrefs.SetInt(MyGameprefs.SelectedDino,1);
				CheckTheme();
			}
			if(DinoCount == 1 && PlayerPrefs.GetString(MyGameprefs.UnLckDino2) == "true")
			{
				Sound_Button.GetComponent<AudioSource>().Play();
				PlayerPrefs.SetInt(MyGameprefs.SelectedDino,2);
				CheckTheme();
			}
			if(DinoCount == 2 && PlayerPrefs.GetString(MyGameprefs.UnLckDino3) == "true")
			{
				Sound_Button.GetComponent<AudioSource>().Play();
				PlayerPrefs.SetInt(MyGameprefs.SelectedDino,3);
				CheckTheme();
			}
			if(DinoCount == 3 && PlayerPrefs.GetString(MyGameprefs.UnLckDino4) == "true")
			{
				Sound_Button.GetComponent<AudioSource>().Play();
				PlayerPrefs.SetInt(MyGameprefs.SelectedDino,4);
				CheckTheme();
			}
			if(DinoCount == 4 && PlayerPrefs.GetString(MyGameprefs.UnLckDino5) == "true")
			{
				Sound_Button.GetComponent<AudioSource>().Play();
				PlayerPrefs.SetInt(MyGameprefs.SelectedDino,5);
				CheckTheme();
			}
		}
		
		// Tapping a 3D dino tagged Dino1 to Dino5 picks it the same way as Btn_Play2, with the
		// same unlock checks. The ray comes from Update on this press.
		if(Physics.Raycast(ray,out hit, 10000f))
		{
			if(hit.transform.tag == "Dino1")
			{
				Sound_Button.GetComponent<AudioSource>().Play();
					PlayerPrefs.SetInt(MyGameprefs.SelectedDino,1);
					CheckTheme();
			}
			else if(hit.transform.tag == "Dino2")
			{
				if(PlayerPrefs.GetString(MyGameprefs.UnLckDino2) == "true")
				{
				Sound_Button.GetComponent<AudioSource>().Play();
					PlayerPrefs.SetInt(MyGameprefs.SelectedDino,2);
					CheckTheme();
				}
			}
			else if(hit.transform.tag == "Dino3")
			{
				if(PlayerPrefs.GetString(MyGameprefs.UnLckDino3) == "true")
				{
				Sound_Button.GetComponent<AudioSource>().Play();
					PlayerPrefs.SetInt(MyGameprefs.SelectedDino,3);
					CheckTheme();
				}
			}
			else if(hit.transform.tag == "Dino4")
			{
				if(PlayerPrefs.GetString(MyGameprefs.UnLckDino4) == "true")
				{
				Sound_Button.GetComponent<AudioSource>().Play();
					PlayerPrefs.SetInt(MyGameprefs.SelectedDino,4);
					CheckTheme();
				}
			}
			else if(hit.transform.tag == "Dino5")
			{
				if(PlayerPrefs.GetString(MyGameprefs.UnLckDino5) == "true")
				{
				Sound_Button.GetComponent<AudioSource>().Play();
					PlayerPrefs.SetInt(MyGameprefs.SelectedDino,5);
					CheckTheme();
				}
			}
		}
		
		if(Btn_UA_Dino.GetScreenRect().Contains(Pos))
		{
			print("unlockalldino");
			// Product id 5, the same id Btn5 uses.
			Purchaser.Instance.BuyProductID(5);
		}
	}
	#endregion
	
	/// <summary>
	/// Sets up the purchase GUI for one zero-based dino. Prices run 5000, 10000, 15000 and 20000
	/// for DinoCount 1 to 4. Buy button slot 1 is shown only when the dino is locked and the coin
	/// total covers its price. All other slots are hidden.
	/// </summary>
	void checkForVideoBTNs(int Dinonumber)
	{
      Debug.LogError("@@@@@@@@  测试的::::"+Dinonumber+"@@@@");  
		switch(Dinonumber)
		{
			
			// The first dino has no purchase options, so everything purchase-related is hidden.
			case 0:		
			
			CoinsToBuy.SetActive(false);
			VideoBTNs[1].gameObject.SetActive(false);
			VideoBTNs[1].enabled = false;
			
			
			VideoBTNs[2].gameObject.SetActive(false);
			VideoBTNs[3].gameObject.SetActive(false);
			VideoBTNs[4].gameObject.SetActive(false);
			VideoBTNs[5].gameObject.SetActive(false);
			
			VideoCount.text = string.Empty;
			
			break;
			
			
			// Dino 2 has no video counter. The buy button appears only while it is locked and the
			// total is at least 5000.
			case 1:
				if(PlayerPrefs.GetString(MyGameprefs.UnLckDino2) == "false")
				{
					if(PlayerPrefs.GetInt(MyGameprefs.TotalScore) >= 5000)
					{
					
					 VideoBTNs[1].gameObject.SetActive(true);
					 VideoBTNs[1].enabled = true;
					 CoinsToBuy.SetActive(true);
					 Coinstobuy_text.text = "5000";
					}
					else
					{
						VideoBTNs[1].gameObject.SetActive(false);
						VideoBTNs[1].enabled = false;
						CoinsToBuy.SetActive(false);
						Coinstobuy_text.text = "未拥有";
					}
				}
				
				else
				{
					VideoBTNs[2].gameObject.SetActive(false);
					VideoBTNs[2].enabled = false;
					VideoBTNs[1].gameObject.SetActive(false);
					VideoBTNs[1].enabled = false;
					CoinsToBuy.SetActive(false);
				}
				
				VideoBTNs[3].gameObject.SetActive(false);
				VideoBTNs[4].gameObject.SetActive(false);
				VideoBTNs[5].gameObject.SetActive(false);
				
				VideoBTNs[3].enabled = false;
				VideoBTNs[4].enabled = false;
				VideoBTNs[5].enabled = false;
				
				VideoCount.text = string.Empty;
				
			break;	
			
			
			// With WatchVideoTo5 above 0 and dino 3 locked, the price logic applies. Otherwise the
			// else branch writes UnLckDino3 = "true". For example, a counter of 0 with the flag at
			// "false" unlocks dino 3 as soon as it is viewed.
			case 2:
				if(PlayerPrefs.GetInt("WatchVideoTo5") > 0 && PlayerPrefs.GetString(MyGameprefs.UnLckDino3) == "false")
				{
					
					if(PlayerPrefs.GetInt(MyGameprefs.TotalScore) >= 10000)
					{
					
					 VideoBTNs[1].gameObject.SetActive(true);
					 VideoBTNs[1].enabled = true;
					 CoinsToBuy.SetActive(true);
					 Coinstobuy_text.text = "10000";
					}
					else
					{
						VideoBTNs[1].gameObject.SetActive(false);
						VideoBTNs[1].enabled = false;
						CoinsToBuy.SetActive(false);
						Coinstobuy_text.text = "未拥有";
					}
					
					
				}
				
				else
				{
					VideoBTNs[3].gameObject.SetActive(false);
					VideoBTNs[3].enabled = false;
					VideoCount.text = string.Empty;
					
					VideoBTNs[1].gameObject.SetActive(false);
					VideoBTNs[1].enabled = false;
					CoinsToBuy.SetActive(false);
					
					PlayerPrefs.SetString(MyGameprefs.UnLckDino3,"true");
				}
				
				VideoBTNs[2].gameObject.SetActive(false);
				VideoBTNs[4].gameObject.SetActive(false);
				VideoBTNs[5].gameObject.SetActive(false);
				
				VideoBTNs[2].enabled = false;
				VideoBTNs[4].enabled = false;
				VideoBTNs[5].enabled = false;
			
			break;	
			
			
			// Same rule as case 2, using WatchVideoTo7, UnLckDino4 and a price of 15000.
			case 3:
				
				if(PlayerPrefs.GetInt("WatchVideoTo7") > 0 && PlayerPrefs.GetString(MyGameprefs.UnLckDino4) == "false")
				{
					if(PlayerPrefs.GetInt(MyGameprefs.TotalScore) >= 15000)
					{
					
					 VideoBTNs[1].gameObject.SetActive(true);
					 VideoBTNs[1].enabled = true;
					 CoinsToBuy.SetActive(true);
					 Coinstobuy_text.text = "15000";
					}
					else
					{
						VideoBTNs[1].gameObject.SetActive(false);
						VideoBTNs[1].enabled = false;
						CoinsToBuy.SetActive(false);
						Coinstobuy_text.text = "未拥有";
					}
				}
				
				else
				{
					VideoBTNs[4].gameObject.SetActive(false);
					VideoBTNs[4].enabled = false;
					VideoCount.text = string.Empty;
					
					PlayerPrefs.SetString(MyGameprefs.UnLckDino4,"true");
					
					VideoBTNs[1].gameObject.SetActive(false);
					VideoBTNs[1].enabled = false;
					CoinsToBuy.SetActive(false);
				}
				
				VideoBTNs[2].gameObject.SetActive(false);
				VideoBTNs[3].gameObject.SetActive(false);
				VideoBTNs[5].gameObject.SetActive(false);
				
				
				VideoBTNs[2].enabled = false;
				VideoBTNs[3].enabled = false;
				VideoBTNs[5].enabled = false;
			
			
			break;
			
			
			// Same rule, using WatchVideoTo10, UnLckDino5 and a price of 20000.
			case 4:
				if(PlayerPrefs.GetInt("WatchVideoTo10") > 0 && PlayerPrefs.GetString(MyGameprefs.UnLckDino5) == "false")
				{
					
					if(PlayerPrefs.GetInt(MyGameprefs.TotalScore) >= 20000)
					{
					
					 VideoBTNs[1].gameObject.SetActive(true);
					 VideoBTNs[1].enabled = true;
					 CoinsToBuy.SetActive(true);
					 Coinstobuy_text.text = "20000";
					}
					else
					{
						VideoBTNs[1].gameObject.SetActive(false);
						VideoBTNs[1].enabled = false;
						CoinsToBuy.SetActive(false);
						Coinstobuy_text.text = "未拥有";
					}
				}
				
				else
				{
					VideoBTNs[5].gameObject.SetActive(false);
					VideoBTNs[5].enabled = false;
					VideoCount.text = string.Empty;
					
					PlayerPrefs.SetString(MyGameprefs.UnLckDino5,"true");
					
					VideoBTNs[1].gameObject.SetActive(false);
					VideoBTNs[1].enabled = false;
					CoinsToBuy.SetActive(false);
				}
				
				VideoBTNs[2].gameObject.SetActive(false);
				VideoBTNs[3].gameObject.SetActive(false);
				VideoBTNs[4].gameObject.SetActive(false);
				
				
				VideoBTNs[2].enabled = false;
				VideoBTNs[3].enabled = false;
				VideoBTNs[4].enabled = false;
				
				
			break;
			
		}
	}
	
	/// <summary>
	/// checkForVideoBTNs runs first and decides whether buy slot 1's GameObject is active.
	/// DinoSelection then re-enables its component and CoinsToBuy for a locked dino. Since
	/// ButtonEventUp requires activeSelf, a purchase still needs enough coins.
	/// </summary>
	void nextfun()
	{
		Sound_Button.GetComponent<AudioSource>().Play();
		if(DinoCount < 4)
		{
			DinoCount++;
			print("dino number"+DinoCount);
			checkForVideoBTNs(DinoCount);
			DinoSelection ();
		}
	}
	
	/// <summary>
	/// Mirror of nextfun. At DinoCount 0 it only plays the click.
	/// </summary>
	void backfun()
	{
		Sound_Button.GetComponent<AudioSource>().Play();
		if(DinoCount > 0)
		{
			DinoCount--;
			print("dino number"+DinoCount);
			checkForVideoBTNs(DinoCount);
			DinoSelection ();
		}
	}
	
	/// <summary>
	/// Steps back four times after waits of 0.2, 0.4, 0.6 and 0.8 s (2 s in total), taking
	/// DinoCount from 4 down to 0. backfun stops at 0, so extra steps are harmless.
	/// </summary>
	IEnumerator animfornextandback()
	{
		yield return new WaitForSeconds(speedAnimVal);
		backfun();
		_lockSymbol.GetComponent<GUITexture>().enabled = false;
		yield return new WaitForSeconds(speedAnimVal * 2f);
		backfun();
		_lockSymbol.GetComponent<GUITexture>().enabled = false;
		yield return new WaitForSeconds(speedAnimVal * 3f);
		backfun();
		_lockSymbol.GetComponent<GUITexture>().enabled = false;
		yield return new WaitForSeconds(speedAnimVal * 4f);
		backfun();
	}
	
	/// <summary>
	/// Theme 1 loads "Snow_Final", and any other value, including 0 or 2, loads "Desert_Final". The
	/// name is stored in Loading_RS.levelName before the Loading scene is loaded.
	/// </summary>
	void CheckTheme()
	{
		if(PlayerPrefs.GetInt(MyGameprefs.GameTheme) == 1)
		{
			Loading_RS.levelName = "Snow_Final";
			Application.LoadLevel("Loading");
		}
		else
		{
			Loading_RS.levelName = "Desert_Final";
			Application.LoadLevel("Loading");
		}	
	}
	/// <summary>
	/// Public unlock entry keyed by dinosaurCurrentIndex: 3, 4 and 5 map to UnLckDino3, 4 and 5,
	/// and any other value does nothing. With isBought true it writes "true" and hides the buy GUI.
	/// With false it writes "false" and shows the buy button again.
	/// </summary>
	public void UnlockDinosaurWatchVideo(bool isBought=false) {
	    if(dinosaurCurrentIndex == 3) {

            if (isBought)
            {
                PlayerPrefs.SetString(MyGameprefs.UnLckDino3, "true");
                VideoCount.text = string.Empty;

                VideoBTNs[3].enabled = false;
                VideoBTNs[3].gameObject.SetActive(false);

                VideoBTNs[1].gameObject.SetActive(false);
                VideoBTNs[1].enabled = false;
                CoinsToBuy.SetActive(false);

                DinoSelection();
            }
            else
            {
                PlayerPrefs.SetString(MyGameprefs.UnLckDino3, "false");
                VideoCount.text = string.Empty;

                VideoBTNs[3].enabled = false;
                VideoBTNs[3].gameObject.SetActive(false);

                VideoBTNs[1].gameObject.SetActive(false);
                VideoBTNs[1].enabled = true;
                CoinsToBuy.SetActive(true);

                DinoSelection();
            }
			}
			else if(dinosaurCurrentIndex == 4) {

           if (isBought)
           {
               VideoBTNs[1].gameObject.SetActive(false);
               VideoBTNs[1].enabled = false;
               VideoCount.text = string.Empty;

               VideoBTNs[4].enabled = false;
               VideoBTNs[4].gameObject.SetActive(false);
               PlayerPrefs.SetString(MyGameprefs.UnLckDino4, "true");
      
               DinoSelection();
               CoinsToBuy.SetActive(false);
           }
           else
           {
               VideoBTNs[1].gameObject.SetActive(true);
               VideoBTNs[1].enabled = true;
               VideoCount.text = string.Empty;

               VideoBTNs[4].enabled = false;
               VideoBTNs[4].gameObject.SetActive(false);
               PlayerPrefs.SetString(MyGameprefs.UnLckDino4, "false");

               DinoSelection();
               CoinsToBuy.SetActive(true);
           }
			}
			else if(dinosaurCurrentIndex == 5){
			
			
			    if (isBought)
			    {
                    VideoBTNs[1].gameObject.SetActive(false);
                    VideoBTNs[1].enabled = false;
                    VideoCount.text = string.Empty;

                    VideoBTNs[5].enabled = false;
                    VideoBTNs[5].gameObject.SetActive(false);
                    CoinsToBuy.SetActive(false);
                    PlayerPrefs.SetString(MyGameprefs.UnLckDino5, "true");

                    DinoSelection();
			    }
                else
			    {
                    VideoBTNs[1].gameObject.SetActive(true);
                    VideoBTNs[1].enabled = true;
                    VideoCount.text = string.Empty;

                    VideoBTNs[5].enabled = false;
                    VideoBTNs[5].gameObject.SetActive(false);
                    CoinsToBuy.SetActive(true);
                    PlayerPrefs.SetString(MyGameprefs.UnLckDino5, "false");

                    DinoSelection();
			    }
            
		}
		
	}
	/// <summary>
	/// Video slots are tested against Input.mousePosition, while the screen buttons use Pos, a
	/// Vector2 converted from the Vector3 that Update passes. Each handled release clears the
	/// pressed flags it used.
	/// </summary>
	void ButtonEventUp(Vector2 Pos)
	{
		if(VideoBTNs[0].GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition) && VideoBTNs[0].gameObject.activeSelf)
		{
			print("video");
			// Slot 0 requests a rewarded video with RewardType.Coins.
			AdsManager.Instance.ShowRewardedVideo(RewardType.Coins);
		}
		
		
		if(VideoBTNs[1].GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition) && VideoBTNs[1].gameObject.activeSelf)
		{
			Sound_Button.GetComponent<AudioSource>().Play();
			print(DinoCount);
			// Subtracts the price before writing the unlock. For example, a total of 12000 with
			// DinoCount 2 passes 12000 >= 10000, leaves 2000, sets dinosaurCurrentIndex 3 and
			// calls UnlockDinosaurWatchVideo(true). Short of coins, Storepanel1 opens.
			switch(DinoCount)
				{
					
					// Dino 2 is unlocked inline because UnlockDinosaurWatchVideo has no branch for
					// index 2.
					case 1:
					
					if(PlayerPrefs.GetInt(MyGameprefs.TotalScore) >= 5000)
					{
						PlayerPrefs.SetInt(MyGameprefs.TotalScore , PlayerPrefs.GetInt(MyGameprefs.TotalScore) - 5000);
						PlayerPrefs.SetString(MyGameprefs.UnLckDino2,"true");
						
						VideoCount.text = string.Empty;

						VideoBTNs[2].enabled = false;
						VideoBTNs[2].gameObject.SetActive(false);
						VideoBTNs[1].gameObject.SetActive(false);
						VideoBTNs[1].enabled = false;
						CoinsToBuy.SetActive(false);

						DinoSelection();
					
					}
					else
					{
						VideoBTNs[1].enabled = true; 
						CoinsToBuy.SetActive(true);
						Storepanel1.SetActive(true);
					}
					break;	
					
					
					
					case 2:
						if(PlayerPrefs.GetInt(MyGameprefs.TotalScore) >= 10000)
						{
							PlayerPrefs.SetInt(MyGameprefs.TotalScore , PlayerPrefs.GetInt(MyGameprefs.TotalScore) - 10000);
					
							dinosaurCurrentIndex = 3;
							
							UnlockDinosaurWatchVideo(true);
						}
						else
						{
							VideoBTNs[1].enabled = true;  
							CoinsToBuy.SetActive(true);
							Storepanel1.SetActive(true);
						}
						
						
						
					break;	
					
					
					
					case 3:
						if(PlayerPrefs.GetInt(MyGameprefs.TotalScore) >= 15000)
						{
							PlayerPrefs.SetInt(MyGameprefs.TotalScore , PlayerPrefs.GetInt(MyGameprefs.TotalScore) - 15000);
					
							dinosaurCurrentIndex = 4;
							
							UnlockDinosaurWatchVideo(true);
						}
						else
						{
							VideoBTNs[1].enabled = true; 
							CoinsToBuy.SetActive(true);
							Storepanel1.SetActive(true);
						}
						
						
					break;	
					
					
					case 4:
					
					if(PlayerPrefs.GetInt(MyGameprefs.TotalScore) >= 20000)
						{
							PlayerPrefs.SetInt(MyGameprefs.TotalScore , PlayerPrefs.GetInt(MyGameprefs.TotalScore) - 20000);
					
							dinosaurCurrentIndex = 5;
							
							UnlockDinosaurWatchVideo(true);
						}
						else
						{
							VideoBTNs[1].enabled = true;  
							CoinsToBuy.SetActive(true);
							Storepanel1.SetActive(true);
						}
					
					
					break;
				}
			}
		
		
		
		if(VideoBTNs[2].GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition) && VideoBTNs[2].gameObject.activeSelf && PlayerPrefs.GetString (MyGameprefs.UnLckDino2) == "false")
		{
			#region Facebook Share
			// Slot 2 writes UnLckDino2 = "true" on release, with no coin check, while the flag is
			// still "false".
			print("FACEBOOK SHARE");
			iTween.PunchScale(VideoBTNs[2].gameObject,iTween.Hash("x",-0.01,"y",-0.01));
			Sound_Button.GetComponent<AudioSource>().Play();
			
			PlayerPrefs.SetString(MyGameprefs.UnLckDino2,"true");
			
			VideoCount.text = string.Empty;
			
			VideoBTNs[2].enabled = false;
			VideoBTNs[2].gameObject.SetActive(false);
			VideoBTNs[1].gameObject.SetActive(false);
			VideoBTNs[1].enabled = false;
			CoinsToBuy.SetActive(false);
			
			DinoSelection ();
			#endregion
		
		}
		else
		{
			// Slots 3 to 5 only punch, play the click and record dinosaurCurrentIndex. Unlocking
			// happens when UnlockDinosaurWatchVideo is later called with that index set.
			if(VideoBTNs[3].GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition) && VideoBTNs[3].gameObject.activeSelf && PlayerPrefs.GetInt("WatchVideoTo5") > 0)
			{
				iTween.PunchScale(VideoBTNs[3].gameObject,iTween.Hash("x",-0.01,"y",-0.01));
				Sound_Button.GetComponent<AudioSource>().Play();
				
				dinosaurCurrentIndex = 3;
				
			}
			else
			{
				if(VideoBTNs[4].gameObject.activeSelf && VideoBTNs[4].GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition) && PlayerPrefs.GetInt("WatchVideoTo7") > 0)
				{
					iTween.PunchScale(VideoBTNs[4].gameObject,iTween.Hash("x",-0.01,"y",-0.01));
					Sound_Button.GetComponent<AudioSource>().Play();
					
					dinosaurCurrentIndex = 4;
					
				}
				else
				{
						
					if(VideoBTNs[5].GetComponent<GUITexture>().GetScreenRect().Contains(Input.mousePosition) && VideoBTNs[5].gameObject.activeSelf && PlayerPrefs.GetInt("WatchVideoTo10") > 0)
					{
						iTween.PunchScale(VideoBTNs[5].gameObject,iTween.Hash("x",-0.01,"y",-0.01));
						Sound_Button.GetComponent<AudioSource>().Play();
						
						dinosaurCurrentIndex = 5;
						
					}
				}
			}	
		}
		
		
		// Each menu release runs MenuOut and then calls the target screen's In after 1 s, once the
		// menu tweens are mostly done. Play also stores GameMode 2, which sends theme choices to
		// level selection.
		if(Btn_Play.GetScreenRect().Contains(Pos) && Is_Btn_Play && canclick)
		{
			MenuOut();
			PlayerPrefs.SetInt(MyGameprefs.GameMode,2);
			Invoke ("SelectThemeIN", 1f);
		}
		
		if(Btn_Set.GetScreenRect().Contains(Pos) && Is_Btn_Set && canclick)
		{
			print("Settings Clicked");
			MenuOut();
			Invoke ("SetIn", 1f);
		}
		
		if(Btn_Store.GetScreenRect().Contains(Pos) && Is_Btn_Store && canclick)
		{
			MenuOut();
			Invoke ("StoreIn", 1f);
		}
		
		if(Btn_Gift.GetScreenRect().Contains(Pos) && Is_Btn_Gift && canclick)
		{
			MenuOut();
			Invoke ("GiftIn", 1f);
		}
		
		// Restores colours and clears flags after every release, hit or miss, so a press dragged
		// off its button does nothing.
		Btn_Play.GetComponent<GUITexture>().color	=	new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Play = false;
		
		Btn_Set.GetComponent<GUITexture>().color	=	new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Set = false;
		
		Btn_Store.GetComponent<GUITexture>().color	=	new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Store = false;
		
		
		//--- Settings ---
		
		if(Btn_Home_Set.GetScreenRect().Contains(Pos) && Is_Btn_Home_Set  && canclick)
		{
			SetOut();
			
			Invoke("MenuIn", 0.9f);
			
			Is_Btn_Home_Set	=	false;
		}
		
		if(Back_Settings.GetScreenRect().Contains(Pos) && Is_Btn_Home_Set && canclick)
		{
			SetOut();
			
			Invoke ("MenuIn", 0.9f);
			
			Is_Btn_Home_Set = false;
		}
		
		//--- Store ---
		
		if(Btn_Home_Store.GetScreenRect().Contains(Pos) && Is_Btn_Home_Store && canclick)
		{
			Invoke ("MenuIn", 1f);
			
			StoreOut();
			
			Is_Btn_Home_Store	=	false;
		}
		
		if(Gift_BackBTn.GetScreenRect().Contains(Pos) && Is_Btn_GiftBack && canclick)
		{
			// MenuIn waits 1.1 s because GiftOut's last tweens start at 1.0 s.
			Invoke ("MenuIn", 1.1f);
			
			GiftOut();
			
			Is_Btn_GiftBack = false;
		}
		
		
		//--- Selct Mode ---
		
		if(Btn_Arcade_SM.GetScreenRect().Contains(Pos) && Is_Btn_Arcade_SM && canclick)
		{
			PlayerPrefs.SetInt(MyGameprefs.GameMode,1);
			
			SelectModeOut ();
			
			SelectThemeIN ();
		}
		
		if(Btn_Missions_SM.GetScreenRect().Contains(Pos) && Is_Btn_Missions_SM && canclick)
		{
			PlayerPrefs.SetInt(MyGameprefs.GameMode,2);
			
			SelectModeOut ();
			
			SelectThemeIN ();
		}
		
		if(Btn_Home_SM.GetScreenRect().Contains(Pos) && Is_Btn_Home_SM && canclick)
		{
			SelectModeOut ();
			
			MenuIn();
			print("Am Here");
		}
		
		Btn_Arcade_SM.GetComponent<GUITexture>().color	=	new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Arcade_SM	=	false;
		
		Btn_Missions_SM.GetComponent<GUITexture>().color	=	new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Missions_SM	=	false;
		
		Btn_Home_SM.GetComponent<GUITexture>().color	=	new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Home_SM	=	false;
	

		//--- Select Theme ---
		
		if(Btn_City_ST.GetScreenRect().Contains(Pos) && Is_Btn_City_ST && canclick)
		{
			PlayerPrefs.SetInt(MyGameprefs.GameTheme,1);
			
			if(PlayerPrefs.GetInt(MyGameprefs.GameMode)==1)
			{
				SelectThemeOUT();
				DinoSelIn();
			}
			else
			{			print("Calling");
				SelectLevelCIn();
				SelectThemeOUT ();
			}
		}

		if(Btn_Forest_ST.GetScreenRect().Contains(Pos) && Is_Btn_Forest_ST && canclick)
		{
		    print("selected forest");
			PlayerPrefs.SetInt(MyGameprefs.GameTheme,2);
			
			if(PlayerPrefs.GetInt(MyGameprefs.GameMode)==1)
			{
				SelectThemeOUT();
				DinoSelIn();
			}
			else
			{			print("here");
				SelectLevelIn();
				SelectThemeOUT ();
			}
		}
		
		// The panel versions of the theme buttons delay the level screen (1 s for theme 1, 0.8 s
		// for theme 2), while the button versions open it at once.
		if(Panel_City_ST.GetScreenRect().Contains(Pos) && Is_Panel_City_ST && canclick)
		{
			
			PlayerPrefs.SetInt(MyGameprefs.GameTheme,1);
			
			if(PlayerPrefs.GetInt(MyGameprefs.GameMode)==1)
			{
				SelectThemeOUT();
				DinoSelIn();
			}
			else
			{	print("Calling");		
								
				Invoke("SelectLevelCIn",1);
				SelectThemeOUT ();
			}
		}
		
		if(Panel_Forest_ST.GetScreenRect().Contains(Pos) && Is_Panel_Forest_ST && canclick)
		{
			PlayerPrefs.SetInt(MyGameprefs.GameTheme,2);
			
			if(PlayerPrefs.GetInt(MyGameprefs.GameMode)==1)
			{
				SelectThemeOUT();
				DinoSelIn();
			}
			else
			{			print("here");
				Invoke("SelectLevelIn",0.8f);
				SelectThemeOUT ();
			}
		}
		
		if(Btn_Home_ST.GetScreenRect().Contains(Pos) && Is_Btn_Home_ST && canclick)
		{
			
			SelectThemeOUT();
			
			Invoke ("MenuIn", 0.9f);
		}

        if (Back_Themeselection.GetScreenRect().Contains(Pos) && Is_Btn_Home_ST && canclick)
        {
            SelectThemeOUT();

            Invoke("MenuIn", 0.9f);
        }

		// Clears every theme-screen flag, so nothing pressed here carries over to a later release.
		Btn_Forest_ST.GetComponent<GUITexture>().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
		Is_Btn_Home_ST = false;
		
		Btn_Forest_ST.GetComponent<GUITexture>().color	=	new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_Forest_ST	=	false;
		
		Btn_City_ST.GetComponent<GUITexture>().color	=	new Color(0.5f,0.5f,0.5f,0.5f);
		Is_Btn_City_ST	=	false;
		
		Is_Panel_City_ST	=	false;
		
		Is_Panel_Forest_ST	=	false;
		
		
		//--- Select Level ---
		
		
			if(Btn_Home_SL.GetScreenRect().Contains(Pos) && Is_Btn_Home_SL && canclick)
		{
			PlayerPrefs.SetString(MyGameprefs.FromGame,"false");
			
			Invoke ("SelectThemeIN", 1.2f);
			
			SelectLevelOut ();
			
			Is_Btn_Home_SL	=	false;
		}

        if (SL_BackBTN.GetScreenRect().Contains(Pos) && Is_Btn_Home_SL && canclick)
        {
            PlayerPrefs.SetString(MyGameprefs.FromGame, "false");

            Invoke("SelectThemeIN", 1.2f);

            SelectLevelOut();

            Is_Btn_Home_SL = false;
        }
		
		//---- cartoon level
		if(Btn_Home_SLC.GetScreenRect().Contains(Pos) && Is_Btn_Home_SLC && canclick)
		{

			// Theme-1 level-screen exits do the same thing but leave FromGame unchanged.
			SelectLevelCOut();
			
			Invoke ("SelectThemeIN", 1.2f);
			
			Is_Btn_Home_SLC	=	false;
		}

        if (SLC_BackBTN.GetScreenRect().Contains(Pos) && Is_Btn_Home_SLC && canclick)
        {
            SelectLevelCOut();

            Invoke("SelectThemeIN", 1.2f);

            Is_Btn_Home_SLC = false;
        }
	}
	#endregion

	/// <summary>
	/// onComplete target for the last tween of each In animation. It is the only place besides the
	/// field initialiser that sets canclick back to true.
	/// </summary>
	void ClickOn()
	{
		canclick = true;
	}

	#region Menu AnimIn & Out

	/// <summary>
	/// Restores the 3D menu and slides its parts in one group after another. Starts are at 0.2 s
	/// (title), 0.7 s (Play), 1.1 s (bottom row) and 1.5 s (side column). The last tween ends at
	/// 1.85 s and calls ClickOn.
	/// </summary>
	void MenuIn()
	{
		canclick = false;
		
		delay = 0.0f;
		
		Menu3DSet.SetActive (true);
		BG_Quad.SetActive (false);
		
		Menu_DummyDinosaur.SetActive (true);
		
		Gui_FullScreen.SetActive (true);
		
		iTween.FadeTo(BG_Layer.gameObject,iTween.Hash("alpha",0,"time",0.2f,"delay",0.0f,"easetype",iTween.EaseType.linear));
		
		iTween.FadeTo(BlackPNG_Menu.gameObject,iTween.Hash("alpha",0.35f,"time",0.35f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.2f;
		
		iTween.MoveTo(Ttl_Dino.gameObject,iTween.Hash("x",0.46f,"y",0.43f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
				
		delay += 0.5f;
		
		iTween.MoveTo(Btn_Play.gameObject,iTween.Hash("x",0.58f,"y",0.25f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.4f;
		
		iTween.MoveTo(Btn_Mg.gameObject,iTween.Hash("x",0.50f,"y",0.1f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Btn_Set.gameObject,iTween.Hash("x",0.635f,"y",0.1f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Btn_Store.gameObject,iTween.Hash("x",0.77f,"y",0.1f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.4f;
		
		iTween.MoveTo(Btn_Achievement.gameObject,iTween.Hash("x",0.02f,"y",0.69f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Btn_Leaderboard.gameObject,iTween.Hash("x",0.02f,"y",0.53f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Btn_Gift.gameObject,iTween.Hash("x",0.02f,"y",0.37f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo , "onComplete","ClickOn" , "onCompleteTarget" , this.gameObject));
	}
	
	
	/// <summary>
	/// Slides the menu out in roughly the reverse order, from 0.1 s to 0.7 s. It never calls
	/// ClickOn, so input stays off until the next In animation completes.
	/// </summary>
	void MenuOut()
	{
		canclick = false;
		
		delay = 0.1f;
		
		iTween.MoveTo(Btn_Achievement.gameObject,iTween.Hash("x",-2f,"y",0.69f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Btn_Leaderboard.gameObject,iTween.Hash("x",-2f,"y",0.53f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Btn_Gift.gameObject,iTween.Hash("x",-2f,"y",0.37f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.3f;
		
		iTween.MoveTo(Btn_Mg.gameObject,iTween.Hash("x",0.50f,"y",-2f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Btn_Set.gameObject,iTween.Hash("x",0.635f,"y",-2f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Btn_Store.gameObject,iTween.Hash("x",0.77f,"y",-2f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.3f;
		
		iTween.MoveTo(Btn_Play.gameObject,iTween.Hash("x",0.58f,"y",-2f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.2f;
		
		iTween.MoveTo(Ttl_Dino.gameObject,iTween.Hash("x",0.46f,"y",2f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		iTween.FadeTo(BlackPNG_Menu.gameObject,iTween.Hash("alpha",0.35f,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
	
	}
	
	#endregion Menu
	
	#region Settings
	
	/// <summary>
	/// Popup and Logo are first snapped into place and then faded in. With delay reaching 1.2 s,
	/// Back_Settings finishes at 1.55 s and calls ClickOn. The Logo fade uses a fixed 0.75 s delay
	/// instead of the running delay.
	/// </summary>
	void SetIn()
	{
		canclick = false;
		
		Popup.transform.position = new Vector3(0.15f, 0.16f, 0.0f);
		Logo.transform.position = new Vector3(0.35f, 0.35f, 1f);

		
		Gui_FullScreen.SetActive(false);
		Menu_DummyDinosaur.SetActive(false);
		BG_Quad.SetActive(false);
		Menu3DSet.SetActive (false);
		Menu_DummyDinosaur.SetActive(false);
		
		delay = 0.1f;
		
		iTween.FadeTo(BG_Layer.gameObject,iTween.Hash("alpha",0.5f,"time",0.2f,"delay",0.0f,"easetype",iTween.EaseType.linear));
		
		iTween.FadeTo(Popup.gameObject,iTween.Hash("alpha",1f,"time",0.35f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.2f;
		
		iTween.MoveTo(Upperstrip_Settings.gameObject,iTween.Hash("x",0f,"y",0.86f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.1f;
		
		iTween.MoveTo(Ttl_Set.gameObject,iTween.Hash("x",0.3f,"y",0.73f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.4f;
		
		iTween.FadeTo(Logo.gameObject,iTween.Hash("alpha",1,"time",0.5,"delay",0.75,"easetype",iTween.EaseType.linear));
		
		
		delay += 0.4f;
		
		iTween.MoveTo(Btn_Mg_Set.gameObject,iTween.Hash("x",0.441f,"y",0.08f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		iTween.MoveTo(Btn_Home_Set.gameObject,iTween.Hash("x",0.31f,"y",0.08f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		iTween.MoveTo(Btn_Sound.gameObject,iTween.Hash("x",0.57f,"y",0.08f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		iTween.MoveTo(Back_Settings.gameObject,iTween.Hash("x",0.03,"y",0.87f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear , "onComplete","ClickOn" , "onCompleteTarget" , this.gameObject));
	}

	/// <summary>
	/// Sends the settings screen out over about 0.95 s. SetBtnsAnimOut then parks Popup and Logo at
	/// y 2, because their tweens only fade them.
	/// </summary>
	void SetOut()
	{
		canclick = false;
		
		delay = 0.0f;
		
		iTween.MoveTo(Btn_Mg_Set.gameObject,iTween.Hash("x",0.441f,"y",-2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Btn_Home_Set.gameObject,iTween.Hash("x",0.31f,"y",-2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Btn_Sound.gameObject,iTween.Hash("x",0.57f,"y",-2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));

		delay += 0.3f;
		
		iTween.FadeTo(Logo.gameObject,iTween.Hash("alpha",0,"time",0.35,"delay",delay,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(Ttl_Set.gameObject,iTween.Hash("x",0.3f,"y",2f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.3f;
		
		iTween.FadeTo(Popup.gameObject,iTween.Hash("alpha",0,"time",0.35,"delay",delay,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(Upperstrip_Settings.gameObject,iTween.Hash("x",0f,"y",2f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(Back_Settings.gameObject,iTween.Hash("x",0.03,"y",2f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		
		Invoke ("SetBtnsAnimOut", 0.5f);
	}
	
	void SetBtnsAnimOut()
	{
		Popup.transform.position = new Vector3(0.15f, 2f, 0.0f);
		Logo.transform.position = new Vector3(0.35f, 2f, 1f);
	}

	#endregion Settings
	
	#region Gift
	
	/// <summary>
	/// Hides the 3D menu and brings in the gift items 0.2 s apart, from 0.2 s to 1.2 s. The back
	/// button's tween ends at 1.5 s and calls ClickOn.
	/// </summary>
	void GiftIn()
	{
		canclick = false;
		delay = 0;

		Menu3DSet.SetActive(false);
		
		BG_Quad.SetActive(false);
		
		Menu_DummyDinosaur.SetActive(false);
		
		Gui_FullScreen.SetActive(false);
		
		iTween.FadeTo(BG_Layer.gameObject,iTween.Hash("alpha",0.5,"time",0.2f,"delay",0.0f,"easetype",iTween.EaseType.linear));

		delay += 0.2f;
		
		iTween.FadeTo(Gift_Popup.gameObject,iTween.Hash("alpha",0.5f,"time",0.3f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(Gift_Upperstrip.gameObject,iTween.Hash("x",0f,"y",0.86f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.2f;
		
		iTween.FadeTo(Gift_Facebook.gameObject,iTween.Hash("alpha",0.5f,"time",0.3f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.2f;
		
		iTween.FadeTo(Gift_Youtube.gameObject,iTween.Hash("alpha",0.5f,"time",0.3f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.2f;
		
		iTween.FadeTo(Gift_Instagram.gameObject,iTween.Hash("alpha",0.5f,"time",0.3f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.2f;
		
		iTween.FadeTo(Gift_Download.gameObject,iTween.Hash("alpha",0.5f,"time",0.3f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.2f;
		
		iTween.MoveTo(Gift_BackBTn.gameObject,iTween.Hash("x",0.03f,"y",0.87f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo, "onComplete","ClickOn" , "onCompleteTarget" , this.gameObject));
	}
	
	/// <summary>
	/// Fades the gift items out in the same order, starting 0.2 s apart from 0.2 s, with the back
	/// button, pop-up and strip leaving at 1.0 s.
	/// </summary>
	void GiftOut()
	{
		canclick = false;
		delay = 0.0f;
		
		delay += 0.2f;
		
		iTween.FadeTo(Gift_Facebook.gameObject,iTween.Hash("alpha",0f,"time",0.3f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.2f;
		
		iTween.FadeTo(Gift_Youtube.gameObject,iTween.Hash("alpha",0f,"time",0.3f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.2f;
		
		iTween.FadeTo(Gift_Instagram.gameObject,iTween.Hash("alpha",0f,"time",0.3f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.2f;
		
		iTween.FadeTo(Gift_Download.gameObject,iTween.Hash("alpha",0f,"time",0.3f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.2f;
		
		iTween.MoveTo(Gift_BackBTn.gameObject,iTween.Hash("x",0.03f,"y",2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		iTween.FadeTo(Gift_Popup.gameObject,iTween.Hash("alpha",0f,"time",0.3f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(Gift_Upperstrip.gameObject,iTween.Hash("x",0f,"y",2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
	}
	
	#endregion Gift
	
	#region Store
	
	/// <summary>
	/// Store parts arrive at 0, 0.2, 0.4 and 0.9 s. The home button's tween ends at 1.2 s and calls
	/// ClickOn.
	/// </summary>
	void StoreIn()
	{
		canclick = false;
		
		delay = 0.0f;
		
		Menu3DSet.SetActive (false);
		
		BG_Quad.SetActive (false);
		
		Menu_DummyDinosaur.SetActive (false);
		
		Gui_FullScreen.SetActive (false);
		
		iTween.FadeTo(BG_Layer.gameObject,iTween.Hash("alpha",0.5,"time",0.2f,"delay",0.0f,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(Ttl_Store.gameObject,iTween.Hash("x",0.3f,"y",0.69f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.2f;
		
		iTween.MoveTo(UpperStrip.gameObject,iTween.Hash("x",0f,"y",0.86f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.2f;
		
		iTween.MoveTo(Panel1_Store.gameObject,iTween.Hash("x",0.1f,"y",0.26f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));

		iTween.MoveTo(Panel2_Store.gameObject,iTween.Hash("x",0.37f,"y",0.26f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		iTween.MoveTo(Panel3_Store.gameObject,iTween.Hash("x",0.64f,"y",0.26f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.5f;

		iTween.MoveTo(Btn_Buy1_Store.gameObject,iTween.Hash("x",0.165f,"y",0.2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		iTween.MoveTo(Btn_Buy2_Store.gameObject,iTween.Hash("x",0.435f,"y",0.2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		iTween.MoveTo(Btn_Buy3_Store.gameObject,iTween.Hash("x",0.71f,"y",0.2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		iTween.MoveTo(Btn_Home_Store.gameObject,iTween.Hash("x",0.03f,"y",0.87f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo , "onComplete","ClickOn" , "onCompleteTarget" , this.gameObject));
	}
	
	/// <summary>
	/// Buy buttons leave at 0.1 s, panels at 0.5 s, strip and home button at 0.8 s and title at 1.0
	/// s.
	/// </summary>
	void StoreOut()
	{
		canclick = false;
		
		delay = 0.1f;
		
		iTween.MoveTo(Btn_Buy1_Store.gameObject,iTween.Hash("x",0.165f,"y",-2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		iTween.MoveTo(Btn_Buy2_Store.gameObject,iTween.Hash("x",0.435f,"y",-2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		iTween.MoveTo(Btn_Buy3_Store.gameObject,iTween.Hash("x",0.71f,"y",-2,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.4f;
		
		iTween.MoveTo(Panel1_Store.gameObject,iTween.Hash("x",0.1f,"y",-2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		iTween.MoveTo(Panel2_Store.gameObject,iTween.Hash("x",0.37f,"y",-2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		iTween.MoveTo(Panel3_Store.gameObject,iTween.Hash("x",0.64f,"y",-2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.3f;

		iTween.MoveTo(UpperStrip.gameObject,iTween.Hash("x",0f,"y",2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		iTween.MoveTo(Btn_Home_Store.gameObject,iTween.Hash("x",0.02f,"y",2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.2f;
		
		iTween.MoveTo(Ttl_Store.gameObject,iTween.Hash("x",0.3f,"y",2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
	}
	
	#endregion Store
	
	#region Select Mode
	
	/// <summary>
	/// Moves only one axis per tween and keeps the other coordinate. Unlike the other In methods,
	/// it neither touches canclick nor calls ClickOn.
	/// </summary>
	void SelectModeIN()
	{
		iTween.MoveTo(Ttl_SM.gameObject,iTween.Hash("y",0.8f,"time",0.5f ,"islocal",true,"delay",0.2,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(Btn_Arcade_SM.gameObject,iTween.Hash("x",0.73f,"time",0.5f ,"islocal",true,"delay",0.4,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(Btn_Missions_SM.gameObject,iTween.Hash("x",0.73f,"time",0.5f ,"islocal",true,"delay",0.5,"easetype",iTween.EaseType.linear));
	}
	
	void SMBtnsAnimIn()
	{
	}
	
	void SelectModeOut()
	{
		iTween.MoveTo(Ttl_SM.gameObject,iTween.Hash("y",1.5f,"time",0.5f ,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(Btn_Arcade_SM.gameObject,iTween.Hash("x",1.5f,"time",0.5f ,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(Btn_Missions_SM.gameObject,iTween.Hash("x",1.5f,"time",0.5f ,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		
		
		// Calls the empty SMBtnsAnimOut through Invoke.
		Invoke ("SMBtnsAnimOut", 0);
	}
	
	void SMBtnsAnimOut()
	{
		
	}
	
	#endregion Select Mode
	
	#region Select Theme
	
	/// <summary>
	/// Fades BG_Layer to alpha 1 and brings in title, strip, panels and buttons from 0.1 s to 0.9
	/// s. Back_Themeselection's tween ends at 1.25 s and calls ClickOn.
	/// </summary>
	void SelectThemeIN()
	{
		canclick = false;
		
		audiosource.PlayOneShot(PageInSound);
		Menu3DSet.SetActive(false);
		BG_Quad.SetActive (false);
		
		Menu_DummyDinosaur.SetActive (false);
		
		Gui_FullScreen.SetActive(false);
		iTween.FadeTo(BG_Layer.gameObject,iTween.Hash("alpha",1,"time",0.2f,"delay",0.0f,"easetype",iTween.EaseType.linear));
		delay = 0.1f;
		iTween.MoveTo(Ttl_ST.gameObject,iTween.Hash("x",0f,"y",0.69f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		delay += 0.1f;
		iTween.MoveTo(UpperStrip_Themeselection.gameObject,iTween.Hash("x",0f,"y",0.86f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.4f;
		iTween.MoveTo(Panel_City_ST.gameObject,iTween.Hash("x",0.235f,"y",0.23f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Panel_Forest_ST.gameObject,iTween.Hash("x",0.535f,"y",0.23f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		iTween.MoveTo(Btn_City_ST.gameObject,iTween.Hash("x",0.291f,"y",0.25f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));	
		iTween.MoveTo(Btn_Forest_ST.gameObject,iTween.Hash("x",0.592f,"y",0.25f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.3f;
		
		iTween.MoveTo(Btn_Home_ST.gameObject,iTween.Hash("x",0.39f,"y",0.04f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
        iTween.MoveTo(Btn_MG_ST.gameObject, iTween.Hash("x", 0.52f, "y", 0.04f, "time", 0.35f, "delay", delay, "easetype", iTween.EaseType.easeInOutExpo));
		
		iTween.MoveTo(Back_Themeselection.gameObject , iTween.Hash("x",0.03,"y",0.87f,"time",0.35f,"islocal",true,"delay",delay,"easetype" , iTween.EaseType.linear,"onComplete","ClickOn" , "onCompleteTarget" , this.gameObject));
	}
	
	/// <summary>
	/// The two theme panels and buttons leave in opposite directions (x -2 and x 2) at 0.4 s. The
	/// title leaves last, at 0.8 s.
	/// </summary>
	void SelectThemeOUT()
	{
		canclick = false;
		
		delay = 0.0f;
		
		iTween.MoveTo(Btn_Home_ST.gameObject,iTween.Hash("x",0.39f,"y",-2f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Btn_MG_ST.gameObject,iTween.Hash("x",0.52f,"y",-2f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.4f;
		
		iTween.MoveTo(Panel_City_ST.gameObject,iTween.Hash("x",-2f,"y",0.23f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(Panel_Forest_ST.gameObject,iTween.Hash("x",2f,"y",0.23f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		
		
		iTween.MoveTo(Btn_City_ST.gameObject,iTween.Hash("x",-2f,"y",0.25f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));	
		iTween.MoveTo(Btn_Forest_ST.gameObject,iTween.Hash("x",2f,"y",0.25f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.3f;
		iTween.MoveTo(Back_Themeselection.gameObject,iTween.Hash("x",0.03,"y",2f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(UpperStrip_Themeselection.gameObject,iTween.Hash("x",0f,"y",2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
	    delay += 0.1f;
		iTween.MoveTo(Ttl_ST.gameObject,iTween.Hash("x",0f,"y",2f,"time",0.35f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
	}
	
	#endregion Select Theme
	
	#region Select Level
	
	/// <summary>
	/// Brings in the theme-2 level screen. The delay goes 0, 0.4 and then 1.6 s, so SL_BackBTN's
	/// tween ends at 1.95 s and calls ClickOn. Scrolling is enabled 0.5 s in.
	/// </summary>
	void SelectLevelIn()
	{
		canclick = false;
		
		audiosource.PlayOneShot(PageInSound);
		Menu3DSet.SetActive (false);
		BG_Quad.SetActive (false);
		Menu_DummyDinosaur.SetActive (false);
		Gui_FullScreen.SetActive (false);
		iTween.FadeTo(BG_Layer.gameObject,iTween.Hash("alpha",1,"time",0.2f,"delay",0.0f,"easetype",iTween.EaseType.linear));
		
		delay = 0.0f;
		
		iTween.FadeTo(Ttl_SL.gameObject,iTween.Hash("alpha",0.5f,"time",1.5f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(SL_UpperStrip.gameObject,iTween.Hash("x",0f,"y",0.86f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.4f;
		
		iTween.FadeTo(Panel_SL.gameObject,iTween.Hash("alpha",0.5f,"time",1.5f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		iTween.FadeTo(CutLevel1_SL.gameObject,iTween.Hash("alpha",0.5f,"time",1.5f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		iTween.FadeTo(CutLevel2_SL.gameObject,iTween.Hash("alpha",0.5f,"time",1.5f,"delay",delay,"easetype",iTween.EaseType.linear));

        iTween.MoveTo(PathnLevelObj.gameObject, iTween.Hash("x", 0f, "time", 0.3f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
		
		delay += 0.4f;
		
		delay += 0.8f;

		iTween.MoveTo(Btn_Mg_SL.gameObject,iTween.Hash("x",0.53f,"y",0.02f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_SL.gameObject,iTween.Hash("x",0.36f,"y",0.02f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		
		iTween.MoveTo(SL_BackBTN.gameObject,iTween.Hash("x",0.03,"y",0.87f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear , "onComplete","ClickOn" , "onCompleteTarget" , this.gameObject));
		
		// Shows the unlock-all-levels button only while UnLckLevels2 is 10 or less. It pulses in a
		// ping-pong loop until faded out on exit.
		if(PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2) <= 10)
		{
		iTween.FadeTo(Btn_UA_Level.gameObject,iTween.Hash("alpha",0.5f,"time",0.5f,"delay",0.7f,"easetype",iTween.EaseType.linear));
		iTween.PunchScale(Btn_UA_Level.gameObject,iTween.Hash("x",0.1,"y",0.05,"time",0.75f,"delay",1,"onupdate", "myupdatefunction","easetype",iTween.EaseType.linear, "looptype", "pingpong"));
		}
		
		Invoke ("ActiveScroll", 0.5f);
	}
	
	/// <summary>
	/// Enables scrolling on the level list through LevelScroll's static handle.
	/// </summary>
	void ActiveScroll()
	{
		LevelScroll.myScript.Is_LevelSel = true;
	}
	
	/// <summary>
	/// PathnLevelObj goes to local x 20, and Btn_UA_Level is set to alpha 0 instantly at 0.8 s.
	/// Scrolling is switched off after 0.2 s.
	/// </summary>
	void SelectLevelOut()
	{
		canclick = false;
		
		delay = 0.0f;
		
		iTween.FadeTo(Panel_SL.gameObject,iTween.Hash("alpha",0f,"time",1.5f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		iTween.FadeTo(CutLevel1_SL.gameObject,iTween.Hash("alpha",0f,"time",1.5f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		iTween.FadeTo(CutLevel2_SL.gameObject,iTween.Hash("alpha",0f,"time",1.5f,"delay",delay,"easetype",iTween.EaseType.linear));
	
        iTween.MoveTo(PathnLevelObj.gameObject, iTween.Hash("x", 20f, "time", 0.3f, "islocal", true, "delay", delay, "easetype", iTween.EaseType.linear));
		
		delay += 0.4f;
		
		iTween.MoveTo(Btn_Mg_SL.gameObject,iTween.Hash("y",-2f,"time",0.5f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_SL.gameObject,iTween.Hash("y",-2f,"time",0.5f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.4f;
		iTween.FadeTo(Btn_UA_Level.gameObject,iTween.Hash("alpha",0f,"time",0,"delay",delay,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(SL_BackBTN.gameObject,iTween.Hash("x",0.03,"y",2f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));

		iTween.MoveTo(SL_UpperStrip.gameObject,iTween.Hash("x",0f,"y",2f,"time",0.3f ,"delay",delay,"easetype",iTween.EaseType.easeInOutExpo));
		
		delay += 0.1f;
		
		iTween.FadeTo(Ttl_SL.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",0,"easetype",iTween.EaseType.linear));
	
		Invoke ("DeActiveScroll", 0.2f);
	}
	
	void DeActiveScroll()
	{
		LevelScroll.myScript.Is_LevelSel = false;
	}

	#endregion Select Level

	#region Select Level Cartoon

	/// <summary>
	/// Theme-1 counterpart of SelectLevelIn. The delay reaches 1.8 s, so SLC_BackBTN calls ClickOn
	/// at 2.15 s. The unlock-all button is shown while UnLckLevels1 is 24 or less.
	/// </summary>
	void SelectLevelCIn()
	{
		canclick = false;
		
		audiosource.PlayOneShot(PageInSound);
		Menu3DSet.SetActive (false);
		BG_Quad.SetActive (false);
		Menu_DummyDinosaur.SetActive (false);
		Gui_FullScreen.SetActive (false);
		iTween.FadeTo(BG_Layer.gameObject,iTween.Hash("alpha",1,"time",0.2f,"delay",0.0f,"easetype",iTween.EaseType.linear));
		
		delay = 0.0f;
		
		iTween.MoveTo(SLC_UpperStrip.gameObject,iTween.Hash("x",0,"y",0.86f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.5f;
		iTween.FadeTo( Ttl_SLC.gameObject,iTween.Hash("alpha",0.5,"time",1.5,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.8f;

		iTween.MoveTo(Btn_Mg_SLC.gameObject,iTween.Hash("x",0.53f,"y",0.02f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_SLC.gameObject,iTween.Hash("x",0.36f,"y",0.02f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.5f;

		iTween.FadeTo(Panel_SLC.gameObject,iTween.Hash("alpha",0.5f,"time",1,"delay",delay,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(CutLevel1_SLC.gameObject,iTween.Hash("alpha",0.5f,"time",1,"delay",delay,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(CutLevel2_SLC.gameObject,iTween.Hash("alpha",0.5f,"time",1,"delay",delay,"easetype",iTween.EaseType.linear));
		
		// Uses a fixed 0.5 s delay instead of the running delay.
		iTween.MoveTo(PathnLevelObj2.gameObject,iTween.Hash("x",0,"time",0.3f ,"islocal",true,"delay",0.5f,"easetype",iTween.EaseType.linear));

		iTween.MoveTo(SLC_BackBTN.gameObject,iTween.Hash("x",0.03,"y",0.87f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear , "onComplete","ClickOn" , "onCompleteTarget" , this.gameObject));
		
				if(PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1) <= 24)
		{
		iTween.FadeTo(Btn_UA_Level.gameObject,iTween.Hash("alpha",0.5f,"time",0.5f,"delay",0.7f,"easetype",iTween.EaseType.linear));
		iTween.PunchScale(Btn_UA_Level.gameObject,iTween.Hash("x",0.1,"y",0.05,"time",0.75f,"delay",1,"onupdate", "myupdatefunction","easetype",iTween.EaseType.linear, "looptype", "pingpong"));
		}
		
		Invoke ("ActiveScroll2", 0.5f);
	}
	
	void ActiveScroll2()
	{
		LevelScroll2.myScript.Is_LevelSel2 = true;
	}
	
	/// <summary>
	/// Fades and slides the theme-1 level screen out from 0.3 s to 1.0 s. Scrolling is switched off
	/// through an Invoke with zero delay.
	/// </summary>
	void SelectLevelCOut()
	{
		canclick = false;
		
		delay = 0.0f;
		
		delay += 0.3f;
		
		iTween.FadeTo(Panel_SLC.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",delay,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(CutLevel1_SLC.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",delay,"easetype",iTween.EaseType.linear));
		iTween.FadeTo(CutLevel2_SLC.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",delay,"easetype",iTween.EaseType.linear));

		iTween.MoveTo(PathnLevelObj2.gameObject,iTween.Hash("x",1.5f,"time",0.2f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.3f;
		
		iTween.MoveTo(Btn_Mg_SLC.gameObject,iTween.Hash("y",-2f,"time",0.5f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_SLC.gameObject,iTween.Hash("y",-2f,"time",0.5f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_UA_Level.gameObject,iTween.Hash("alpha",0f,"time",0,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.3f;
		
		iTween.MoveTo(SLC_UpperStrip.gameObject,iTween.Hash("x",0,"y",2f,"time",0.5f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(SLC_BackBTN.gameObject,iTween.Hash("x",0.03,"y",2f,"time",0.5f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.1f;
		
		iTween.FadeTo(Ttl_SLC.gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		Invoke ("DeActiveScroll2", 0.0f);
		print("asdads");
	}
	
	void DeActiveScroll2()
	{
		LevelScroll2.myScript.Is_LevelSel2 = false;
	}

	#endregion

	#region Dinosaur Select
	
	#region AnimIn & Out
	
	/// <summary>
	/// Parks DinoSelPanel at x 2000, turns the camera back toward the menu, fades out every dino
	/// detail and hides all purchase slots, CoinsToBuy and the unlock text.
	/// </summary>
	void DinoSelOut()
	{
		DinoSelPanel.transform.position = new Vector3(2000, 0, 0);
		
		canclick = false;
		
		Is_MoveToDs = false;
		Is_MoveToMenu = true;
		
		delay = 0.0f;
		
		for(int i = 0; i <= 4; i ++)
		{
			iTween.FadeTo(DinoDetails[i].gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",delay,"easetype",iTween.EaseType.linear));
		}
		
		Invoke("TurnoffDummyDino", 0.1f);
		
		DinoUnLock_TexT[0].GetComponent<GUIText>().text = string.Empty;

		delay += 0.4f;
		
		iTween.MoveTo(Btn_Next.gameObject,iTween.Hash("x",2f,"time",0.5f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Back.gameObject,iTween.Hash("x",-2f,"time",0.5f ,"islocal",true,"delay",0,"easetype",iTween.EaseType.linear));
		
		delay += 0.4f;
		
		iTween.FadeTo(Btn_UA_Dino.gameObject,iTween.Hash("alpha",0f,"time",0,"delay",delay,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(VideoBTNs[0].gameObject,iTween.Hash("x",0.43f,"y",-2f,"time",0.5f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		
		delay += 0.3f;

		iTween.MoveTo(DinoUpperStrip.gameObject,iTween.Hash("x",0f,"y",2f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_DS.gameObject,iTween.Hash("x",0.02,"y",2f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		delay += 0.3f;

		
		VideoBTNs[1].gameObject.SetActive(false);
		VideoBTNs[2].gameObject.SetActive(false);
		VideoBTNs[3].gameObject.SetActive(false);
		VideoBTNs[4].gameObject.SetActive(false);
		VideoBTNs[5].gameObject.SetActive(false);

		VideoBTNs[1].enabled = false;
		VideoBTNs[2].enabled = false;
		VideoBTNs[3].enabled = false;
		VideoBTNs[4].enabled = false;
		VideoBTNs[5].enabled = false;
		
		VideoCount.text = string.Empty;

		CoinsToBuy.SetActive(false);
	}
	
	/// <summary>
	/// Enters dino selection. It resets DinoCount to 0, counts the entry for the pop-up and sets
	/// the camera flags. Btn_Back's tween ends at 1.3 s and calls ClickOn. DSBtnsAnimIn runs at 0.5
	/// s to set up purchase buttons and locks.
	/// </summary>
	void DinoSelIn()
	{
		DinoSelPanel.transform.position = new Vector3(0, 0, 0);
		Back_bg.SetActive(false);
		canclick = false;
		
		audiosource.PlayOneShot(UpgradePageSound);
		Menu3DSet.SetActive (false);
		iTween.FadeTo(BG_Layer.gameObject,iTween.Hash("alpha",0.0f,"time",0.2f,"delay",0.0f,"easetype",iTween.EaseType.linear));
		BG_Quad.SetActive (true);
		
		Menu_DummyDinosaur.SetActive (false);
		
		Gui_FullScreen.SetActive(false);
		
		iTween.FadeTo(BG_Layer1.gameObject,iTween.Hash("alpha",0.5f,"time",0.2f,"delay",0.0f,"easetype",iTween.EaseType.linear));
		
		DinoUpgrade_Count ++;
		
		DinoUnlockPopUp();
		
		Invoke("TurnonDummyDino", 0.0f);
		DinoCount = 0;
		
		for(int i = 0; i <= 4; i ++)
		{
			if(i == DinoCount)
			{
				Dinosaurs[DinoCount].gameObject.SetActive (true);
				
				iTween.FadeTo(DinoDetails[i].gameObject,iTween.Hash("alpha",1f,"time",0.5f,"delay",0.3f,"easetype",iTween.EaseType.linear));
			}
			else
			{
				Dinosaurs[i].gameObject.SetActive (false);
				
				iTween.FadeTo(DinoDetails[i].gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",0.3f,"easetype",iTween.EaseType.linear));
			}
		}
		
		Is_MoveToDs = true;
		Is_MoveToMenu = false;
		
		delay = 0.1f;

		delay += 0.3f;
		
	
		iTween.MoveTo(DinoUpperStrip.gameObject,iTween.Hash("x",0f,"y",1000f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Home_DS.gameObject,iTween.Hash("x",0.02,"y",0.87f,"time",0.35f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		
		
		delay += 0.4f;
		
		iTween.MoveTo(Btn_Next.gameObject,iTween.Hash("x",0.88f,"y",0.3f,"time",0.5f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(Btn_Back.gameObject,iTween.Hash("x",0.05f,"y",0.3f,"time",0.5f ,"islocal",true,"delay",delay,"easetype",iTween.EaseType.linear , "onComplete","ClickOn" , "onCompleteTarget" , this.gameObject));
		
		iTween.FadeTo(DinoDetails[0].gameObject,iTween.Hash("alpha",1f,"time",0.35f,"delay",delay,"easetype",iTween.EaseType.linear));
		
		// The unlock-all-dinos button fades in unless all four extra dinos are already "true".
		if(PlayerPrefs.GetString(MyGameprefs.UnLckDino2) != "true" || PlayerPrefs.GetString(MyGameprefs.UnLckDino3) != "true" || PlayerPrefs.GetString(MyGameprefs.UnLckDino4) != "true" || PlayerPrefs.GetString(MyGameprefs.UnLckDino5) != "true")
		{
		iTween.FadeTo(Btn_UA_Dino.gameObject,iTween.Hash("alpha",0.5f,"time",0.5f,"delay",0.7f,"easetype",iTween.EaseType.linear));
		}
		
		delay += 0.3f;
		
		Invoke ("DSBtnsAnimIn", 0.5f);
		
		_lockSymbol.GetComponent<GUITexture>().enabled = false;
		
	}
	
	
	//--- Unlock Popup ---
	
	void DinoUnlockPopUp()
	{
		// Shows the pop-up on every third DinoSelIn: calls one and two do nothing, call three
		// opens it and resets the count.
		if(DinoUpgrade_Count == 3)
		{
			DinoUpgrade_Count = 0;
			Page_DinoPopUp.gameObject.SetActive (true);
			Is_PopUp = true;
		}
	}
	
	void DinoUnlockPopUpClose()
	{
		Page_DinoPopUp.gameObject.SetActive (false);
		Is_PopUp = false;
	}
	
	/// <summary>
	/// Delayed setup. checkForVideoBTNs must run before DinoSelection, for the same reason as in
	/// nextfun.
	/// </summary>
	void DSBtnsAnimIn ()
	{
		checkForVideoBTNs(DinoCount);
		DinoSelection ();
	}
	
	#endregion AnimIn & Out
	
	#region Next & Back Functions
	
	/// <summary>
	/// Starts the step-back coroutine at most once per scene load, guarded by isOneTime.
	/// </summary>
	void startAnimDinoSelection()
	{
		if(!isOneTime)
		{
			_lockSymbol.GetComponent<GUITexture>().enabled = false;
			StartCoroutine(animfornextandback());
			isOneTime = true;
		}
	}
	
	
	/// <summary>
	/// Fades in only the current dino's details and dims Next at index 4 and Back at 0 (alpha 0.2
	/// against 0.5). The dimming is visual only, and the range limit is in nextfun and backfun. A
	/// locked dino gets the lock symbol, the price display and a disabled Btn_Play2.
	/// </summary>
	void DinoSelection()
	{
	
		
		for(int i = 0; i <= 4; i ++)
		{
			if(i == DinoCount)
			{
				Dinosaurs[DinoCount].gameObject.SetActive (true);
				
				iTween.FadeTo(DinoDetails[i].gameObject,iTween.Hash("alpha",0.5f,"time",0.5f,"delay",0.3f,"easetype",iTween.EaseType.linear));
			}
			else
			{
				Dinosaurs[i].gameObject.SetActive (false);
				
				iTween.FadeTo(DinoDetails[i].gameObject,iTween.Hash("alpha",0f,"time",0.5f,"delay",0.3f,"easetype",iTween.EaseType.linear));
			}
			
			if(DinoCount == 4)
			{
				Btn_Next.GetComponent<GUITexture>().color = new Color (0.5f, 0.5f, 0.5f, 0.2f);
			}
			else
			{
				Btn_Next.GetComponent<GUITexture>().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
			}
			
			if(DinoCount == 0)
			{
				Btn_Back.GetComponent<GUITexture>().color = new Color (0.5f, 0.5f, 0.5f, 0.2f);
			}
			else
			{
				Btn_Back.GetComponent<GUITexture>().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
			}
		 
		}
		// Dino 0 is always playable, so only the play button and the lock text are set.
		if(DinoCount == 0) //P_Rex
		{
			_lockSymbol.GetComponent<GUITexture>().enabled = false;
			
			Btn_Play2.GetComponent<GUITexture>().enabled = true;
			
			CheckDinoLocks();
		}
		
		if(DinoCount == 1) //Tricera
		{
			if(PlayerPrefs.GetString(MyGameprefs.UnLckDino2) == "false")
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = true;
				VideoBTNs[1].enabled = true; 
				CoinsToBuy.SetActive(true);
				Btn_Play2.GetComponent<GUITexture>().enabled = false;
			}
			else
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = false;
				CoinsToBuy.SetActive(false);
				VideoBTNs[1].enabled = false;
				Btn_Play2.GetComponent<GUITexture>().enabled = true;
			}
			
			CheckDinoLocks();
		}
		
		if(DinoCount == 2) //Geno
		{
			if(PlayerPrefs.GetString(MyGameprefs.UnLckDino3) == "false")
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = true;
				VideoBTNs[1].enabled = true; 
				CoinsToBuy.SetActive(true);
				Btn_Play2.GetComponent<GUITexture>().enabled = false;
			}
			else
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = false;
				CoinsToBuy.SetActive(false);
				VideoBTNs[1].enabled = false;
				
				Btn_Play2.GetComponent<GUITexture>().enabled = true;
			}
			
			CheckDinoLocks();
		}
		
		if(DinoCount == 3) //Calmon
		{
			if(PlayerPrefs.GetString(MyGameprefs.UnLckDino4) == "false")
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = true;
				VideoBTNs[1].enabled = true; 
				CoinsToBuy.SetActive(true);
				Btn_Play2.GetComponent<GUITexture>().enabled = false;
			}
			else
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = false;
				Btn_Play2.GetComponent<GUITexture>().enabled = true;
				CoinsToBuy.SetActive(false);
				VideoBTNs[1].enabled = false;
			}
			
			CheckDinoLocks();
		}
		
		if(DinoCount == 4) //Turtle
		{
			if(PlayerPrefs.GetString(MyGameprefs.UnLckDino5) == "false")
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = true;
				VideoBTNs[1].enabled = true; 
				CoinsToBuy.SetActive(true);
				Btn_Play2.GetComponent<GUITexture>().enabled = false;
			}
			else
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = false;
				CoinsToBuy.SetActive(false);
				VideoBTNs[1].enabled = false;
				Btn_Play2.GetComponent<GUITexture>().enabled = true;
			}
			
			CheckDinoLocks();
		}
	}
	
	/// <summary>
	/// Same visibility and arrow dimming as DinoSelection, but without fades or play and purchase
	/// changes. Used when the settings home button is pressed.
	/// </summary>
	void DinoSelection1()
	{
		for(int i = 0; i <= 4; i ++)
		{
			if(i == DinoCount)
			{
				Dinosaurs[DinoCount].gameObject.SetActive (true);
			}
			else
			{
				Dinosaurs[i].gameObject.SetActive (false);
			}
			
			if(DinoCount == 4)
			{
				Btn_Next.GetComponent<GUITexture>().color = new Color (0.5f, 0.5f, 0.5f, 0.2f);
			}
			else
			{
				Btn_Next.GetComponent<GUITexture>().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
			}
			
			if(DinoCount == 0)
			{
				Btn_Back.GetComponent<GUITexture>().color = new Color (0.5f, 0.5f, 0.5f, 0.2f);
			}
			else
			{
				Btn_Back.GetComponent<GUITexture>().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
			}
		}
		
		CheckDinoLocks();
		
	}
	
	/// <summary>
	/// Sets the lock symbol and the single unlock text for DinoCount. For dino 0 it clears up to
	/// four texts, skipping missing or null entries. For unlocked dinos it clears text [0].
	/// </summary>
	void CheckDinoLocks()
	{
		if(DinoCount == 0) //P_Rex
		{
			_lockSymbol.GetComponent<GUITexture>().enabled = false;
			
			for(int i = 0; i < 4; i ++)
			{
				if(DinoUnLock_TexT.Length > i && DinoUnLock_TexT[i] != null && DinoUnLock_TexT[i].GetComponent<GUIText>() != null)
				{
					DinoUnLock_TexT[i].GetComponent<GUIText>().text = string.Empty;
				}
			}
		}
		
		if(DinoCount == 1) //Tricera
		{
			if(PlayerPrefs.GetString(MyGameprefs.UnLckDino2) == "false")
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = true;
				DinoUnLock_TexT[0].GetComponent<GUIText>().text = DinoUnLock_String[0];
				
				print("This is at Dino 2");
			}
			else
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = false;
				
				for(int i = 0; i < 4; i ++)
				{
					DinoUnLock_TexT[0].GetComponent<GUIText>().text = string.Empty;
				}
			}
		}
		
		if(DinoCount == 2) //Geno
		{
			if(PlayerPrefs.GetString(MyGameprefs.UnLckDino3) == "false")
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = true;
				DinoUnLock_TexT[0].GetComponent<GUIText>().text = DinoUnLock_String[1];
			}
			else
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = false;
				
				for(int i = 0; i < 4; i ++)
				{
					DinoUnLock_TexT[0].GetComponent<GUIText>().text = string.Empty;
				}
			}
		}
		
		if(DinoCount == 3) //Calmon
		{
			if(PlayerPrefs.GetString(MyGameprefs.UnLckDino4) == "false")
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = true;
				DinoUnLock_TexT[0].GetComponent<GUIText>().text = DinoUnLock_String[2];
			}
			else
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = false;
				
				for(int i = 0; i < 4; i ++)
				{
					DinoUnLock_TexT[0].GetComponent<GUIText>().text = string.Empty;
				}
			}
		}
		
		
		if(DinoCount == 4) //Turty
		{
			if(PlayerPrefs.GetString(MyGameprefs.UnLckDino5) == "false")
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = true;
				DinoUnLock_TexT[0].GetComponent<GUIText>().text = DinoUnLock_String[3];
			}
			else
			{
				_lockSymbol.GetComponent<GUITexture>().enabled = false;
				
				for(int i = 0; i < 4; i ++)
				{
					DinoUnLock_TexT[0].GetComponent<GUIText>().text = string.Empty;
				}
			}
		}
	}
	
	#endregion Next & Back Functions
	
	#endregion Dinosaur Select

	#region Language Loading
	
	/// <summary>
	/// Intentionally empty. No localisation runs here.
	/// </summary>
	public void LoadStringFromLang()
	{
	}
	
	#endregion Language Loading

	#region Update Coins on UI

	public	void		UpdateCoins()
	{
		// Shows the coin total. GetInt returns 0 when the key is missing.
		TotalScr.text = PlayerPrefs.GetInt(MyGameprefs.TotalScore).ToString();
	}

	//--- In app Purchase ---

	public void   UnlockAllLevels()
	{
		// Purchaser product ids 0 to 7 are passed straight through. UnlockAllLevels shares id 6
		// with Btn6, and Unlockeverything shares id 7 with Btn7.
		print("unlockalllevels");
		Purchaser.Instance.BuyProductID(6);
	}

	public void     Unlockeverything()
	{
		print ("Unlockeverything");
		Purchaser.Instance.BuyProductID(7);
	}

	/// <summary>
	/// Closes both level grids and returns to the theme panel. Lock overlays and textures are left
	/// as they are.
	/// </summary>
	public  void    Back_leves()
	{
		print ("Back_leves");
		ForestLevels.SetActive (false);
		CityLevels.SetActive (false);
		ThemeselPanel.SetActive (true);
	}
	public void Noads()
	{
		print ("noads");
		// Product id 0. The Btn1 to Btn7 methods below forward ids 1 to 7 in the same way.
		Purchaser.Instance.BuyProductID(0);
	}
	public void Btn1()
	{
		print ("Btn1");
		Purchaser.Instance.BuyProductID(1);
	}
	public void Btn2()
	{
		print ("Btn2");
		Purchaser.Instance.BuyProductID(2);
	}
	public void Btn3()
	{
		print ("Btn3");
		Purchaser.Instance.BuyProductID(3);
	}
	public void Btn4()
	{
		print ("Btn4");
		Purchaser.Instance.BuyProductID(4);
	}
	public void Btn5()
	{
		print ("Btn5");
		Purchaser.Instance.BuyProductID(5);
	}
	public void Btn6()
	{
		print ("Btn6");
		Purchaser.Instance.BuyProductID(6);
	}
	public void Btn7()
	{
		print ("Btn7");
		Purchaser.Instance.BuyProductID(7);
	}
	public void Plusebtn()
	{
		print ("reachedd");
		// Storepanel1 is the same panel that opens when a coin purchase of a dino fails.
		Storepanel1.SetActive(true);
	}
	public void Store1close()
	{
		print ("reachedd");
		Storepanel1.SetActive(false);
	}
	#endregion Update Coins on UI
}
