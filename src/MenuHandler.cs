/*
 * Runs a three-page menu scene (main, settings and store) made of GUITexture buttons that slide
 * between where the scene placed them and a fixed on-screen position. Start records those scene
 * positions, scales each texture to the current screen from a 1280x800 layout, sets up the Dino
 * unlock keys and uses the ComeFrom preference to pick the first page. Each frame, a click is
 * tested against each button's screen rectangle. A page change sets MenuShowing, tweens the
 * current page back to its recorded positions and, through a one-second Invoke, tweens the next
 * page in. MenuShowing also decides which camera anchor Update eases toward and what Escape does.
 */
using UnityEngine;

public class MenuHandler : MonoBehaviour {
    /// <summary>
    /// Main-page buttons: Start reads their scene positions and sizes them, and TweenMainMenu and
    /// DeTweenMainMenu move them.
    /// </summary>
    public GUITexture Play;
    public GUITexture Settings;
    public GUITexture Store;
    public GUITexture MGamesMenu;
    public GUITexture ShareMenu;
    public GUITexture Title;
    public GUITexture LBoardMenu;
    public GUITexture AchMenu;
	
    /// <summary>
    /// Main-page targets in viewport units, where 0,0 is the bottom-left and 1,1 the top-right of
    /// the screen. TweenMainMenu moves each button to these x and y values.
    /// </summary>
    private Vector2 PlayPos = new Vector2(0.65f ,0.15f);
    private Vector2 SettingsPos = new Vector2(0.05f,0.35f);
    private Vector2 StorePos = new Vector2(0.05f , 0.2f);
    private Vector2 MGamesMenuPos = new Vector2(0.05f , 0.035f);
    private Vector2 ShareMenuPos = new Vector2(0.35f , 0.035f);
    private Vector2 LBoardMenuPos = new Vector2(0.78f , 0.85f);
    private Vector2 AchMenuPos = new Vector2(0.88f , 0.85f);
    private Vector2 TitleMenuPos = new Vector2(0.23f , 0.42f);

    /// <summary>
    /// Start fills these from each button's position as the scene loads, and DeTweenMainMenu sends
    /// the buttons back to them.
    /// </summary>
    private Vector2 PlayPrePos;
    private Vector2 SettingsPrePos;
    private Vector2 StorePrePos;
    private Vector2 MGamesMenuPrePos;
    private Vector2 ShareMenuPrePos;
    private Vector2 LBoardMenuPrePos;
    private Vector2 AchMenuPrePos;
    private Vector2 TitleMenuPrePos;
	
    /// <summary>
    /// Settings-page controls, moved only by TweenSettings and DeTweenSettings.
    /// </summary>
    public GUITexture HomeSet;
    public GUITexture SoundSet;
    public GUITexture MGamesSet;
    public GUITexture LogoSet;
	
    /// <summary>
    /// On-screen targets for the settings page, in the same viewport units as the main-page
    /// targets.
    /// </summary>
    private Vector2 HomeSetPos = new Vector2(0.05f ,0.87f);
    private Vector2 SoundSetPos = new Vector2(0.1f,0.058f);
    private Vector2 MGamesSetPos = new Vector2(0.75f , 0.058f);
    private Vector2 LogoSetPos = new Vector2(0.16f , 0.15f);
	
    /// <summary>
    /// Scene positions of the settings controls, captured in Start and restored by DeTweenSettings.
    /// </summary>
    private Vector2 HomeSetPrePos;
    private Vector2 SoundSetPrePos;
    private Vector2 MGamesSetPrePos;
    private Vector2 LogoSetPrePos;
	
    /// <summary>
    /// Store-page objects: the home button, six tiles, six Buy buttons and the title, all moved
    /// together by TweenStore and DeTweenStore.
    /// </summary>
    public GUITexture HomeStore;
    public GUITexture NoAdds;
	
    public GUITexture UnlockCrocs;
    public GUITexture UnlockCnL;
    public GUITexture Lakhbtn;
    public GUITexture Lakh50kbtn;
    public GUITexture TwoLakhkbtn;
   						
    public GUITexture Buy1;
    public GUITexture Buy2;
    public GUITexture Buy3;
    public GUITexture Buy4;
    public GUITexture Buy5;
    public GUITexture Buy6;
	
    public GUITexture TitleStore;
	
    /// <summary>
    /// The six tiles share y 0.26 and step about 0.16 in x from 0.04 to 0.82, while HomeStore sits
    /// near the top edge.
    /// </summary>
    private Vector2 HomeStorePos = new Vector2(0.05f , 0.88f);
    private Vector2 NoAddsPos = new Vector2(0.04f , 0.26f);
    private Vector2 UnlockCrocsPos = new Vector2(0.2f , 0.26f);
    private Vector2 UnlockCnLPos = new Vector2(0.36f , 0.26f);
    private Vector2 LakhPos = new Vector2(0.52f , 0.26f);
    private Vector2 Lakh50Pos = new Vector2(0.67f , 0.26f);
    private Vector2 twolakhPos = new Vector2(0.82f , 0.26f);
	
    private Vector2 TitleStorePos = new Vector2(0.015f , 0.15f);
	
    /// <summary>
    /// Each tile rises 304/800 = 0.38 of the screen height from y 0.26. A Buy button at y 0.28 is
    /// 72/800 = 0.09 tall, and its x is within 0.01 of its tile's, so it lands inside the lower
    /// part of the tile at that x.
    /// </summary>
    private Vector2 Buy1Pos = new Vector2(0.05f , 0.28f);
    private Vector2 Buy2Pos = new Vector2(0.21f , 0.28f);
    private Vector2 Buy3Pos = new Vector2(0.37f , 0.28f);
    private Vector2 Buy4Pos = new Vector2(0.53f , 0.28f);
    private Vector2 Buy5Pos = new Vector2(0.68f , 0.28f);
    private Vector2 Buy6Pos = new Vector2(0.83f , 0.28f);

    /// <summary>
    /// Scene positions of the fourteen store objects, captured in Start and restored by
    /// DeTweenStore.
    /// </summary>
    private Vector2 HomeStorePrePos;
    private Vector2 NoAddsPrePos;
    private Vector2 UnlockCrocsPrePos;
    private Vector2 UnlockCnLPrePos;
    private Vector2 LakhPrePos;
    private Vector2 Lakh50PrePos;
    private Vector2 TwoLakhPrePos;
    private Vector2 TitleStorePrePos;
    private Vector2 Buy1PrePos;
    private Vector2 Buy2PrePos;
    private Vector2 Buy3PrePos;
    private Vector2 Buy4PrePos;
    private Vector2 Buy5PrePos;
    private Vector2 Buy6PrePos;
	
	
    public static int lvlscore;
    public static int totalscore;
	
    /// <summary>
    /// Current page: "Main", "Settings" or "Store". It is set before any tween starts, so Update's
    /// camera easing and Escape handling switch on the click frame, not when the animation ends.
    /// </summary>
    private string MenuShowing = string.Empty;
	
    /// <summary>
    /// Reference layout that the pixel sizes passed to GuiTextureSizer are measured against. Each
    /// size is scaled by the real screen's ratio to these values.
    /// </summary>
    private float buildTexPageWidth = 1280.0f;	
    private float buildTexPageHeight = 800.0f;

    /// <summary>
    /// Camera that Update eases toward CamPosMain, CamPosSet or CamPosStore, depending on the page
    /// shown.
    /// </summary>
    public GameObject MyCamera;
    public Transform CamPosSet;
    public Transform CamPosStore;
    public Transform CamPosMain;
    /// <summary>
    /// Static, so it keeps counting across reloads of this scene. TweenMainMenu adds one each time
    /// the main page slides in.
    /// </summary>
    public static int showedtimes;

    /// <summary>
    /// Quit confirmation object. A zero scale hides it, and ButtonActions("No") sets that scale
    /// again.
    /// </summary>
    public GameObject QuitObj;

    /// <summary>
    /// Positions are read here before any tween is started, so each PrePos field holds the spot
    /// where the scene placed its button.
    /// </summary>
    void Start () {
        QuitObj.transform.localScale = Vector3.zero;
        MenuShowing = "Main";
		
		
        //---------------------Main Menu Init------------- Storing Pre pos for Menu
        PlayPrePos = Play.transform.position;
        SettingsPrePos = Settings.transform.position;
        StorePrePos = Store.transform.position;
        MGamesMenuPrePos = MGamesMenu.transform.position;
        ShareMenuPrePos = ShareMenu.transform.position;
        LBoardMenuPrePos = LBoardMenu.transform.position;
        AchMenuPrePos = AchMenu.transform.position;
        TitleMenuPrePos = Title.transform.position;
		
        HomeSetPrePos = HomeSet.transform.position; 
        SoundSetPrePos = SoundSet.transform.position;
        MGamesSetPrePos = MGamesSet.transform.position;
        LogoSetPrePos = LogoSet.transform.position;
		
        HomeStorePrePos = HomeStore.transform.position;
        NoAddsPrePos = NoAdds.transform.position;
        UnlockCnLPrePos = UnlockCnL.transform.position;
        TitleStorePrePos = TitleStore.transform.position;
	
        LakhPrePos = Lakhbtn.transform.position;
        Lakh50PrePos = Lakh50kbtn.transform.position;
        TwoLakhPrePos = TwoLakhkbtn.transform.position;
		
		
        UnlockCrocsPrePos = UnlockCrocs.transform.position;
	
        Buy1PrePos = Buy1.transform.position;
        Buy2PrePos = Buy2.transform.position;
        Buy3PrePos = Buy3.transform.position;
        Buy4PrePos = Buy4.transform.position;
        Buy5PrePos = Buy5.transform.position;
        Buy6PrePos = Buy6.transform.position;
		
        //----------------------------Sizing Texture------------
		
        GuiTextureSizer(Play , 260 , 72);
        GuiTextureSizer(Settings , 260 , 72);
        GuiTextureSizer(Store , 260 , 72);
        GuiTextureSizer(MGamesMenu , 260 , 72);
        GuiTextureSizer(ShareMenu , 84 , 84);
        GuiTextureSizer(LBoardMenu , 108 , 100);
        GuiTextureSizer(AchMenu , 108 , 100);
        GuiTextureSizer(Title , 764 , 276);
		
        //----Initiating Store-------------
        GuiTextureSizer(HomeStore , 260 , 72);
        GuiTextureSizer(NoAdds , 188 , 304);
        GuiTextureSizer(UnlockCnL , 188 , 304);
        GuiTextureSizer(TitleStore , 1248 , 544);
        GuiTextureSizer(UnlockCrocs , 188 , 304);
        GuiTextureSizer(Lakhbtn , 188, 304);
        GuiTextureSizer(Lakh50kbtn , 188, 304);
        GuiTextureSizer(TwoLakhkbtn , 188, 304);
		
        //---------------Store btns----------
		
        GuiTextureSizer(Buy1 , 168 , 72);
        GuiTextureSizer(Buy2 , 168 , 72);
        GuiTextureSizer(Buy3 , 168 , 72);
        GuiTextureSizer(Buy4 , 168 , 72);
        GuiTextureSizer(Buy5 , 168 , 72);
        GuiTextureSizer(Buy6 , 168 , 72);
		
        //---Initiating Settings
        GuiTextureSizer(HomeSet , 260 , 72);
        GuiTextureSizer(LogoSet , 868 , 596);	
        GuiTextureSizer(SoundSet , 260 , 72);
        GuiTextureSizer(MGamesSet , 260 , 72);
		
		
        // Each unlock key is written as 0 only when it is absent, so a value already stored is
        // kept.
        if(PlayerPrefs.HasKey("Dino2Unlocked") == false){
            PlayerPrefs.SetInt("Dino2Unlocked" , 0);
        }
        if(PlayerPrefs.HasKey("Dino3Unlocked") == false){
            PlayerPrefs.SetInt("Dino3Unlocked"  , 0);
        }
        if(PlayerPrefs.HasKey("Dino4Unlocked") == false){
            PlayerPrefs.SetInt("Dino4Unlocked"  , 0);
        }
        if(PlayerPrefs.HasKey("Dino5Unlocked") == false){
            PlayerPrefs.SetInt("Dino5Unlocked"  , 0);
        }
		
        // When ComeFrom was never saved, GetString returns its default, which is not "DinoSel", so
        // a first launch shows the main page after half a second.
        if(PlayerPrefs.GetString("ComeFrom") != "DinoSel"){
            Invoke("TweenMainMenu" , 0.5f);
        }
        else{//From Dino Selection
            // Arriving from the selection scene opens the store directly. DeTweenMainMenu targets
            // the positions the main buttons already hold at load, and the store slides in after
            // one second.
            MenuShowing = "Store";
            DeTweenMainMenu();//--immdeade Starting tween
            Invoke("TweenStore" , 1.0f);
        }
    }/*  END OF START  */
	
    /*     Direction Functions   ------->>>    */	
    public void Play_btns () {
        print ("Play_btns");
        Application.LoadLevel ("CrocSelection");
    }
	
    public void Rate () {
        print ("rate");
	}

    public void settings () {
        print ("settings");
    }
	
    public void MoreGames () {
        print ("moregames");
    }
	
    public void Store_btn () {
        print ("Store_btn");
    }
	
    public void Noads () {
        print ("noads");
    }
	
    public void LB () {
        print ("LB");
    }
	
    public void ACH () {
        print ("ACH");
    }
	
    public void Next () {
        print ("Next");
    }

    public void prev() {
        print ("prev");
    }

    public void MG2() {
        print ("mg2");
    }

    public void MG3() {
        print ("mg3");
    }

    /*   <<<<<<<------ Direction Functions     */
    void Update () {
        // Escape is also what Unity reports for Android's back button. From a sub-page it returns
        // to the main page.
        if(Input.GetKeyDown(KeyCode.Escape)){//---- When "Back btn pressed told to GO back
            if(MenuShowing == "Settings"){//--From SEttings
                MenuShowing = "Main";
                // CancelInvoke stops a TweenSettings still pending from a click less than a second
                // earlier. Without it, the settings controls would slide back in after the retract
                // and sit over the main page.
                CancelInvoke("TweenSettings");
                DeTweenSettings();
                Invoke("TweenMainMenu" , 1.0f);
            } else if(MenuShowing == "Store"){//--From Store
                // Resetting ComeFrom makes a later store visit, and the next load of this scene,
                // treat the menu as the origin.
                PlayerPrefs.SetString("ComeFrom" , "Menu");
                MenuShowing = "Main";
                CancelInvoke("TweenStore");
                DeTweenStore();
                Invoke("TweenMainMenu" , 1.0f);
            } else{
                // On the main page, Escape calls onQuit on the current Android activity through
                // Unity's Java bridge instead of quitting from C#.
                AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
                jo.Call<string>("onQuit" , 0);
            }
        }
		
        InputActions();
		
        // Lerp with Time.deltaTime as the fraction moves the camera a share of the remaining gap
        // each frame, about 1/60 of it at 60 fps, so it eases in and slows near the anchor. Only
        // the branch for the current page runs.
        if(MenuShowing == "Settings"){
            MyCamera.transform.position = Vector3.Lerp(MyCamera.transform.position , CamPosSet.position , Time.deltaTime);
        }
        if(MenuShowing == "Store"){
            MyCamera.transform.position = Vector3.Lerp(MyCamera.transform.position , CamPosStore.position , Time.deltaTime);
        }
        if(MenuShowing == "Main"){
            MyCamera.transform.position = Vector3.Lerp(MyCamera.transform.position , CamPosMain.position , Time.deltaTime);
        }
    }
    /// <summary>
    /// "Yes" ends the application and "No" shrinks the quit confirmation back to zero scale. Any
    /// other value does nothing.
    /// </summary>
    public void ButtonActions(string ClickedButton){
        if(ClickedButton == "Yes"){
            Application.Quit();
        }	
        if(ClickedButton == "No"){
            QuitObj.transform.localScale = Vector3.zero;
        }
    }
	
    /// <summary>
    /// Update calls this every frame, but it acts only on the frame mouse button 0 goes down.
    /// GetScreenRect and Input.mousePosition are both in pixels from the bottom-left. Each
    /// rectangle is tested on its own, so one click runs every branch whose button contains the
    /// pointer.
    /// </summary>
    private void InputActions(){
        if(Input.GetMouseButtonDown(0)){
            Rect LBoardMenuRect = LBoardMenu.GetScreenRect();
            if(LBoardMenuRect.Contains(Input.mousePosition)){
            }
            Rect AchMenuRect = AchMenu.GetScreenRect();
            if(AchMenuRect.Contains(Input.mousePosition)){
                Debug.Log ("At Ach");
            }
            Rect MGamesSetRect = MGamesSet.GetScreenRect();
            if(MGamesSetRect.Contains(Input.mousePosition)){
            }
            Rect MGamesMenuRect = MGamesMenu.GetScreenRect();
            if(MGamesMenuRect.Contains (Input.mousePosition)){
            }
            Rect PlayRect = Play.GetScreenRect();
            if(PlayRect.Contains ( Input.mousePosition)){
                // Play loads the selection scene at once, without any tween.
                Application.LoadLevel ("CrocSelection");
            }
            Rect SettingsRect = Settings.GetScreenRect();
            if(SettingsRect.Contains(Input.mousePosition)){//--Clicked on Settings
                // Each page change plays the Button clip from Resources at the main camera's
                // position, sets the new page, retracts the current page and schedules the next
                // page's tween one second later.
                AudioSource.PlayClipAtPoint(Resources.Load("Button") as AudioClip, GameObject.FindWithTag("MainCamera").transform.position);
                MenuShowing = "Settings";
                DeTweenMainMenu();
                Invoke("TweenSettings",1.0f);
            }
            Rect HomeSetRect = HomeSet.GetScreenRect();
            if(HomeSetRect.Contains(Input.mousePosition)){//--Clicked on HomeSet
                AudioSource.PlayClipAtPoint(Resources.Load("Button") as AudioClip, GameObject.FindWithTag("MainCamera").transform.position);
                MenuShowing = "Main";
                DeTweenSettings();
                Invoke("TweenMainMenu",1.0f);
            }
            Rect StoreRect = Store.GetScreenRect();
            if(StoreRect.Contains(Input.mousePosition)){//--Clicked on Store
                AudioSource.PlayClipAtPoint(Resources.Load("Button") as AudioClip, GameObject.FindWithTag("MainCamera").transform.position);
                MenuShowing = "Store";
                DeTweenMainMenu();
                Invoke("TweenStore",1.0f);
            }
            Rect HomeStoreRect = HomeStore.GetScreenRect();
            if(HomeStoreRect.Contains(Input.mousePosition)){//--Clicked on HomeStore
                AudioSource.PlayClipAtPoint(Resources.Load("Button") as AudioClip, GameObject.FindWithTag("MainCamera").transform.position);
                // When the store was opened from the selection scene, ComeFrom is still "DinoSel"
                // because TweenMainMenu has not run since. In that case home loads that scene
                // instead of the main page.
                if(PlayerPrefs.GetString("ComeFrom") == "DinoSel"){
                    Application.LoadLevel("CrocSelection");
				}
                else{
                    PlayerPrefs.SetString("ComeFrom" , "Menu");
                    MenuShowing = "Main";
                    DeTweenStore();
                    Invoke("TweenMainMenu",1.0f);
                }
            }
            Rect Buy1Rect = Buy1.GetScreenRect();
            if(Buy1Rect.Contains(Input.mousePosition)){
                Debug.Log ("Buy1");
            }
            Rect Buy2Rect = Buy2.GetScreenRect();
            if(Buy2Rect.Contains(Input.mousePosition)){
                Debug.Log ("Buy2");
            }
            Rect Buy3Rect = Buy3.GetScreenRect();
            if(Buy3Rect.Contains(Input.mousePosition)){
                Debug.Log ("Buy3");
            }
            Rect Buy4Rect = Buy4.GetScreenRect();
            if(Buy4Rect.Contains(Input.mousePosition)){
                Debug.Log ("Buy4");
            }
            Rect Buy5Rect = Buy5.GetScreenRect();
            if(Buy5Rect.Contains(Input.mousePosition)){
                Debug.Log ("Buy5");
            }
            Rect Buy6Rect = Buy6.GetScreenRect();
            if(Buy6Rect.Contains(Input.mousePosition)){
                Debug.Log ("Buy6");
            }
        }
    }

    void MenuAds () {
    }
    void TweenMainMenu(){
        // Each MoveTo lasts 1.9 s after a 0.1 s delay, with a spring ease. This method runs one
        // second after a retract that itself lasts 2.0 s, so the incoming page starts moving at
        // 1.1 s while the outgoing one is still settling.
        showedtimes++;
        iTween.MoveTo(Play.gameObject, iTween.Hash("x", PlayPos.x, "y", PlayPos.y , "time" , 1.9 , "delay", 0.1 ,"easetype" , iTween.EaseType.spring));
        iTween.MoveTo(Settings.gameObject, iTween.Hash("x", SettingsPos.x, "y", SettingsPos.y , "time" , 1.9 , "delay", 0.1 ,"easetype" , "spring"));
        iTween.MoveTo(Store.gameObject, iTween.Hash("x", StorePos.x, "y", StorePos.y , "time" , 1.9 , "delay", 0.1 ,"easetype" , "spring"));
        iTween.MoveTo(MGamesMenu.gameObject, iTween.Hash("x", MGamesMenuPos.x, "y", MGamesMenuPos.y , "time" , 1.9 , "delay", 0.1 ,"easetype" , "spring"));
        iTween.MoveTo(ShareMenu.gameObject, iTween.Hash("x", ShareMenuPos.x, "y", ShareMenuPos.y , "time" , 1.9 , "delay", 0.1 ,"easetype" , "spring"));
        iTween.MoveTo(LBoardMenu.gameObject, iTween.Hash("x", LBoardMenuPos.x, "y", LBoardMenuPos.y , "time" , 1.9 , "delay", 0.1 ,"easetype" , "spring"));
        iTween.MoveTo(AchMenu.gameObject, iTween.Hash("x", AchMenuPos.x, "y", AchMenuPos.y , "time" , 1.9 , "delay", 0.1 ,"easetype" , "spring"));
        iTween.MoveTo(Title.gameObject, iTween.Hash("x", TitleMenuPos.x, "y", TitleMenuPos.y , "time" , 1.9 , "delay", 0.1 ,"easetype" , "spring"));
	   
        // Marking the menu as the origin makes the store's home button return to the main page and
        // not to the selection scene.
        PlayerPrefs.SetString ("ComeFrom" , "Menu");
    }
	
    /// <summary>
    /// Sends each main-page button back to the position Start recorded, with the same timing and
    /// ease as TweenMainMenu.
    /// </summary>
    void DeTweenMainMenu(){
        iTween.MoveTo(Play.gameObject, iTween.Hash("x" , PlayPrePos.x, "y" , PlayPrePos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(Settings.gameObject, iTween.Hash("x" , SettingsPrePos.x, "y" , SettingsPrePos.y, "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(Store.gameObject, iTween.Hash("x" , StorePrePos.x, "y" , StorePrePos.y, "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(MGamesMenu.gameObject, iTween.Hash("x" , MGamesMenuPrePos.x, "y" , MGamesMenuPrePos.y, "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(ShareMenu.gameObject, iTween.Hash("x" , ShareMenuPrePos.x, "y" , ShareMenuPrePos.y, "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(LBoardMenu.gameObject, iTween.Hash("x" , LBoardMenuPrePos.x, "y", LBoardMenuPrePos.y , "time" , 1.9 , "delay", 0.1 , "easetype" , "spring"));
        iTween.MoveTo(AchMenu.gameObject, iTween.Hash("x" , AchMenuPrePos.x, "y" , AchMenuPrePos.y, "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(Title.gameObject, iTween.Hash("x" , TitleMenuPrePos.x, "y" , TitleMenuPrePos.y, "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
    }
	
    /// <summary>
    /// Slides the four settings controls to their on-screen targets. This runs only through Invoke,
    /// one second after the main page starts retracting.
    /// </summary>
    void TweenSettings(){
        iTween.MoveTo(HomeSet.gameObject, iTween.Hash("x" , HomeSetPos.x , "y" , HomeSetPos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(SoundSet.gameObject, iTween.Hash("x" , SoundSetPos.x , "y" , SoundSetPos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(MGamesSet.gameObject, iTween.Hash("x" , MGamesSetPos.x , "y" , MGamesSetPos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(LogoSet.gameObject, iTween.Hash("x" , LogoSetPos.x , "y" , LogoSetPos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
    }
	
    /// <summary>
    /// Returns the four settings controls to their recorded scene positions.
    /// </summary>
    void DeTweenSettings(){
        iTween.MoveTo(HomeSet.gameObject, iTween.Hash("x" , HomeSetPrePos.x , "y" , HomeSetPrePos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(SoundSet.gameObject, iTween.Hash("x" , SoundSetPrePos.x , "y" , SoundSetPrePos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(MGamesSet.gameObject, iTween.Hash("x" , MGamesSetPrePos.x , "y" , MGamesSetPrePos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(LogoSet.gameObject, iTween.Hash("x" , LogoSetPrePos.x , "y" , LogoSetPrePos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
    }
    /// <summary>
    /// Moves the store title, the home button, the six tiles and the six Buy buttons to their
    /// targets in one call, all with the same timing.
    /// </summary>
    void TweenStore () {	
		
        iTween.MoveTo(HomeStore.gameObject, iTween.Hash("x" , HomeStorePos.x , "y" , HomeStorePos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(NoAdds.gameObject, iTween.Hash("x" , NoAddsPos.x, "y" , NoAddsPos.y, "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(Lakhbtn.gameObject, iTween.Hash("x" , LakhPos.x , "y" , LakhPos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(Lakh50kbtn.gameObject, iTween.Hash("x" , Lakh50Pos.x , "y" , Lakh50Pos.y , "time" , 1.9, "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(TwoLakhkbtn.gameObject, iTween.Hash("x" , twolakhPos.x , "y" , twolakhPos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(UnlockCnL.gameObject, iTween.Hash("x" , UnlockCnLPos.x, "y" , UnlockCnLPos.y , "time" , 1.9 , "delay" , 0.1 ,"easetype" , "spring"));
        iTween.MoveTo(TitleStore.gameObject, iTween.Hash("x" , TitleStorePos.x , "y" , TitleStorePos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(UnlockCrocs.gameObject, iTween.Hash("x" , UnlockCrocsPos.x , "y" , UnlockCrocsPos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
		
        iTween.MoveTo(Buy1.gameObject, iTween.Hash("x", Buy1Pos.x, "y", Buy1Pos.y ,"time" , 1.9, "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(Buy2.gameObject, iTween.Hash("x" , Buy2Pos.x, "y" , Buy2Pos.y, "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(Buy3.gameObject, iTween.Hash("x" , Buy3Pos.x , "y" , Buy3Pos.y , "time" , 1.9 , "delay" , 0.1 ,"easetype" , "spring"));
        iTween.MoveTo(Buy4.gameObject, iTween.Hash("x" , Buy4Pos.x, "y" , Buy4Pos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(Buy5.gameObject, iTween.Hash("x" , Buy5Pos.x , "y" , Buy5Pos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(Buy6.gameObject, iTween.Hash("x" , Buy6Pos.x , "y" , Buy6Pos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
		
    }
    /// <summary>
    /// Mirrors TweenStore and returns all fourteen store objects to the positions Start recorded.
    /// </summary>
    void DeTweenStore(){
        iTween.MoveTo(HomeStore.gameObject, iTween.Hash("x" , HomeStorePrePos.x , "y" , HomeStorePrePos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(NoAdds.gameObject, iTween.Hash("x" , NoAddsPrePos.x, "y" , NoAddsPrePos.y, "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(Lakhbtn.gameObject, iTween.Hash("x" , LakhPrePos.x , "y" , LakhPrePos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(Lakh50kbtn.gameObject, iTween.Hash("x" , Lakh50PrePos.x , "y" , Lakh50PrePos.y , "time" , 1.9, "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(TwoLakhkbtn.gameObject, iTween.Hash("x" , TwoLakhPrePos.x , "y" , TwoLakhPrePos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(UnlockCnL.gameObject, iTween.Hash("x" , UnlockCnLPrePos.x, "y" , UnlockCnLPrePos.y , "time" , 1.9 , "delay" , 0.1 ,"easetype" , "spring"));
        iTween.MoveTo(TitleStore.gameObject, iTween.Hash("x" , TitleStorePrePos.x , "y" , TitleStorePrePos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(UnlockCrocs.gameObject, iTween.Hash("x" , UnlockCrocsPrePos.x , "y" , UnlockCrocsPrePos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
		
        iTween.MoveTo(Buy1.gameObject, iTween.Hash("x", Buy1PrePos.x, "y", Buy1PrePos.y ,"time" , 1.9, "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(Buy2.gameObject, iTween.Hash("x" , Buy2PrePos.x, "y" , Buy2PrePos.y, "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(Buy3.gameObject, iTween.Hash("x" , Buy3PrePos.x , "y" , Buy3PrePos.y , "time" , 1.9 , "delay" , 0.1 ,"easetype" , "spring"));
        iTween.MoveTo(Buy4.gameObject, iTween.Hash("x" , Buy4PrePos.x, "y" , Buy4PrePos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(Buy5.gameObject, iTween.Hash("x" , Buy5PrePos.x , "y" , Buy5PrePos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
        iTween.MoveTo(Buy6.gameObject, iTween.Hash("x" , Buy6PrePos.x , "y" , Buy6PrePos.y , "time" , 1.9 , "delay" , 0.1 , "easetype" , "spring"));
		
    }
	
    /// <summary>
    /// Sets the pixel inset so the texture covers the same fraction of the screen as in the
    /// 1280x800 layout, with its bottom-left corner at the transform position. Example: Play at
    /// 260x72 on a 1920x1080 screen gets 1920*260/1280 = 390 by 1080*72/800 = 97.2 pixels. Width
    /// and height scale separately, so the texture's aspect ratio follows the screen's.
    /// </summary>
    void GuiTextureSizer(GUITexture guitextureName , float textureWidth , float textureHeight){
        guitextureName.pixelInset = new Rect (0 , 0 , Screen.width * (textureWidth / buildTexPageWidth) , Screen.height * (textureHeight / buildTexPageHeight));
    }
}
