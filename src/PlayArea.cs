/*
 * PlayArea runs the in-game HUD and pop-up overlays of a play scene. Each frame it polls mouse
 * press and release, hit-tests the position against GUITexture screen rects, and hands the result
 * to ButtonEventDown and ButtonEventUp. Most buttons act on release, and only when the press also
 * landed on them: the press sets a flag, the release checks it and then clears every flag.
 * Overlays are shown and hidden with iTween fades and moves rather than by deactivation. Scene
 * changes set Loading_RS.levelName and then load the Loading scene. Progress and one-time help
 * state live in PlayerPrefs keys from MyGameprefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayArea : MonoBehaviour {

	/// <summary>
	/// Assigned in Awake, so the most recently awakened instance wins; Update also reads
	/// Text_Total_Lc through it, and other scripts reach the public entry points such as
	/// LevelCompleteIn or TimesUpIn through it.
	/// </summary>
	public static PlayArea 	mYScript;

	/// <summary>
	/// HUD texts; Start sizes them from screen width. LevelCompleteIn, LevelFailIn and SavemeClose
	/// disable them, and only SavemeDone enables them again.
	/// </summary>
	public GUIText 	Text_Time;
	public GUIText 	Text_Score;
	public GUIText 	Text_TargetCount;
	public GUIText 	Text_TargetDone;
	
	/// <summary>
	/// Pause overlay pieces; they stay in place and are only faded, by PauseIn up to alpha 0.5 and
	/// by PauseOut down to 0.
	/// </summary>
	public GUITexture  	PausePanel;
	public GUITexture  	TtlPause;

	public GUITexture  	Btn_Pause;
	public GUITexture  	Btn_Resume;
	public GUITexture  	Btn_Retry;
	public GUITexture  	Btn_Home;
	public GUITexture  	Btn_Mg;

	/// <summary>
	/// On-screen movement and jump controls; PauseOut and SavemeDone bring them back after the
	/// result and pause paths fade them out.
	/// </summary>
	public GUITexture	Btn_JoyStic1;
	public GUITexture	Btn_JoyStic2;
	public GUITexture	Btn_JoyStic3;
	public GUITexture	Btn_JoyStic4;
	public GUITexture	Btn_Jump;

	/// <summary>
	/// Full-screen dimming layer, faded to alpha 0.25 behind the pause menu and the times-up panel.
	/// </summary>
	public GUITexture  	BlackPNG;
	
	public GUITexture  	TimePanel;
	public GUITexture  	ScorePanel;
	public GUITexture  	TargetPanel;

	public GUITexture  	Btn_Target;
	/// <summary>
	/// Btn_Target shows Btn_Target1 while TargetPanelNew is lowered and Btn_Target2 while it is
	/// raised.
	/// </summary>
	public Texture 		Btn_Target1, Btn_Target2;
	/// <summary>
	/// Set to true when a release on Btn_Retry_Lc is accepted, just before the scene change.
	/// </summary>
	public bool NextLevel;

	public GameObject 	FailPopUP;
	public GUITexture 	Ttl_LC;
	public GUITexture 	Panel_LC;
	public GUITexture 	Stars1;
	public GUITexture 	Stars2;
	public GUITexture 	Stars3;

	public GUITexture 	ScorePanle;

	public GUITexture 	Btn_Retry_Lc;
	public GUITexture 	Btn_Watch_Video;
	public GUITexture 	Unlockeverythi;
	public GUITexture 	Doublecoins;
	public GUITexture 	Btn_Home_Lc;
	public GUITexture 	Btn_Home_Lc2;
	public GUITexture 	Btn_Mg_LC;

	public GUITexture 	Rays;
	public GUITexture 	Ttl_LC_Glow;

	public GUIText 	Text_Score_Lc;
	public GUIText 	Text_Total_Lc;
	public GUIText 	Text_Time_Lc;

	/// <summary>
	/// Set by a press on Btn_Watch_Video and cleared by every release.
	/// </summary>
	public bool isWatchVideoClicked;
	
	public GUITexture 	Btn_Cam;

	public GUITexture 	Ttl_Lf;
	public GUITexture 	Panel_Lf;
	public GUITexture 	StarsAll;
	public GUITexture 	Btn_Retry_LF;
	public GUITexture 	Btn_Home_LF;
	public GUITexture 	Btn_Mg_LF;

	public GUITexture 	PopUpLevelFail;

	/// <summary>
	/// Press flags for the buttons whose name ends in _LF. ButtonEventDown sets one when a press
	/// lands on that button, and ButtonEventUp acts only if the flag is set and then clears it, so
	/// a press that slides off cancels.
	/// </summary>
	bool Is_Btn_Retry_LF;
	bool Is_Btn_Home_LF;
	bool Is_Btn_Mg_LF;

	public GameObject 	MissionsTask;
	public GUITexture	Panel_Task;
	/// <summary>
	/// True between a press inside Panel_Task and the next release; ButtonEventUp resets it on
	/// every release.
	/// </summary>
	public bool 		Is_Panel_Task;

	/// <summary>
	/// Gates the pause button, so pausing is only possible once GameOn or a task-panel release has
	/// started play.
	/// </summary>
	public bool 		Is_GameStarted;

	public GUITexture 	Ttl_TimesUp;
	public GameObject 	Sound_TimeUp;
	public GameObject   Sound_LevelComp;
	public GameObject   Sound_LevelComp1;
	public GameObject   Sound_LevelComp2;
	public GameObject   Sound_LevelFail;

	/// <summary>
	/// Read from PlayerPrefs in Start. Value 1 hides the target counter, the target panel and
	/// Btn_Target.
	/// </summary>
	private float 		gameMode;

	public GameObject   TargetPanelNew;

	/// <summary>
	/// Help arrow pointing at Btn_Target; alpha 0 hides it and alpha 0.5 shows it.
	/// </summary>
	public GUITexture   TargetBtnHelp;
	public GUIText	TargetBtnHelp_Text;

	/// <summary>
	/// Pop-up moved on and off screen by ExitPopUp_In and ExitPopUp_Out rather than toggled active.
	/// </summary>
	public GameObject   ExitPopUp;
	public GUITexture   Btn_YesExit;
	public GUITexture   Btn_NoExit;

	public GUIText	Help1_Text1;
	public GUIText	Help1_Text2;

	public GUIText	Intro_Text;


	public GameObject MoreGames;



	public int CurrentLevel;

	static string subject = "Dinosaurhunter Dinosaurgames";
	static string body = "https://store.example/apps/details?id=com.example.dinogame";

	/// <summary>
	/// Whether TargetPanelNew is raised; the Btn_Target handler flips it and PauseIn forces it back
	/// to false.
	/// </summary>
	bool Is_Up;

	public GameObject Text_Congo;

	/// <summary>
	/// Running start offset in seconds; LevelUpPopup adds to it after each element to stagger the
	/// reveal.
	/// </summary>
	float delay;

	public GameObject Savem_panel;

	/// <summary>
	/// These start as true, so until the first release clears them, a release over these buttons is
	/// accepted even without a matching press.
	/// </summary>
	public bool Is_Btn_Retry_Lc = true;
	public bool Is_Btn_Home_Lc = true;

	/// <summary>
	/// Runs before Start, so mYScript is usable by other objects' Start methods.
	/// </summary>
	void Awake()
	{
		mYScript = this;
		// Turns background music back on, since LevelCompleteIn and LevelFailIn disable this
		// AudioSource. The scene must contain an object named Sound_PlayArea with an AudioSource,
		// or these lines throw.
		if(GameObject.Find("Sound_PlayArea").GetComponent<AudioSource>().enabled==false)
		{
			GameObject.Find("Sound_PlayArea").GetComponent<AudioSource>().enabled=true;
		}
	}

	void Start()
	{

		// Font sizes scale with screen width using integer division: at 1280 px wide, 1280/40 =
		// 32, 1280/30 = 42 (42.67 truncated) and 1280/35 = 36.
		Text_Time.fontSize = Screen.width/40;
		Text_Score.fontSize = Screen.width/40;
		Text_TargetCount.fontSize = Screen.width/30;
		Text_TargetDone.fontSize = Screen.width/30;
		
		Text_Score_Lc.fontSize = Screen.width/35;
		Text_Total_Lc.fontSize = Screen.width/35;
		Text_Time_Lc.fontSize = Screen.width/35;
		
		// The level index is read from the scene's own key, Current1Level in Snow_Final and
		// Current2Level elsewhere, and LevelCompleteIn uses it to decide when to call BarsOff.
		CurrentLevel = PlayerPrefs.GetInt(Application.loadedLevelName == "Snow_Final" ? MyGameprefs.Current1Level : MyGameprefs.Current2Level);
		
		// When GameTimerHandler is in mode 1, the first two joystick buttons fade in to 0.25 at
		// once; otherwise that fade waits for GameOn or a release on the task panel.
		if(GameTimerHandler.myScript.gameMode==1)
		{
			iTween.FadeTo(Btn_JoyStic1.gameObject,iTween.Hash("alpha",0.25, "time", 0.2,"delay",0.5, "easetype", iTween.EaseType.linear));
			iTween.FadeTo(Btn_JoyStic2.gameObject,iTween.Hash("alpha",0.25, "time", 0.2,"delay",0.5, "easetype", iTween.EaseType.linear));
		}
		
		// GetInt returns 0 when the key is missing, so target UI stays visible unless mode 1 was
		// stored.
		gameMode = PlayerPrefs.GetInt(MyGameprefs.GameMode);
		if(gameMode==1)
		{
			TargetPanel.enabled=false;
			Text_TargetCount.text=string.Empty;
			Text_TargetDone.text=string.Empty;
			Btn_Target.gameObject.SetActive(false);
		}
		
		// One entry per layer, all 32 of them; 0 keeps the camera's far clip plane. Layers 10, 11
		// and 12 stop rendering beyond 50 units.
		float[] distances = new float[32];
		distances[10]=50f;
		distances[11]=50f;
		distances[12]=50f;
		Camera.main.layerCullDistances = distances;

		if(TargetBtnHelp_Text!=null)
		{
			TargetBtnHelp_Text.text = languageSetup.mee.getTxtFromXml("taparrow");
		}
		// Is_TargetHelpNeed "true" means the help was already shown, so its text starts fully
		// transparent.
		if(PlayerPrefs.GetString(MyGameprefs.Is_TargetHelpNeed)=="true" && TargetBtnHelp_Text!=null)
		{
			TargetBtnHelp_Text.GetComponent<GUIText>().color = new Color(0.0f, 0.0f, 0.0f, 0);
		}

		if(Help1_Text1 != null && Help1_Text2 !=null)
		{
			Help1_Text1.text = languageSetup.mee.getTxtFromXml("helpmove");
			Help1_Text2.text = languageSetup.mee.getTxtFromXml("helpjump");
		}

		if(Intro_Text!=null)
		{
			Intro_Text.text = "Ever wondered what a dinosaur would do in 2017?" +
							"\nTake a short intro to know a dinosaur's first steps in 2017."
							+"\nThis is just the beginning!" 
							+"\nMany more adventures await you in this city!!"
								+"\nTip : Cause destruction to earn points!";
		}
		if(Text_Congo!=null)
		{
			// The localized text for "afterintro" replaces this literal right away, so only the
			// localized text is shown.
			Text_Congo.GetComponent<GUIText>().text= "Good! You've taken baby steps!\n"+
													"Keep playing to explore other dinosaurs,\n"+
													"themes and many more deadly challenges.";
			Text_Congo.GetComponent<GUIText>().text = languageSetup.mee.getTxtFromXml("afterintro");
		}
	}

	/// <summary>
	/// Total score is read from PlayerPrefs on every frame, so it reflects any change another
	/// script stores.
	/// </summary>
	void Update () {
		mYScript.Text_Total_Lc.text = PlayerPrefs.GetInt(MyGameprefs.TotalScore).ToString();
        // Input is ignored while GUIRatePopUP.Is_PopUpon is set. Press is handled before release,
        // so a click that starts and ends in one frame still pairs its flags.
        if (!GUIRatePopUP.Is_PopUpon && Input.GetMouseButtonDown(0))
        { 
            ButtonEventDown(Input.mousePosition);
        }
        if (!GUIRatePopUP.Is_PopUpon && Input.GetMouseButtonUp(0))
        { 
            ButtonEventUp(Input.mousePosition);
        }

		// Shows "done / total" from ForestTaskScript.myScript, e.g. 3 done of 5 gives "3 / 5". It
		// is rewritten every frame, so the "total / " text that GameOn and ButtonEventUp write is
		// replaced on the next frame; both scene branches build the same string.
		if(gameMode != 1)
		{
			if(Application.loadedLevelName=="Snow_Final")
			{
				Text_TargetCount.text = string.Empty + ForestTaskScript.myScript.TargetCountDone + " / " + ForestTaskScript.myScript.TargetCount ;
			}
			else
			{
				Text_TargetCount.text = string.Empty +  ForestTaskScript.myScript.TargetCountDone + " / " + ForestTaskScript.myScript.TargetCount ;
			}
		}
		else
		{
			Text_TargetCount.text=string.Empty;
		}
	}

	/// <summary>
	/// Every button test below is independent, with no else, so one press can trigger several
	/// buttons if their rects overlap. Nothing runs while HelpPopUp._helpIsDisplayed is set.
	/// </summary>
	void ButtonEventDown (Vector3 Pos) {


		if(HelpPopUp._helpIsDisplayed)
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 000000");
			return;
		}

		//Btn_Pause
		if(Btn_Pause.GetScreenRect().Contains(Pos) && Is_GameStarted && Btn_Pause.GetComponent<GUITexture>().color.a>=0.5f)
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 暂停");
			// PauseIn animates with time still running. TimeOff is invoked one second later in
			// scaled time, after the slowest fade ends (0.5 s delay + 0.2 s = 0.7 s), and only
			// then is time frozen.
			PauseIn();
			Invoke("TimeOff",1);


			// Calls the Java method showAd with "intervalpause" on the current Android activity
			// through JNI.
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")){    
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
					jo.Call("showAd","intervalpause");
				}
			}
		}

		//Btn_Resume
		if(Btn_Resume.GetScreenRect().Contains(Pos) && Btn_Resume.GetComponent<GUITexture>().color.a>=0.5f)
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 222222");
			// Cancelling matters when Resume is hit within the first second: the pending TimeOff
			// would otherwise freeze the game after it resumed.
			CancelInvoke("TimeOff");
			Time.timeScale = 1;
			PauseOut ();
		}
		
		//Btn_Retry
		if(Btn_Retry.GetScreenRect().Contains(Pos) && Btn_Retry.GetComponent<GUITexture>().color.a>=0.5f)
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 333333");
			// Time.timeScale carries across scene loads, so it is reset before leaving in case the
			// game is still frozen from the pause.
			Time.timeScale = 1;
			// Reloads the current scene by passing its name through the Loading scene.
			Loading_RS.levelName = Application.loadedLevelName;
			Application.LoadLevel("Loading");
		}
		
		//Btn_Home
		if(Btn_Home.GetScreenRect().Contains(Pos) && Btn_Home.GetComponent<GUITexture>().color.a>=0.5f)
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 444444");
			Time.timeScale = 1;
			// Stores "false" in FromGame before returning to Menu, unlike the result-screen exits,
			// which store "LF", "LC" or an empty string.
			PlayerPrefs.SetString(MyGameprefs.FromGame,"false");
			Loading_RS.levelName = "Menu";
			Application.LoadLevel("Loading");
		}
		
		//Panel_Task
		if(Panel_Task.GetScreenRect().Contains(Pos))
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 555555");
			Is_Panel_Task=true;
		}
		
		
		//Is_Btn_Retry_LF
		if(Btn_Retry_LF.GetScreenRect().Contains(Pos))
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 666666");
			Is_Btn_Retry_LF=true;
			// Darkened to alpha 0.2 as press feedback; ButtonEventUp restores 0.5 on every
			// release.
			Btn_Retry_LF.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.2f);
		}
		
		if(Btn_Home_LF.GetScreenRect().Contains(Pos))
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 777777");
			Is_Btn_Home_LF=true;
			Btn_Home_LF.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.2f);
		}

		
		if(Btn_Mg_LC.GetScreenRect().Contains(Pos))
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 888888");
			print("facebook");
		}
		
		if(Btn_Retry_Lc.GetScreenRect().Contains(Pos))
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 ！！！！！！");
			Is_Btn_Retry_Lc=true;
		}
		
		// && binds tighter than ||, so Btn_Home_Lc2 is only tested when it is assigned. Only
		// Btn_Home_Lc's rect is checked on release.
		if(Btn_Home_Lc.GetScreenRect().Contains(Pos) || Btn_Home_Lc2!=null && Btn_Home_Lc2.GetScreenRect().Contains(Pos))
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 999999");
			print("share");
			
			Is_Btn_Home_Lc=true;
			print("facebook");
		}
		
		// Acts on the press itself, not on a paired release; the reward is handled by AdsManager.
		if(Btn_Watch_Video.GetScreenRect().Contains(Pos))
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 @@@@@@");

			isWatchVideoClicked=true;

			AdsManager.Instance.ShowRewardedVideo(RewardType.Coins);
		}
		
		// Also acts on press; requests product 7, the same product as Unlockeverything().
		if(Unlockeverythi.GetScreenRect().Contains(Pos))
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 ######");
			print("Unlockeverythi");
			Purchaser.Instance.BuyProductID(7);
		}
		
		if(Doublecoins.GetScreenRect().Contains(Pos))
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 ￥￥￥￥￥￥");
			print("DoubleCoins");
			AdsManager.Instance.ShowRewardedVideo(RewardType.doublecoins);
		}
		
		// The activeInHierarchy test skips the button after Start deactivates it in game mode 1.
		// Each tap toggles TargetPanelNew between local y 0 (raised) and 0.2, and the button
		// between 0.78 and 0.92, over 0.5 s.
		if(Btn_Target.GetScreenRect().Contains(Pos) && Btn_Target.gameObject.activeInHierarchy)
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 %%%%%%");
			if(!Is_Up)
			{
				iTween.MoveTo( TargetPanelNew.gameObject,iTween.Hash( "y", 0,"time",0.5f, "islocal", true,"delay",0, "easetype", iTween.EaseType.easeInOutSine ));
				iTween.MoveTo( Btn_Target.gameObject,iTween.Hash( "y", 0.78,"time",0.5f, "islocal", true,"delay",0, "easetype", iTween.EaseType.easeInOutSine ));
				Btn_Target.texture = Btn_Target2;
				Is_Up=true;
			}
			else
			{
				iTween.MoveTo( TargetPanelNew.gameObject,iTween.Hash( "y", 0.2,"time",0.5f, "islocal", true,"delay",0, "easetype", iTween.EaseType.easeInOutSine ));
				iTween.MoveTo( Btn_Target.gameObject,iTween.Hash( "y", 0.92,"time",0.5f, "islocal", true,"delay",0, "easetype", iTween.EaseType.easeInOutSine ));
				Btn_Target.texture = Btn_Target1;
				Is_Up=false;
			}
			// Any use of the target button hides the help arrow and stores Is_TargetHelpNeed as
			// "true", so Start keeps the help text hidden in later sessions.
			TargetBtnHelp.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0);
			if(TargetBtnHelp_Text!=null)
			{
				TargetBtnHelp_Text.GetComponent<GUIText>().color = new Color(0.0f, 0.0f, 0.0f, 0);
			}
			PlayerPrefs.SetString(MyGameprefs.Is_TargetHelpNeed,"true");
		}
		
		if(Btn_YesExit.GetScreenRect().Contains(Pos))
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 ……………………");
			// ExitPopUp_Out also restores time; then the GameTimerHandler timer field is set to 0.
			ExitPopUp_Out();
			GameTimerHandler.myScript. mf_LevelCompleteTimer =0 ;

		}
		
		if(Btn_NoExit.GetScreenRect().Contains(Pos))
		{
			Debug.LogError("@@@@@@@@@@ 测试测试测试 &&&&&&&");
			
			ExitPopUp_Out();
		}
	}
	
	/// <summary>
	/// Freezes time while the pop-up is up; ExitPopUp_Out undoes both steps.
	/// </summary>
	public void ExitPopUp_In()
	{
		ExitPopUp.transform.position = Vector3.zero;
		Time.timeScale=0;
		
	}
	
	public void ExitPopUp_Out()
	{
		// Moving the parent to x -1.5 shifts its GUI elements outside the visible 0 to 1 viewport
		// range.
		ExitPopUp.transform.position = new Vector3(-1.5f,0,0);
		Time.timeScale=1;
		
	}
	
	/// <summary>
	/// Starts play without the task-panel help checks in ButtonEventUp. TaskOut is only called in
	/// the Snow_Final and Desert_Final scenes.
	/// </summary>
	public void GameOn()
	{
		print("here");
		Time.timeScale = 1;
		Is_GameStarted = true;
		if(Application.loadedLevelName=="Snow_Final")
		{
			MissionsTask.GetComponent<ForestTaskScript>().TaskOut();
		}
		else if (Application.loadedLevelName == "Desert_Final")
		{
			MissionsTask.GetComponent<ForestTaskScript> ().TaskOut ();
		}
		iTween.FadeTo(Btn_JoyStic1.gameObject,iTween.Hash("alpha",0.25, "time", 0.2,"delay",0.5, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic2.gameObject,iTween.Hash("alpha",0.25, "time", 0.2,"delay",0.5, "easetype", iTween.EaseType.linear));
		if(Application.loadedLevelName=="Snow_Final")
		{
			Text_TargetCount.text= string.Empty +  ForestTaskScript.myScript.TargetCount + " / ";
		}
		else if (Application.loadedLevelName == "Desert_Final")
		{
			Text_TargetCount.text = string.Empty + ForestTaskScript.myScript.TargetCount + " / " ;
		}
		print("Game On");
	}

	/// <summary>
	/// Release handler. It pairs each release with the press flag set in ButtonEventDown and resets
	/// the flags and button colours afterwards, whatever was hit.
	/// </summary>
	void ButtonEventUp (Vector3 Pos) {

		if(HelpPopUp._helpIsDisplayed)
		{
			return;
		}

		
		//Panel_Task
		// Tap-to-close requires a press that began inside the panel and a release inside it, so a
		// swipe across it is ignored; in game mode 1 it never closes this way.
		if(Panel_Task.GetScreenRect().Contains(Pos) && Is_Panel_Task && Panel_Task.gameObject.activeInHierarchy==true && PlayerPrefs.GetInt(MyGameprefs.GameMode)!=1)
		{
			// Shows the help arrow the first time only: "false" means not yet shown, and writing
			// "true" keeps this branch from running again.
			if(PlayerPrefs.GetString(MyGameprefs.Is_TargetHelpNeed) == "false")
			{
				TargetBtnHelp.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
				if(TargetBtnHelp_Text!=null)
				{
					TargetBtnHelp_Text.GetComponent<GUIText>().color = new Color(0.0f, 0.0f, 0.0f, 1);
				}
				PlayerPrefs.SetString(MyGameprefs.Is_TargetHelpNeed,"true");
			}

			// Before Is_GameNew exists (LCBtnsAnimIn and LFBtnsAnimIn create it), the help is
			// shown on every task-panel release regardless of the flag above.
			if(!PlayerPrefs.HasKey(MyGameprefs.Is_GameNew))
			{
				TargetBtnHelp.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
				if(TargetBtnHelp_Text!=null)
				{
					TargetBtnHelp_Text.GetComponent<GUIText>().color = new Color(0.0f, 0.0f, 0.0f, 1);
				}
			}

			if(!HelpPopUp._helpIsDisplayed)
			{
				// Restores normal speed in case the task panel was shown while time was frozen,
				// then enables the pause button through Is_GameStarted.
				Time.timeScale=1;
				Is_GameStarted = true;
				print(Is_GameStarted);
                if (Application.loadedLevelName == "Snow_Final")
                {
					MissionsTask.GetComponent<ForestTaskScript>().TaskOut();
                }
				else if (Application.loadedLevelName == "Desert_Final")
				{
					MissionsTask.GetComponent<ForestTaskScript> ().TaskOut ();
				}
                iTween.FadeTo(Btn_JoyStic1.gameObject,iTween.Hash("alpha",0.25, "time", 0.2,"delay",0.5, "easetype", iTween.EaseType.linear));
				iTween.FadeTo(Btn_JoyStic2.gameObject,iTween.Hash("alpha",0.25, "time", 0.2,"delay",0.5, "easetype", iTween.EaseType.linear));
			}

			if(Application.loadedLevelName=="Snow_Final")
			{
				Text_TargetCount.text= string.Empty +  ForestTaskScript.myScript.TargetCount + " / " ;
			}
			else if (Application.loadedLevelName == "Desert_Final")
			{
				Text_TargetCount.text = string.Empty + ForestTaskScript.myScript.TargetCount + " / " ;
			}
		}
		Is_Panel_Task=false;
		
		//Btn_Retry_LF
		if(Btn_Retry_LF.GetScreenRect().Contains(Pos) && Is_Btn_Retry_LF)
		{
			PlayerPrefs.SetString(MyGameprefs.FromGame,"LF");
			Loading_RS.levelName = "Menu";
			Application.LoadLevel("Loading");
		}
		
		//Btn_Home_LF
		if(Btn_Home_LF.GetScreenRect().Contains(Pos) && Is_Btn_Home_LF)
		{
			Loading_RS.levelName = "Menu";
			Application.LoadLevel("Loading");
		}
		
		// Cleared and recoloured after every release, so the next press has to start the gesture
		// again.
		Is_Btn_Retry_LF=false;
		Btn_Retry_LF.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		
		Is_Btn_Home_LF=false;
		Btn_Home_LF.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		

		//Is_Btn_Retry_Lc
		if(Btn_Retry_Lc.GetScreenRect().Contains(Pos) && Is_Btn_Retry_Lc)
		{
			NextLevel = true;
			if(Application.loadedLevelName=="Snow_Final")
			{
				if(ForestTaskScript.myScript.CurrentLevel>=10)
				{
					PlayerPrefs.SetString(MyGameprefs.FromGame,string.Empty);
					Loading_RS.levelName = "Menu";
					Application.LoadLevel("Loading");
				}
				else
				{
					PlayerPrefs.SetInt(MyGameprefs.Current1Level,ForestTaskScript.myScript.CurrentLevel+1);
					PlayerPrefs.SetString(MyGameprefs.FromGame,"LC");
					Loading_RS.levelName = "Menu";
					Application.LoadLevel("Loading");
				}
			}
			else
			{
				if(ForestTaskScript.myScript.CurrentLevel>=10)
				{
					PlayerPrefs.SetString(MyGameprefs.FromGame,string.Empty);
					Loading_RS.levelName = "Menu";
					Application.LoadLevel("Loading");
				}
				else
				{
					PlayerPrefs.SetInt(MyGameprefs.Current2Level,ForestTaskScript.myScript.CurrentLevel+1);
					PlayerPrefs.SetString(MyGameprefs.FromGame,"LC");
					Loading_RS.levelName = "Menu";
					Application.LoadLevel("Loading");
				}
			}
		}
		
	
		//Btn_Home_Lc
		// Unlike the other result buttons, this one needs no matching press flag, so any release
		// over it leaves the scene.
		if(Btn_Home_Lc.GetScreenRect().Contains(Pos))
		{
			print("Comp");
			Loading_RS.levelName = "Menu";
			Application.LoadLevel("Loading");
		}
		
		// Reset after every release, which also ends the initial true state of these two flags.
		Is_Btn_Retry_Lc=false;
		Btn_Retry_Lc.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		
		Is_Btn_Home_Lc=false;
		Btn_Home_Lc.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		
		isWatchVideoClicked=false;
		Btn_Watch_Video.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);

	}
	
	/// <summary>
	/// Collapses the target panel and resets Is_Up so the next tap raises it. The pause items fade
	/// in 0.1 s apart (delays 0 to 0.5) while the play controls fade out at once.
	/// </summary>
	void PauseIn()
	{
		
		iTween.MoveTo( TargetPanelNew.gameObject,iTween.Hash( "y", 0.2,"time",0.5f, "islocal", true,"delay",0, "easetype", iTween.EaseType.easeInOutSine ));
		iTween.MoveTo( Btn_Target.gameObject,iTween.Hash( "y", 0.92,"time",0.2f, "islocal", true,"delay",0, "easetype", iTween.EaseType.easeInOutSine ));
		Btn_Target.texture = Btn_Target1;
		iTween.FadeTo(Btn_Target.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		
		Is_Up=false;
		
		iTween.FadeTo(Btn_Pause.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(BlackPNG.gameObject,iTween.Hash("alpha",0.25, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(PausePanel.gameObject,iTween.Hash("alpha",0.5, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(TtlPause.gameObject,iTween.Hash("alpha",0.5, "time", 0.2,"delay",0.1, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_Resume.gameObject,iTween.Hash("alpha",0.5, "time", 0.2,"delay",0.2, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_Retry.gameObject,iTween.Hash("alpha",0.5, "time", 0.2,"delay",0.3, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_Home.gameObject,iTween.Hash("alpha",0.5, "time", 0.2,"delay",0.4, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_Mg.gameObject,iTween.Hash("alpha",0.5, "time", 0.2,"delay",0.5, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_JoyStic1.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic2.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic3.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic4.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
	}
	
	/// <summary>
	/// Mirror of PauseIn with the stagger reversed. It must run after timeScale is back to 1,
	/// because the tweens advance on scaled time. Joysticks 1 and 2 return to 0.5, joysticks 3 and
	/// 4 to 0.25.
	/// </summary>
	void PauseOut()
	{
		iTween.FadeTo(Btn_Pause.gameObject,iTween.Hash("alpha",0.5, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_Target.gameObject,iTween.Hash("alpha",0.5, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(BlackPNG.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0.5, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(PausePanel.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0.5, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(TtlPause.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0.4, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_Resume.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0.3, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_Retry.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0.2, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_Home.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0.1, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_Mg.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_JoyStic1.gameObject,iTween.Hash("alpha",0.5, "time", 0.2,"delay",0.5, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic2.gameObject,iTween.Hash("alpha",0.5, "time", 0.2,"delay",0.5, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic3.gameObject,iTween.Hash("alpha",0.25, "time", 0.2,"delay",0.5, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic4.gameObject,iTween.Hash("alpha",0.25, "time", 0.2,"delay",0.5, "easetype", iTween.EaseType.linear));

	}

	/// <summary>
	/// Invoked by name from the pause handler; CancelInvoke("TimeOff") in the Resume handler
	/// depends on this exact name.
	/// </summary>
	void TimeOff()
	{
		Time.timeScale = 0;
	}
	
	/// <summary>
	/// Ends play on success. It mutes background music, plays the sound, idles the dinosaur through
	/// DinoCtrl_F, hides controls and HUD, and opens LevelUpPopup after 2 s.
	/// </summary>
	public void LevelCompleteIn()
	{

		// Only levels 3, 6 and 9, with CurrentLevel read in Start, call ForestTaskScript's
		// BarsOff.
		if(CurrentLevel ==3 || CurrentLevel ==6 || CurrentLevel ==9)
		{
		ForestTaskScript.myScript.BarsOff ();
		}


		if(GameObject.Find("Sound_PlayArea").GetComponent<AudioSource>().enabled==true)
		{
			GameObject.Find("Sound_PlayArea").GetComponent<AudioSource>().enabled=false;
		}
		Sound_LevelComp.GetComponent<AudioSource>().Play();
		if(Application.loadedLevelName=="Snow_Final")
		{
			DinoCtrl_F.myScript.MakeIdle();
		}
		else 
		{
			DinoCtrl_F.myScript.MakeIdle();
		}

		iTween.FadeTo(Btn_Pause.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Target.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_JoyStic1.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic2.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic3.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic4.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Cam.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		
		iTween.MoveTo( TargetPanelNew.gameObject,iTween.Hash( "y", 0.2,"time",0.5f, "islocal", true,"delay",0, "easetype", iTween.EaseType.easeInOutSine ));
		
		Btn_JoyStic1.gameObject.SetActive(false);
		Btn_JoyStic2.gameObject.SetActive(false);

		TimePanel.enabled=false;
		ScorePanel.enabled=false;
		TargetPanel.enabled=false;
		
		Text_Time.enabled=false;
		Text_Score.enabled=false;
		Text_TargetCount.enabled=false;
		Text_TargetDone.enabled=false;
		
		// Invoke uses scaled time, so this 2 s wait only passes while timeScale is above 0.
		Invoke("LevelUpPopup",2);

		TargetBtnHelp.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0);

		if(TargetBtnHelp_Text!=null)
		{
			TargetBtnHelp_Text.GetComponent<GUIText>().color = new Color(0.0f, 0.0f, 0.0f, 0);
		}
		
	}
	
	/// <summary>
	/// Updates unlocks, then reveals the result panel in stages. Tracing delay: Panel_LC 0, Rays
	/// 0.5, Ttl_LC_Glow 0.7, title and Stars3 1.2, score panel and texts 1.7, Btn_Retry_Lc,
	/// Btn_Watch_Video, Unlockeverythi and Doublecoins 2.3, Btn_Mg_LC and the home buttons 2.5 s.
	/// </summary>
	public void LevelUpPopup()
	{

		Sound_LevelComp1.GetComponent<AudioSource>().Play();
		Sound_LevelComp2.GetComponent<AudioSource>().Play();

		CheckUnLocks();
		Check_UnLckAllPopUps();

		delay = 0;
		
		iTween.FadeTo(BlackPNG.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		
		
		iTween.FadeTo(Panel_LC.gameObject,iTween.Hash("alpha",0.5f, "time", 0.35,"delay",delay, "easetype", iTween.EaseType.linear));
		delay += 0.5f;
		iTween.FadeTo(Rays.gameObject,iTween.Hash("alpha",0.5f, "time", 0.35,"delay",delay, "easetype", iTween.EaseType.linear));
		delay += 0.2f;
		iTween.FadeTo(Ttl_LC_Glow.gameObject,iTween.Hash("alpha",0.5f, "time", 0.35,"delay",delay, "easetype", iTween.EaseType.linear));
		delay += 0.5f;
		
		iTween.MoveTo( Ttl_LC.gameObject,iTween.Hash( "x", 0.65,"y", 0.59, "time",0.25f, "islocal", true,"delay",delay, "easetype", iTween.EaseType.easeInOutExpo ));
		iTween.FadeTo(Stars3.gameObject,iTween.Hash("alpha",0.5, "time", 0.2,"delay",delay, "easetype", iTween.EaseType.linear));
		
		delay += 0.5f;
		iTween.FadeTo(ScorePanle.gameObject,iTween.Hash("alpha",0.5, "time", 0.2,"delay",delay, "easetype", iTween.EaseType.linear));
		
		
		iTween.MoveTo(Text_Score_Lc.gameObject,iTween.Hash( "x", 0.77,"time",0.2f, "islocal", true,"delay",delay, "easetype", iTween.EaseType.easeInOutExpo ));
		iTween.MoveTo(Text_Time_Lc.gameObject,iTween.Hash( "x", 0.77,"time",0.2f, "islocal", true,"delay",delay, "easetype", iTween.EaseType.easeInOutExpo ));
		iTween.MoveTo(Text_Total_Lc.gameObject,iTween.Hash( "x", 0.77,"time",0.2f, "islocal", true,"delay",delay, "easetype", iTween.EaseType.easeInOutExpo ));
		
		delay += 0.6f;
		iTween.MoveTo(Btn_Retry_Lc.gameObject,iTween.Hash( "x", 1.07,"y",0, "time",0.2f, "islocal", true,"delay",delay, "easetype", iTween.EaseType.easeInOutExpo ));
		
		iTween.MoveTo(Btn_Watch_Video.gameObject,iTween.Hash( "x", 0.99,"y",0.28, "time",0.2f, "islocal", true,"delay",delay, "easetype", iTween.EaseType.easeInOutExpo ));

		iTween.MoveTo(Unlockeverythi.gameObject,iTween.Hash( "x", 0.87,"y",0.15, "time",0.2f, "islocal", true,"delay",delay, "easetype", iTween.EaseType.easeInOutExpo ));

		iTween.MoveTo(Doublecoins.gameObject,iTween.Hash( "x", 0.63,"y",0.15, "time",0.2f, "islocal", true,"delay",delay, "easetype", iTween.EaseType.easeInOutExpo ));
		
		delay += 0.2f;
		iTween.MoveTo(Btn_Mg_LC.gameObject,iTween.Hash( "x", 0.86,"y",-0.01, "time",0.2f, "islocal", true,"delay",delay, "easetype", iTween.EaseType.easeInOutExpo ));
		
		iTween.MoveTo(Btn_Home_Lc.gameObject,iTween.Hash( "x", 0.44,"y",-0.01, "time",0.2f, "islocal", true,"delay",delay, "easetype", iTween.EaseType.easeInOutExpo ));
		
		if(Btn_Home_Lc2!=null)
		iTween.MoveTo(Btn_Home_Lc2.gameObject,iTween.Hash( "x", 0.65,"y",-0.01, "time",0.2f, "islocal", true,"delay",delay, "easetype", iTween.EaseType.easeInOutExpo ));

	
		
		if(Application.loadedLevelName=="Snow_Final")
		{
			// Copies the in-game score text from DinoCollider_F; both scene branches do the same.
			Text_Score_Lc.text = DinoCollider_F.myScript.Text_ScoreInGame.text;
		}
		else
		{
			Text_Score_Lc.text = DinoCollider_F.myScript.Text_ScoreInGame.text;
		}
		
		// Passes the LevelComplete page and the AdsManager's own configured delay to AdsManager.
		AdsManager.Instance.SetStatusWithDelay(ReachedPage.LevelComplete, AdsManager.Instance.levelCompleteAdDelay);

	}
	
	/// <summary>
	/// On the first run (no Is_GameNew key), it slides Text_Congo into view, plays Btn_Home_Lc2's
	/// animator, then creates the key. Later runs set PlayCount 1 on the three regular buttons
	/// instead.
	/// </summary>
	void LCBtnsAnimIn()
	{
		if(!PlayerPrefs.HasKey(MyGameprefs.Is_GameNew))
		{
			
			if(Text_Congo != null)
			{
				iTween.MoveTo(Text_Congo.gameObject,iTween.Hash("y", 0.25,"time",0.25f, "islocal", true,"delay",0.2, "easetype", iTween.EaseType.linear));
			}
			if(Btn_Home_Lc2!=null)
			{
				Btn_Home_Lc2.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
			}
			
			PlayerPrefs.SetString(MyGameprefs.Is_GameNew,"false");
		}
		else
		{
			Btn_Retry_Lc.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
			Btn_Home_Lc.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
			Btn_Mg_LC.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
		}
	}
	
	void levelConpleteAdd()
	{
		print("Leveolcomp");
		// Stores UnLckDino2 as "true" in PlayerPrefs.
		PlayerPrefs.SetString(MyGameprefs.UnLckDino2,"true");
	}
	
	void levelFailAdd()
	{
		print("Leveolcomp");
	}
	
	/// <summary>
	/// Failure counterpart of LevelCompleteIn. It shows PopUpLevelFail at full alpha and opens
	/// LevelFailPopUp after only 0.2 s.
	/// </summary>
	public void LevelFailIn()
	{

		if(GameObject.Find("Sound_PlayArea").GetComponent<AudioSource>().enabled==true)
		{
			GameObject.Find("Sound_PlayArea").GetComponent<AudioSource>().enabled=false;
		}
		Sound_LevelFail.GetComponent<AudioSource>().Play();
		if(Application.loadedLevelName=="Snow_Final")
		{
			DinoCtrl_F.myScript.MakeIdle();
		}
		else
		{
			DinoCtrl_F.myScript.MakeIdle();
		}
		TargetBtnHelp.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0);

		if(TargetBtnHelp_Text!=null)
		{
			TargetBtnHelp_Text.GetComponent<GUIText>().color = new Color(0.0f, 0.0f, 0.0f, 0);
		}
		
		
		iTween.FadeTo(PopUpLevelFail.gameObject,iTween.Hash("alpha",1, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_Pause.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Target.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic1.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic2.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic3.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic4.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Cam.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.MoveTo( TargetPanelNew.gameObject,iTween.Hash( "y", 0.2,"time",0.25f, "islocal", true,"delay",0, "easetype", iTween.EaseType.easeInOutSine ));
		
		
		
		Btn_JoyStic1.gameObject.SetActive(false);
		Btn_JoyStic2.gameObject.SetActive(false);

		TimePanel.enabled=false;
		ScorePanel.enabled=false;
		TargetPanel.enabled=false;
		
		Text_Time.enabled=false;
		Text_Score.enabled=false;
		Text_TargetCount.enabled=false;
		Text_TargetDone.enabled=false;
		
		Invoke("LevelFailPopUp",0.2f);

		TargetBtnHelp.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0);

		if(TargetBtnHelp_Text!=null)
		{
			TargetBtnHelp_Text.GetComponent<GUIText>().color = new Color(0.0f, 0.0f, 0.0f, 0);
		}
	}

	/// <summary>
	/// Continues after a failure. It resets time, gives GameTimerHandler 60 in
	/// mf_LevelCompleteTimer, clears its fail flags, and restores the HUD. The target panel comes
	/// back only when gameMode is not 1, and the controls reappear at once because the fades take 0
	/// s.
	/// </summary>
	public void SavemeDone()
	{
		Time.timeScale = 1; 
		Savem_panel.SetActive(false);
		GameTimerHandler.myScript.mf_LevelCompleteTimer=60f;
		GameTimerHandler.myScript.Is_LevelFail=false;
		GameTimerHandler.myScript.Is_Temp1 =false;
		
		TimePanel.enabled=true;
		ScorePanel.enabled=true;
		TargetPanel.enabled=gameMode!=1;
		
		Text_Time.enabled=true;
		Text_Score.enabled=true;
		Text_TargetCount.enabled=true;
		Text_TargetDone.enabled=true;
		
		Btn_JoyStic1.gameObject.SetActive(true);
		Btn_JoyStic2.gameObject.SetActive(true);

		iTween.FadeTo(Btn_Pause.gameObject,iTween.Hash("alpha",1, "time", 0,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Target.gameObject,iTween.Hash("alpha",1, "time", 0,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic1.gameObject,iTween.Hash("alpha",1, "time", 0,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic2.gameObject,iTween.Hash("alpha",1, "time", 0,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic3.gameObject,iTween.Hash("alpha",1, "time", 0,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic4.gameObject,iTween.Hash("alpha",1, "time", 0,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Cam.gameObject,iTween.Hash("alpha",1, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));

	}

	public void Saveme_watchvid()
	{
		print("Saveme_watchvid");


		// The resume itself is left to AdsManager's handling of the WatchToResume reward.
		AdsManager.Instance.ShowRewardedVideo(RewardType.WatchToResume);
	}

	/// <summary>
	/// Declines the continue offer: shows FailPopUP, hides the HUD and controls again, and idles
	/// the dinosaur.
	/// </summary>
	public void SavemeClose()
	{
		print("SavemeClose");
		FailPopUP.SetActive(true);
		Savem_panel.SetActive(false);
		
		Btn_JoyStic1.gameObject.SetActive(false);
		Btn_JoyStic2.gameObject.SetActive(false);

		TimePanel.enabled=false;
		ScorePanel.enabled=false;
		TargetPanel.enabled=false;
		
		Text_Time.enabled=false;
		Text_Score.enabled=false;
		Text_TargetCount.enabled=false;
		Text_TargetDone.enabled=false;

		if(Application.loadedLevelName=="Snow_Final")
		{
			DinoCtrl_F.myScript.MakeIdle();
		}
		else
		{
			DinoCtrl_F.myScript.MakeIdle();
		}
		TargetBtnHelp.GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0);

		if(TargetBtnHelp_Text!=null)
		{
			TargetBtnHelp_Text.GetComponent<GUIText>().color = new Color(0.0f, 0.0f, 0.0f, 0);
		}
		AdsManager.Instance.SetStatusWithDelay(ReachedPage.LevelFail, AdsManager.Instance.levelFailAdDelay);
	}

	/// <summary>
	/// Plays the same two sounds as LevelUpPopup and shows the continue panel. The choice between
	/// SavemeDone and SavemeClose is made from there.
	/// </summary>
	public void LevelFailPopUp()
	{

		Sound_LevelComp1.GetComponent<AudioSource>().Play();
		Sound_LevelComp2.GetComponent<AudioSource>().Play();

		print("Level Fail Popup");
		delay = 0;

		Savem_panel.SetActive(true);
		AdsManager.Instance.SetStatusWithDelay(ReachedPage.LevelFail, AdsManager.Instance.levelFailAdDelay);

	}
	
	public void Unlockeverything()
	{
		print("Unlockeverything");
		Purchaser.Instance.BuyProductID(7);
	}
	
	/// <summary>
	/// Requests product 6, while the unlock-everything paths request 7.
	/// </summary>
	public void Unlockalllevels()
	{
		print("Unlockalllevels");
		Purchaser.Instance.BuyProductID(6);
	}
	
	public void watchvid()
	{
		print("watchvid");


		AdsManager.Instance.ShowRewardedVideo(RewardType.Coins);

	}
	
	public void Home()
	{
		print("Home");
		Loading_RS.levelName = "Menu";
		Application.LoadLevel("Loading");
	}
	
	/// <summary>
	/// Despite the name, it stores "LF" and loads Menu, not the current scene.
	/// </summary>
	public void Retry()
	{
		print("Retry");
		PlayerPrefs.SetString(MyGameprefs.FromGame,"LF");
		Loading_RS.levelName = "Menu";
		Application.LoadLevel("Loading");
	}
	
	public void MG()
	{
		print("MG");


		AdsManager.Instance.ShowMoreGames();
	}
	
	/// <summary>
	/// Shares the Is_GameNew key with LCBtnsAnimIn, so only the first result screen in either path
	/// takes the first-run branch. Later ones set PlayCount 1 on the three buttons whose name ends
	/// in _LF.
	/// </summary>
	void LFBtnsAnimIn()
	{
		
		if(!PlayerPrefs.HasKey(MyGameprefs.Is_GameNew))
		{
			
			if(Btn_Home_Lc2!=null)
			{
				Btn_Home_Lc2.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
			}
			
			PlayerPrefs.SetString(MyGameprefs.Is_GameNew,"false");
		}
		else
		{
			Btn_Retry_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
			Btn_Home_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
			Btn_Mg_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount",1);
		}
	}
	
	/// <summary>
	/// PlayCount 2 on the same three animators that LFBtnsAnimIn sets to 1.
	/// </summary>
	void LFBtnsAnimOut()
	{
		
		Btn_Retry_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount",2);
		Btn_Home_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount",2);
		Btn_Mg_LF.gameObject.GetComponent<Animator>().SetInteger("PlayCount",2);
		
	}
	
	/// <summary>
	/// Times-up screen. Controls vanish at once (0 s fades), the dim layer and Panel_Lf fade in,
	/// and then the title (0.5 s), score panel (0.5 s), score text (0.7 s) and total text (1.1 s)
	/// slide in. The button animation starts at 0.7 s.
	/// </summary>
	public void TimesUpIn()
	{
		Sound_TimeUp.GetComponent<AudioSource>().Play();
		if(Application.loadedLevelName=="Snow_Final")
		{
			Text_Score_Lc.text = DinoCollider_F.myScript.Text_ScoreInGame.text;
		}
		else
		{
			Text_Score_Lc.text = DinoCollider_F.myScript.Text_ScoreInGame.text;
		}

		iTween.FadeTo(Btn_Pause.gameObject,iTween.Hash("alpha",0, "time", 0,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Target.gameObject,iTween.Hash("alpha",0, "time", 0,"delay",0, "easetype", iTween.EaseType.linear));
		
		iTween.FadeTo(Btn_JoyStic1.gameObject,iTween.Hash("alpha",0, "time", 0,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic2.gameObject,iTween.Hash("alpha",0, "time", 0,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic3.gameObject,iTween.Hash("alpha",0, "time", 0,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_JoyStic4.gameObject,iTween.Hash("alpha",0, "time", 0,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Btn_Cam.gameObject,iTween.Hash("alpha",0, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));

		iTween.FadeTo(BlackPNG.gameObject,iTween.Hash("alpha",0.25, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.FadeTo(Panel_Lf.gameObject,iTween.Hash("alpha",0.5, "time", 0.2,"delay",0, "easetype", iTween.EaseType.linear));
		
		iTween.MoveTo(Ttl_TimesUp.gameObject,iTween.Hash( "y", 0.8,"time",0.25f, "islocal", true,"delay",0.5, "easetype", iTween.EaseType.linear));


		iTween.MoveTo(ScorePanle.gameObject,iTween.Hash( "y", 0.6,"time",0.25f, "islocal", true,"delay",0.5, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(Text_Score_Lc.gameObject,iTween.Hash( "x", 0.875, "y", 0.675,"time",0.25f, "islocal", true,"delay",0.7, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(Text_Total_Lc.gameObject,iTween.Hash( "x", 0.875, "y", 0.625,"time",0.25f, "islocal", true,"delay",1.1, "easetype", iTween.EaseType.linear));

		
		
		Invoke("LFBtnsAnimIn",.7f);
		
	}
	
	/// <summary>
	/// Compares ForestTaskScript's level with the stored unlock count, but writes the PlayerPrefs
	/// current level + 1. Example: Current1Level 3 and UnLckLevels1 3 become 4; replaying level 2
	/// with UnLckLevels1 at 4 changes nothing.
	/// </summary>
	void CheckUnLocks()
	{
		if(Application.loadedLevelName == "Snow_Final")
		{
			if(ForestTaskScript.myScript.CurrentLevel>=PlayerPrefs.GetInt(MyGameprefs.UnLckLevels1))
			{
				PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1,PlayerPrefs.GetInt(MyGameprefs.Current1Level)+1);
				print("CheckUnLocks "+ForestTaskScript.myScript.CurrentLevel);
			}
		}
		else
		{
			if(ForestTaskScript.myScript.CurrentLevel>=PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2))
			{
				PlayerPrefs.SetInt(MyGameprefs.UnLckLevels2,PlayerPrefs.GetInt(MyGameprefs.Current2Level)+1);
				print("CheckUnLocks "+ForestTaskScript.myScript.CurrentLevel);
			}
		}
	}
	
	void Check_UnLckAllPopUps()
	{
	}
}
