/*
 * Drives the mission briefing for a level. It reads the saved level number for the loaded scene,
 * then fills a fixed set of on-screen icons and labels with that level's kill goals. Start calls
 * TaskIn, which shows the panel, lays out the labels and calls AssignTask. AssignTask sets the
 * per-type goal counts, the goal total in TargetCount and the time limit it hands to
 * GameTimerHandler, and it seeds the progress slots of TextForTargets with counts read from
 * DinoCollider_F. TaskOut hides the briefing again, and other scripts reach this object through
 * the static myScript, which is set in Awake.
 */
using UnityEngine;

public class ForestTaskScript : MonoBehaviour {

	/// <summary>
	/// Assigned in Awake, so it holds the instance whose Awake ran last. Code that reads it before
	/// that Awake runs gets whatever was stored earlier, or null.
	/// </summary>
	public static ForestTaskScript myScript;
	/// <summary>
	/// PanelTask and Ttl_missions are switched on by TaskIn and off by TaskOut through SetActive.
	/// BlackPng is never deactivated here; it is only faded, to alpha 0.4 in TaskIn and 0 in
	/// TaskOut.
	/// </summary>
	public GUITexture PanelTask;
	public GUITexture Ttl_missions;
	public GUITexture BlackPng; 
	public GameObject Kong;
	/// <summary>
	/// Kong_bar and Dino_Bar are only ever switched off in this file, both together, by BarsOff.
	/// </summary>
	public GameObject Kong_bar;
	public GameObject Dino_Bar;

	/// <summary>
	/// Saved level number. AssignTask handles the values 1 to 10. It is read from a different
	/// PlayerPrefs key in each scene. Any other value matches no branch and leaves the goals unset,
	/// including the 0 that GetInt returns when the key is missing.
	/// </summary>
	public int CurrentLevel;

	/// <summary>
	/// Required count per target type for the current level. AssignTask writes only the fields its
	/// branch uses, so the rest keep whatever value they already had. Levels 1 to 5 use the Stag to
	/// Prasaaurolophs group, and levels 6 to 10 use the Ankylosaurus to Cow group.
	/// </summary>
	public int Count_Kong;
	public int Count_Stag;
	public int Count_Zebra;
	public int Count_Tree;
	public int Count_Sheep;
	public int Count_Prasaaurolophs;
	public int Count_Ankylosaurus ;
	public int Count_Stegosaurus;
	public int Count_Apatosaurus;
	public int Count_Bear;
	public int Count_Cow;

	/// <summary>
	/// Goal icons. Visibility is controlled by alpha alone. AssignTask raises alpha to 0.5 for the
	/// types the level needs, and TaskOut drops every icon to 0.
	/// </summary>
	public GUITexture Tex_kong;
	public GUITexture Tex_Stag;
	public GUITexture Tex_Zebra;
	public GUITexture Tex_Tree;
	public GUITexture Tex_Sheep;
	public GUITexture Tex_Prasaaurolophs;
	public GUITexture Tex_Ankylosaurus;
	public GUITexture Tex_Stegosaurus;
	public GUITexture Tex_Apatosaurus;
	public GUITexture Tex_Bear;
	public GUITexture Tex_Cow;

	/// <summary>
	/// Goal labels. TaskIn places them on a fixed row, and AssignTask activates and fills only the
	/// ones a level needs. TaskOut moves every label out of the visible area instead of
	/// deactivating it, so a label stays active once a level has used it.
	/// </summary>
	public GUIText Text_kong;
	public GUIText Text_Stag;
	public GUIText Text_Zebra;
	public GUIText Text_Tree;
	public GUIText Text_Sheep;
	public GUIText Text_Prasaaurolophs;
	public GUIText Text_Ankylosaurus;
	public GUIText Text_Stegosaurus;
	public GUIText Text_Apatosaurus;
	public GUIText Text_Bear;
	public GUIText Text_Cow;

	/// <summary>
	/// Time limit for the level, copied into GameTimerHandler.mf_LevelCompleteTimer in every
	/// branch. It is 60 for levels 1, 2 and 5, 65 for level 3, 70 for level 4, 240 for levels 6 to
	/// 8, 300 for level 9 and 330 for level 10.
	/// </summary>
	public int LevelTime;

	/// <summary>
	/// Equals the sum of the Count_ values set in the same branch. For example, level 9 gives 5 + 5
	/// + 2 + 2 = 14. It differs from the number of goal types once any type needs more than one
	/// kill.
	/// </summary>
	public int TargetCount = 0;
	/// <summary>
	/// Keeps its initial 0 in this file; nothing here writes to it.
	/// </summary>
	public int TargetCountDone = 0;


	/// <summary>
	/// Unity runs every Awake in the scene before any Start, so other scripts can use myScript from
	/// their own Start.
	/// </summary>
	void Awake (){
		myScript = this;
	}

	// Use this for initialization
	void Start () {
	
		// The level key depends on the scene: Desert_Final reads Current2Level and Snow_Final
		// reads Current1Level. In any other scene, CurrentLevel keeps its serialized value. TaskIn
		// repeats the same read before AssignTask uses the value.
		if(Application.loadedLevelName == "Desert_Final"){
			
			CurrentLevel = PlayerPrefs.GetInt (MyGameprefs.Current2Level);
		}


		if(Application.loadedLevelName == "Snow_Final"){
			
			CurrentLevel = PlayerPrefs.GetInt (MyGameprefs.Current1Level);
		}


		print (CurrentLevel);

		// Font size scales with screen width by integer division, so the fraction is dropped. For
		// example, a width of 1280 gives 1280 / 75 = 17 (17.07 truncated), and a width of 800
		// gives 10. Text_kong is not in this list and keeps its own size.
		Text_Stag.fontSize = Screen.width/75;
		Text_Zebra.fontSize = Screen.width/75;
		Text_Tree.fontSize = Screen.width/75;
		Text_Sheep.fontSize = Screen.width/75;
		Text_Prasaaurolophs.fontSize = Screen.width/75;
		Text_Ankylosaurus.fontSize = Screen.width/75;
		Text_Stegosaurus.fontSize = Screen.width/75;
		Text_Apatosaurus.fontSize = Screen.width/75;
		Text_Bear.fontSize = Screen.width/75;
		Text_Cow.fontSize = Screen.width/75;

		// The briefing opens as the level starts.
		TaskIn ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}


	/// <summary>
	/// Opens the briefing and fills it for the current level. It resets the label positions that
	/// TaskOut moved off screen, then ends with AssignTask, which picks the labels and icons to
	/// show. Start calls it once, and because it is public it can be called again after TaskOut to
	/// reopen the briefing.
	/// </summary>
	public void TaskIn(){

		// Title and panel are re-enabled here because TaskOut deactivates them outright.
		Ttl_missions.gameObject.SetActive (true);
		PanelTask.gameObject.SetActive (true);

		// Reads the level again, so a later call to TaskIn uses whatever level is saved at that
		// moment rather than the value read in Start.
		if (Application.loadedLevelName == "Desert_Final") {

			CurrentLevel = PlayerPrefs.GetInt (MyGameprefs.Current2Level);
		}

			
		if (Application.loadedLevelName == "Snow_Final") {

			CurrentLevel = PlayerPrefs.GetInt (MyGameprefs.Current1Level);
		}


		// Sets the title and panel to alpha 0.5 and the dark backdrop to alpha 0.4. TaskOut later
		// sets the backdrop to 0 and deactivates the other two.
		Ttl_missions.GetComponent<GUITexture> ().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		PanelTask.GetComponent<GUITexture> ().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		BlackPng.GetComponent <GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.4f);


		// Label positions are viewport fractions from 0 to 1 across and up, and z only orders
		// drawing. Every label sits at height 0.35. The first group runs left to right at 0.25,
		// 0.38, 0.50, 0.64 and 0.78.
		Text_Stag.transform.position = new Vector3(0.50f, 0.350f, 10);
		Text_kong.transform.position = new Vector3(0.50f, 0.35f, 10);
		Text_Zebra.transform.position = new Vector3(0.64f, 0.35f, 10);
		Text_Tree.transform.position = new Vector3(0.38f, 0.35f, 10);
		Text_Sheep.transform.position = new Vector3(0.78f, 0.35f, 10);
		Text_Prasaaurolophs.transform.position = new Vector3(0.25f, 0.35f, 10);

		// The second group sits at 0.175, 0.325, 0.50, 0.74 and 0.88. Text_Ankylosaurus shares x
		// 0.50 with Text_Stag, and AssignTask never activates both within one branch.
		Text_Ankylosaurus.transform.position = new Vector3(0.50f, 0.35f, 10);
		Text_Stegosaurus.transform.position = new Vector3(0.74f, 0.35f, 10);
		Text_Apatosaurus.transform.position = new Vector3(0.325f, 0.35f, 10);
		Text_Bear.transform.position = new Vector3(0.88f, 0.35f, 10);
		Text_Cow.transform.position = new Vector3(0.175f, 0.35f, 10);

		// Must run after the positions above, because AssignTask only activates and fills labels
		// and never moves them back on screen.
		AssignTask ();


	}
	/// <summary>
	/// Deactivates both bars at once. Nothing in this file reactivates them.
	/// </summary>
	public void BarsOff(){
		Kong_bar.SetActive (false);
		Dino_Bar.SetActive (false);
	}
	/// <summary>
	/// Hides the briefing without deactivating labels or touching the Count_ fields or TargetCount,
	/// so values set by AssignTask stay available to other scripts. A later TaskIn restores the
	/// positions, panel and title, and its AssignTask call restores alpha on the icons that level
	/// needs.
	/// </summary>
	public void TaskOut(){

		// Every icon goes to alpha 0, including types the current level never showed, so no icon
		// from any level survives the close.
		Tex_kong.GetComponent <GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0);
		Tex_Stag.GetComponent <GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0);
		Tex_Zebra.GetComponent <GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0);
		Tex_Tree.GetComponent <GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0);
		Tex_Sheep.GetComponent <GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0);
		Tex_Prasaaurolophs.GetComponent <GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0);

		Tex_Ankylosaurus.GetComponent <GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0);
		Tex_Stegosaurus.GetComponent <GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0);
		Tex_Apatosaurus.GetComponent <GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0);
		Tex_Bear.GetComponent <GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0);
		Tex_Cow.GetComponent <GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0);


		// (1.5, 1.3) lies outside the 0 to 1 viewport, which takes each label off screen while it
		// stays active. TaskIn has to move it back before it can be seen again.
		Text_kong.transform.position = new Vector3(1.50f, 1.30f, 1.50f);
		Text_Stag.transform.position = new Vector3(1.50f, 1.30f, 1.50f);
		Text_Zebra.transform.position = new Vector3(1.50f, 1.30f, 1.50f);
		Text_Tree.transform.position = new Vector3(1.50f, 1.30f, 1.50f);

		Text_Sheep.transform.position = new Vector3(1.50f, 1.30f, 1.50f);
		Text_Prasaaurolophs.transform.position = new Vector3(1.50f, 1.30f, 1.50f);
		Text_Ankylosaurus.transform.position = new Vector3(1.50f, 1.30f, 1.50f);
		Text_Stegosaurus.transform.position = new Vector3(1.50f, 1.30f, 1.50f);
		Text_Apatosaurus.transform.position = new Vector3(1.50f, 1.30f, 1.50f);
		Text_Bear.transform.position = new Vector3(1.50f, 1.30f, 1.50f);
		Text_Cow.transform.position = new Vector3(1.50f, 1.30f, 1.50f);


		// Unlike the labels, the title and panel are deactivated. The backdrop below stays active
		// but fully transparent.
		Ttl_missions.gameObject.SetActive (false);
		PanelTask.gameObject.SetActive (false);

		BlackPng.GetComponent <GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0f);
	}


	/// <summary>
	/// Chooses a branch by CurrentLevel, then by scene name. Each branch sets LevelTime and passes
	/// it to the timer, fills the Count_ goals, shows the matching icons and labels, and sets
	/// TargetCount. It then seeds TextForTargets: LoadText1 to LoadTextN get the progress strings,
	/// Tex_Panels[0] to [N-1] get icons, and SetPanelPos receives N, the number of goal types. A
	/// level outside 1 to 10 changes nothing. In another scene, only the Konglevel reset of levels
	/// 2 to 4 runs.
	/// </summary>
	void AssignTask(){
		print ("This is Assign Task" + CurrentLevel);
		// Level 1 is the only level that leaves Konglevel untouched.
		if (CurrentLevel == 1) {

			Debug.Log  ("FirstLevel");

			// For every level, both scenes use the same timer and goals and differ only in some
			// label words. Level 1 uses else if and later levels use two plain ifs, with the same
			// outcome because a scene has a single name.
			if (Application.loadedLevelName == "Desert_Final") {
				LevelTime = 60;
				// Assigned right after LevelTime, so the timer and this script start from the same
				// limit.
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Stag = 1;
				Tex_Stag.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Stag.gameObject.SetActive (true);
				Text_Stag.text = "杀死 " + Count_Stag + "X 土狼";
				TargetCount = 1;
				// Each progress text reads "done/needed", with the done part taken from
				// DinoCollider_F's counter of the same name, for example "0/1". It is built here
				// when the briefing opens, and DinoCollider_F writes it again for each kill that counts.
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Stag + "/" + Count_Stag);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
				// Passes 1, the number of slots filled above. In every branch this argument equals
				// the count of LoadText calls and of Tex_Panels entries set just before it.
				TextForTargets.myScript.SetPanelPos (1);
			}

			else if (Application.loadedLevelName == "Snow_Final") {

				Debug.Log  ("FirstLevel");
				LevelTime = 60;
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Stag = 1;
				Tex_Stag.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Stag.gameObject.SetActive (true);
				Text_Stag.text = "杀死 " + Count_Stag + "X 野牛";
				TargetCount = 1;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Stag + "/" + Count_Stag);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
				TextForTargets.myScript.SetPanelPos (1);
			}
			print ("This is :");

		}


		//Lev2 ---------------

		else if (CurrentLevel == 2) {

			// Konglevel is set to 0 in levels 2 to 10. In levels 2 to 4 this runs before the scene
			// check, so it happens in any scene. In levels 5 to 10 it runs inside each scene
			// branch.
			PlayerPrefs.SetInt ("Konglevel", 0);

			if (Application.loadedLevelName == "Desert_Final") {
				LevelTime = 60;
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				// The first group keeps a fixed slot order: slot 1 Stag, 2 Zebra, 3 Tree, 4 Sheep,
				// 5 Prasaaurolophs. The slots use Icons[0] to Icons[4] in the same order.
				Count_Stag = 1;
				Count_Zebra = 1;
				Tex_Stag.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Zebra.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Stag.gameObject.SetActive (true);
				// From level 2 on, labels put a line break after the verb so each label wraps to
				// two lines. Level 1 keeps its label on one line.
				Text_Stag.text = "杀死\n" + Count_Stag + "X 土狼";
				Text_Zebra.gameObject.SetActive (true);
				Text_Zebra.text = "杀死\n" + Count_Zebra + "X 犀牛";
				// Two types with one kill each: 1 + 1 = 2.
				TargetCount = 2;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Stag + "/" + Count_Stag);
				TextForTargets.myScript.LoadText2 ("" + DinoCollider_F.myScript.Count_Zebra + "/" + Count_Zebra);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
				TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[1];
				TextForTargets.myScript.SetPanelPos (2);

				print ("This is :");
			} 

		
			// Matches the Desert branch apart from the two animal words in the labels.
			if (Application.loadedLevelName == "Snow_Final") {
				LevelTime = 60;
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Stag = 1;
				Count_Zebra = 1;
				Tex_Stag.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Zebra.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Stag.gameObject.SetActive (true);
				Text_Stag.text = "杀死\n" + Count_Stag + "X 野牛";
				Text_Zebra.gameObject.SetActive (true);
				Text_Zebra.text = "杀死\n" + Count_Zebra + "X 大象";
				TargetCount = 2;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Stag + "/" + Count_Stag);
				TextForTargets.myScript.LoadText2 ("" + DinoCollider_F.myScript.Count_Zebra + "/" + Count_Zebra);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
				TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[1];
				TextForTargets.myScript.SetPanelPos (2);

				print ("This is :");
			}
		}
		//lev3 -----------

		else if (CurrentLevel == 3) {

			PlayerPrefs.SetInt ("Konglevel", 0);

			if (Application.loadedLevelName == "Desert_Final") {
				LevelTime = 65;
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Stag = 1;
				Count_Zebra = 1;
				Count_Tree = 1;
				Tex_Stag.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Zebra.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Tree.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Stag.gameObject.SetActive (true);
				Text_Stag.text = "杀死\n" + Count_Stag + "X 土狼";
				Text_Zebra.gameObject.SetActive (true);
				Text_Zebra.text = "杀死\n" + Count_Zebra + "X 犀牛";
				Text_Tree.gameObject.SetActive (true);
				Text_Tree.text = "杀死\n" + Count_Tree + "X 树木";
				// Three types with one kill each: 1 + 1 + 1 = 3.
				TargetCount = 3;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Stag + "/" + Count_Stag);
				TextForTargets.myScript.LoadText2 ("" + DinoCollider_F.myScript.Count_Zebra + "/" + Count_Zebra);
				TextForTargets.myScript.LoadText3 ("" + DinoCollider_F.myScript.Count_Tree + "/" + Count_Tree);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
				TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[1];
				TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[2];
				// Three slots, using Icons[0] to Icons[2].
				TextForTargets.myScript.SetPanelPos (3);

				print ("This is :");
			} 
			if (Application.loadedLevelName == "Snow_Final") {
				LevelTime = 65;
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Stag = 1;
				Count_Zebra = 1;
				Count_Tree = 1;
				Tex_Stag.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Zebra.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Tree.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Stag.gameObject.SetActive (true);
				Text_Stag.text = "杀死\n" + Count_Stag + "X 野牛";
				Text_Zebra.gameObject.SetActive (true);
				Text_Zebra.text = "杀死\n" + Count_Zebra + "X 大象";
				Text_Tree.gameObject.SetActive (true);
				Text_Tree.text = "杀死\n" + Count_Tree + "X 树木";
				TargetCount = 3;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Stag + "/" + Count_Stag);
				TextForTargets.myScript.LoadText2 ("" + DinoCollider_F.myScript.Count_Zebra + "/" + Count_Zebra);
				TextForTargets.myScript.LoadText3 ("" + DinoCollider_F.myScript.Count_Tree + "/" + Count_Tree);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
				TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[1];
				TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[2];
				TextForTargets.myScript.SetPanelPos (3);

				print ("This is :");
			} 
		
		}

		//lev4 --------

		else if (CurrentLevel == 4) {

			PlayerPrefs.SetInt ("Konglevel", 0);

			if (Application.loadedLevelName == "Desert_Final") {
				// Level 4 raises the limit to 70 and requires two each of Stag and Tree.
				LevelTime = 70;
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Stag = 2;
				Count_Zebra = 1;
				Count_Tree = 2;
				Count_Sheep = 1;
				Tex_Stag.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Zebra.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Tree.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Sheep.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Stag.gameObject.SetActive (true);
				Text_Stag.text = "杀死\n" + Count_Stag + "X 土狼";
				Text_Zebra.gameObject.SetActive (true);
				Text_Zebra.text = "杀死\n" + Count_Zebra + "X 犀牛";
				Text_Tree.gameObject.SetActive (true);
				Text_Tree.text = "杀死\n" + Count_Tree + "X 树木";
				Text_Sheep.gameObject.SetActive (true);
				Text_Sheep.text = "杀死\n" + Count_Sheep + "X 狮子";
				// 2 + 1 + 2 + 1 = 6. This is the first level where TargetCount exceeds the number
				// of goal types, here 4.
				TargetCount = 6;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Stag + "/" + Count_Stag);
				TextForTargets.myScript.LoadText2 ("" + DinoCollider_F.myScript.Count_Zebra + "/" + Count_Zebra);
				TextForTargets.myScript.LoadText3 ("" + DinoCollider_F.myScript.Count_Tree + "/" + Count_Tree);
				TextForTargets.myScript.LoadText4 ("" + DinoCollider_F.myScript.Count_Sheep + "/" + Count_Sheep);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
				TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[1];
				TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[2];
				TextForTargets.myScript.Tex_Panels[3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[3];
				// Four slots, using Icons[0] to Icons[3].
				TextForTargets.myScript.SetPanelPos (4);
			}
			if (Application.loadedLevelName == "Snow_Final") {
				LevelTime = 70;
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Stag = 2;
				Count_Zebra = 1;
				Count_Tree = 2;
				Count_Sheep = 1;
				Tex_Stag.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Zebra.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Tree.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Sheep.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Stag.gameObject.SetActive (true);
				Text_Stag.text = "杀死\n" + Count_Stag + "X 野牛";
				Text_Zebra.gameObject.SetActive (true);
				Text_Zebra.text = "杀死\n" + Count_Zebra + "X 大象";
				Text_Tree.gameObject.SetActive (true);
				Text_Tree.text = "杀死\n" + Count_Tree + "X 树木";
				Text_Sheep.gameObject.SetActive (true);
				Text_Sheep.text = "杀死\n" + Count_Sheep + "X 老虎";
				TargetCount = 6;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Stag + "/" + Count_Stag);
				TextForTargets.myScript.LoadText2 ("" + DinoCollider_F.myScript.Count_Zebra + "/" + Count_Zebra);
				TextForTargets.myScript.LoadText3 ("" + DinoCollider_F.myScript.Count_Tree + "/" + Count_Tree);
				TextForTargets.myScript.LoadText4 ("" + DinoCollider_F.myScript.Count_Sheep + "/" + Count_Sheep);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
				TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[1];
				TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[2];
				TextForTargets.myScript.Tex_Panels[3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[3];
				TextForTargets.myScript.SetPanelPos (4);
			}
		}
		//lev5

		else if (CurrentLevel == 5) {

			// Level 5 fills all five slots of the first group and moves the Konglevel reset inside
			// the scene branch.
			if (Application.loadedLevelName == "Desert_Final") {
				LevelTime = 60;
				PlayerPrefs.SetInt ("Konglevel", 0);
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Stag = 2;
				Count_Zebra = 1;
				Count_Tree = 1;
				Count_Sheep = 1;
				Count_Prasaaurolophs = 1;
				Tex_Stag.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Zebra.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Tree.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Sheep.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Prasaaurolophs.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Stag.gameObject.SetActive (true);
				// From level 5 on, the counts in the labels are literals and are not read from the
				// Count_ fields. Changing a count below therefore also means editing its label.
				// Here "2X" matches Count_Stag = 2.
				Text_Stag.text = "杀死\n" + "2X 土狼";
				Text_Zebra.gameObject.SetActive (true);
				Text_Zebra.text = "杀死\n" + "1X 犀牛";
				Text_Tree.gameObject.SetActive (true);
				Text_Tree.text = "杀死\n" + "1X 树木";
				Text_Sheep.gameObject.SetActive (true);
				Text_Sheep.text = "杀死\n" + "1X 狮子";
				Text_Prasaaurolophs.gameObject.SetActive (true);
				Text_Prasaaurolophs.text = "杀死\n" + "1X 副栉龙";
				// 2 + 1 + 1 + 1 + 1 = 6, the same total as level 4 but spread over five types.
				TargetCount = 6;
				print ("This is 5th Mission");
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Stag + "/" + Count_Stag);
				TextForTargets.myScript.LoadText2 ("" + DinoCollider_F.myScript.Count_Zebra + "/" + Count_Zebra);
				TextForTargets.myScript.LoadText3 ("" + DinoCollider_F.myScript.Count_Tree + "/" + Count_Tree);
				TextForTargets.myScript.LoadText4 ("" + DinoCollider_F.myScript.Count_Sheep + "/" + Count_Sheep);
				TextForTargets.myScript.LoadText5 ("" + DinoCollider_F.myScript.Count_Prasaaurolophs + "/" + Count_Prasaaurolophs);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
				TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[1];
				TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[2];
				TextForTargets.myScript.Tex_Panels[3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[3];
				TextForTargets.myScript.Tex_Panels[4].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[4];
				// Five slots, using Icons[0] to Icons[4], the whole first group.
				TextForTargets.myScript.SetPanelPos (5);

			}
			if (Application.loadedLevelName == "Snow_Final") {
				LevelTime = 60;
				PlayerPrefs.SetInt ("Konglevel", 0);
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Stag = 2;
				Count_Zebra = 1;
				Count_Tree = 1;
				Count_Sheep = 1;
				Count_Prasaaurolophs = 1;
				Tex_Stag.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Zebra.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Tree.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Sheep.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Prasaaurolophs.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Stag.gameObject.SetActive (true);
				Text_Stag.text = "杀死\n" + "2X 野牛";
				Text_Zebra.gameObject.SetActive (true);
				Text_Zebra.text = "杀死\n" + "1X 大象";
				Text_Tree.gameObject.SetActive (true);
				Text_Tree.text = "砍倒\n" + "1棵 树木";
				Text_Sheep.gameObject.SetActive (true);
				Text_Sheep.text = "杀死\n" + "1X 老虎";
				Text_Prasaaurolophs.gameObject.SetActive (true);
				Text_Prasaaurolophs.text = "杀死\n" + "1X 副栉龙";
				TargetCount = 6;
				print ("This is 5th Mission");
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Stag + "/" + Count_Stag);
				TextForTargets.myScript.LoadText2 ("" + DinoCollider_F.myScript.Count_Zebra + "/" + Count_Zebra);
				TextForTargets.myScript.LoadText3 ("" + DinoCollider_F.myScript.Count_Tree + "/" + Count_Tree);
				TextForTargets.myScript.LoadText4 ("" + DinoCollider_F.myScript.Count_Sheep + "/" + Count_Sheep);
				TextForTargets.myScript.LoadText5 ("" + DinoCollider_F.myScript.Count_Prasaaurolophs + "/" + Count_Prasaaurolophs);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[0];
				TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[1];
				TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[2];
				TextForTargets.myScript.Tex_Panels[3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[3];
				TextForTargets.myScript.Tex_Panels[4].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[4];
				TextForTargets.myScript.SetPanelPos (5);
			}
		}
		//lev6

		else if (CurrentLevel == 6) {
			// Levels 6 to 10 switch to the second group of types and a limit of 240 or more. The
			// first-group Count_ fields and any labels activated earlier are left as they were.
			if (Application.loadedLevelName == "Desert_Final") {
				PlayerPrefs.SetInt ("Konglevel", 0);
				LevelTime = 240;
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				// Five kills of a single type, so TargetCount is 5 with only one slot.
				Count_Ankylosaurus = 5;
				Tex_Ankylosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Ankylosaurus.gameObject.SetActive (true);
				Text_Ankylosaurus.text = "杀死\n" + "5X 甲龙";
				TargetCount = 5;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Ankylosaurus + "/" + Count_Ankylosaurus);
				// The second group's icons are offset by five, so slot k uses Icons[k + 4] in
				// levels 6 to 10. For example, slot 1 uses Icons[5] and slot 3 uses Icons[7].
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
				TextForTargets.myScript.SetPanelPos (1);
			}
			if (Application.loadedLevelName == "Snow_Final") {
				PlayerPrefs.SetInt ("Konglevel", 0);
				LevelTime = 240;
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Ankylosaurus = 5;
				Tex_Ankylosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Ankylosaurus.gameObject.SetActive (true);
				Text_Ankylosaurus.text = "杀死\n" + "5X 甲龙";
				TargetCount = 5;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Ankylosaurus + "/" + Count_Ankylosaurus);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
				TextForTargets.myScript.SetPanelPos (1);
			}
		}
		//lev7

		else if (CurrentLevel == 7) {
			if (Application.loadedLevelName == "Desert_Final") {
				LevelTime = 240;
				PlayerPrefs.SetInt ("Konglevel", 0);
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Ankylosaurus = 5;
				Count_Stegosaurus = 5;
				Tex_Ankylosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Stegosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Ankylosaurus.gameObject.SetActive (true);
				Text_Ankylosaurus.text = "杀死\n" + "5 X 甲龙";
				Text_Stegosaurus.gameObject.SetActive (true);
				Text_Stegosaurus.text = "杀死\n" + "5 X 剑龙";
				// Two types with five kills each: 5 + 5 = 10.
				TargetCount = 10;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Ankylosaurus + "/" + Count_Ankylosaurus);
				TextForTargets.myScript.LoadText2 ("" + DinoCollider_F.myScript.Count_Stegosaurus + "/" + Count_Stegosaurus);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
				TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
				// Two slots, using Icons[5] and Icons[6].
				TextForTargets.myScript.SetPanelPos (2);

			}
			if (Application.loadedLevelName == "Snow_Final") {
				LevelTime = 240;
				PlayerPrefs.SetInt ("Konglevel", 0);
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Ankylosaurus = 5;
				Count_Stegosaurus = 5;
				Tex_Ankylosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Stegosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Ankylosaurus.gameObject.SetActive (true);
				Text_Ankylosaurus.text = "杀死\n" + "5 X 甲龙";
				Text_Stegosaurus.gameObject.SetActive (true);
				Text_Stegosaurus.text = "杀死\n" + "5 X 剑龙";
				TargetCount = 10;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Ankylosaurus + "/" + Count_Ankylosaurus);
				TextForTargets.myScript.LoadText2 ("" + DinoCollider_F.myScript.Count_Stegosaurus + "/" + Count_Stegosaurus);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
				TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
				TextForTargets.myScript.SetPanelPos (2);
			}
		}
		//lev8 ------------

		else if (CurrentLevel == 8) {
			if (Application.loadedLevelName == "Desert_Final") {
				LevelTime = 240;
				PlayerPrefs.SetInt ("Konglevel", 0);
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Ankylosaurus = 3;
				Count_Stegosaurus = 3;
				Count_Apatosaurus = 2;
				Tex_Ankylosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Stegosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Apatosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Ankylosaurus.gameObject.SetActive (true);
				Text_Ankylosaurus.text = "杀死\n" + "3 X 甲龙";
				Text_Stegosaurus.gameObject.SetActive (true);
				Text_Stegosaurus.text = "杀死\n" + "3 X 剑龙";
				Text_Apatosaurus.gameObject.SetActive (true);
				Text_Apatosaurus.text = "杀死\n" + "2 X 雷龙";
				// Level 8 keeps the 240 limit but lowers the counts while adding a third type: 3 +
				// 3 + 2 = 8.
				TargetCount = 8;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Ankylosaurus + "/" + Count_Ankylosaurus);
				TextForTargets.myScript.LoadText2 ("" + DinoCollider_F.myScript.Count_Stegosaurus + "/" + Count_Stegosaurus);
				TextForTargets.myScript.LoadText3 ("" + DinoCollider_F.myScript.Count_Apatosaurus + "/" + Count_Apatosaurus);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
				TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
				TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];
				TextForTargets.myScript.SetPanelPos (3);
				Debug.Log ("this is :" + CurrentLevel);

			}
			if (Application.loadedLevelName == "Snow_Final") {
				LevelTime = 240;
				PlayerPrefs.SetInt ("Konglevel", 0);
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Ankylosaurus = 3;
				Count_Stegosaurus = 3;
				Count_Apatosaurus = 2;
				Tex_Ankylosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Stegosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Apatosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Ankylosaurus.gameObject.SetActive (true);
				Text_Ankylosaurus.text = "杀死\n" + "3 X 甲龙";
				Text_Stegosaurus.gameObject.SetActive (true);
				Text_Stegosaurus.text = "杀死\n" + "3 X 剑龙";
				Text_Apatosaurus.gameObject.SetActive (true);
				Text_Apatosaurus.text = "杀死\n" + "2 X 雷龙";
				TargetCount = 8;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Ankylosaurus + "/" + Count_Ankylosaurus);
				TextForTargets.myScript.LoadText2 ("" + DinoCollider_F.myScript.Count_Stegosaurus + "/" + Count_Stegosaurus);
				TextForTargets.myScript.LoadText3 ("" + DinoCollider_F.myScript.Count_Apatosaurus + "/" + Count_Apatosaurus);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
				TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
				TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];
				TextForTargets.myScript.SetPanelPos (3);
				Debug.Log ("this is :" + CurrentLevel);
			}
		}
		//lev9

		else if (CurrentLevel == 9) {
			if (Application.loadedLevelName == "Desert_Final") {
				PlayerPrefs.SetInt ("Konglevel", 0);
				// Level 9 raises the limit to 300 and adds Bear as the fourth goal type.
				LevelTime = 300;
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Ankylosaurus = 5;
				Count_Stegosaurus = 5;
				Count_Apatosaurus = 2;
				Count_Bear = 2;
				Tex_Ankylosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Stegosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Apatosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Bear.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Ankylosaurus.gameObject.SetActive (true);
				Text_Ankylosaurus.text = "杀死\n" + "5 X 甲龙";
				Text_Stegosaurus.gameObject.SetActive (true);
				Text_Stegosaurus.text = "杀死\n" + "5 X 剑龙";
				Text_Apatosaurus.gameObject.SetActive (true);
				Text_Apatosaurus.text = "杀死\n" + "2 X 雷龙";
				Text_Bear.gameObject.SetActive (true);
				Text_Bear.text = "杀死\n" + "2 X 河马";
				// 5 + 5 + 2 + 2 = 14.
				TargetCount = 14;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Ankylosaurus + "/" + Count_Ankylosaurus);
				TextForTargets.myScript.LoadText2 ("" + DinoCollider_F.myScript.Count_Stegosaurus + "/" + Count_Stegosaurus);
				TextForTargets.myScript.LoadText3 ("" + DinoCollider_F.myScript.Count_Apatosaurus + "/" + Count_Apatosaurus);
				TextForTargets.myScript.LoadText4 ("" + DinoCollider_F.myScript.Count_Bear + "/" + Count_Bear);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
				TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
				TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];
				// The Bear slot gets Icons[8], following the same offset of five as the other
				// second-group slots.
				TextForTargets.myScript.Tex_Panels[3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[8];
				TextForTargets.myScript.SetPanelPos (4);

			}
			if (Application.loadedLevelName == "Snow_Final") {
				PlayerPrefs.SetInt ("Konglevel", 0);
				LevelTime = 300;
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Ankylosaurus = 5;
				Count_Stegosaurus = 5;
				Count_Apatosaurus = 2;
				Count_Bear = 2;
				Tex_Ankylosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Stegosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Apatosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Bear.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Ankylosaurus.gameObject.SetActive (true);
				Text_Ankylosaurus.text = "杀死\n" + "5 X 甲龙";
				Text_Stegosaurus.gameObject.SetActive (true);
				Text_Stegosaurus.text = "杀死\n" + "5 X 剑龙";
				Text_Apatosaurus.gameObject.SetActive (true);
				Text_Apatosaurus.text = "杀死\n" + "2 X 雷龙";
				Text_Bear.gameObject.SetActive (true);
				Text_Bear.text = "杀死\n" + "2 X 熊";
				TargetCount = 14;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Ankylosaurus + "/" + Count_Ankylosaurus);
				TextForTargets.myScript.LoadText2 ("" + DinoCollider_F.myScript.Count_Stegosaurus + "/" + Count_Stegosaurus);
				TextForTargets.myScript.LoadText3 ("" + DinoCollider_F.myScript.Count_Apatosaurus + "/" + Count_Apatosaurus);
				TextForTargets.myScript.LoadText4 ("" + DinoCollider_F.myScript.Count_Bear + "/" + Count_Bear);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
				TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
				TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];
				TextForTargets.myScript.Tex_Panels[3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[8];
				TextForTargets.myScript.SetPanelPos (4);
			}
		}
		//lev10

		else if (CurrentLevel == 10) {
			if (Application.loadedLevelName == "Desert_Final") {
				// Level 10 is the last handled level, with a limit of 330 and all five slots of
				// the second group.
				LevelTime = 330;
				PlayerPrefs.SetInt ("Konglevel", 0);
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Ankylosaurus = 5;
				Count_Stegosaurus = 4;
				Count_Bear = 1;
				Count_Apatosaurus = 2;
				Count_Cow = 4;
				Tex_Ankylosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Stegosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				// The icons are tinted in a different order than the Count_ lines and the slots.
				// This has no effect, because each call changes a separate icon.
				Tex_Cow.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Apatosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Bear.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Ankylosaurus.gameObject.SetActive (true);
				Text_Ankylosaurus.text = "杀死\n" + "5 X 甲龙";
				Text_Stegosaurus.gameObject.SetActive (true);
				Text_Stegosaurus.text = "杀死\n" + "4 X 剑龙";
				Text_Apatosaurus.gameObject.SetActive (true);
				Text_Apatosaurus.text = "杀死\n" + "2 X 雷龙";
				Text_Bear.gameObject.SetActive (true);
				Text_Bear.text = "杀死\n" + "1 X 河马";
				Text_Cow.gameObject.SetActive (true);
				Text_Cow.text = "杀死\n" + "4 X 鳄鱼";
				// 5 + 4 + 2 + 1 + 4 = 16. The slot order follows LoadText1 to LoadText5:
				// Ankylosaurus, Stegosaurus, Apatosaurus, Bear, Cow. That is not the order of the
				// Count_ assignments above, where Bear comes before Apatosaurus.
				TargetCount = 16;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Ankylosaurus + "/" + Count_Ankylosaurus);
				TextForTargets.myScript.LoadText2 ("" + DinoCollider_F.myScript.Count_Stegosaurus + "/" + Count_Stegosaurus);
				TextForTargets.myScript.LoadText3 ("" + DinoCollider_F.myScript.Count_Apatosaurus + "/" + Count_Apatosaurus);
				TextForTargets.myScript.LoadText4 ("" + DinoCollider_F.myScript.Count_Bear + "/" + Count_Bear);
				TextForTargets.myScript.LoadText5 ("" + DinoCollider_F.myScript.Count_Cow + "/" + Count_Cow);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
				TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
				TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];
				TextForTargets.myScript.Tex_Panels[3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[8];
				// Icons[9] is the highest index used in this file. Reaching this branch needs at
				// least ten Icons and five Tex_Panels entries.
				TextForTargets.myScript.Tex_Panels[4].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[9];
				TextForTargets.myScript.SetPanelPos (5);

			}

			// Matches the Desert branch for level 10 apart from one animal word in the Bear label.
			if (Application.loadedLevelName == "Snow_Final") {
				LevelTime = 330;
				PlayerPrefs.SetInt ("Konglevel", 0);
				GameTimerHandler.myScript.mf_LevelCompleteTimer = LevelTime;
				Count_Ankylosaurus = 5;
				Count_Stegosaurus = 4;
				Count_Bear = 1;
				Count_Apatosaurus = 2;
				Count_Cow = 4;
				Tex_Ankylosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Stegosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Cow.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Apatosaurus.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Tex_Bear.GetComponent<GUITexture> ().color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
				Text_Ankylosaurus.gameObject.SetActive (true);
				Text_Ankylosaurus.text = "杀死\n" + "5 X 甲龙";
				Text_Stegosaurus.gameObject.SetActive (true);
				Text_Stegosaurus.text = "杀死\n" + "4 X 剑龙";
				Text_Apatosaurus.gameObject.SetActive (true);
				Text_Apatosaurus.text = "杀死\n" + "2 X 雷龙";
				Text_Bear.gameObject.SetActive (true);
				Text_Bear.text = "杀死\n" + "1 X 熊";
				Text_Cow.gameObject.SetActive (true);
				Text_Cow.text = "杀死\n" + "4 X 鳄鱼";
				TargetCount = 16;
				TextForTargets.myScript.LoadText1 ("" + DinoCollider_F.myScript.Count_Ankylosaurus + "/" + Count_Ankylosaurus);
				TextForTargets.myScript.LoadText2 ("" + DinoCollider_F.myScript.Count_Stegosaurus + "/" + Count_Stegosaurus);
				TextForTargets.myScript.LoadText3 ("" + DinoCollider_F.myScript.Count_Apatosaurus + "/" + Count_Apatosaurus);
				TextForTargets.myScript.LoadText4 ("" + DinoCollider_F.myScript.Count_Bear + "/" + Count_Bear);
				TextForTargets.myScript.LoadText5 ("" + DinoCollider_F.myScript.Count_Cow + "/" + Count_Cow);
				TextForTargets.myScript.Tex_Panels[0].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[5];
				TextForTargets.myScript.Tex_Panels[1].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[6];
				TextForTargets.myScript.Tex_Panels[2].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[7];
				TextForTargets.myScript.Tex_Panels[3].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[8];
				TextForTargets.myScript.Tex_Panels[4].GetComponent<GUITexture> ().texture = TextForTargets.myScript.Icons[9];
				TextForTargets.myScript.SetPanelPos (5);
			}
		}
	}

}
