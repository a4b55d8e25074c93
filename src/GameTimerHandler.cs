using UnityEngine;

/// <summary>
/// The level's clock: counts mf_LevelCompleteTimer down while the level runs and shows it in
/// PlayArea's Text_Time. Running out opens time's up (arcade, gameMode 1) or level fail (missions);
/// in missions, all targets done completes the level.
/// </summary>
public class GameTimerHandler : MonoBehaviour {

	public static GameTimerHandler myScript;

	public int gameMode;
	// ForestTaskScript's briefing sets the level's time; 60 s where none does.
	public float mf_LevelCompleteTimer = 60f;
	public bool Is_LevelFail;
	public bool Is_Temp1;
	bool Is_LevelComplete;

	void Awake(){
		myScript = this;
		gameMode = PlayerPrefs.GetInt(MyGameprefs.GameMode);
	}

	void Update () {
		if(!PlayArea.mYScript.Is_GameStarted || Is_LevelFail || Is_LevelComplete){
			return;
		}
		if(gameMode != 1 && ForestTaskScript.myScript.TargetCount > 0 && ForestTaskScript.myScript.TargetCountDone >= ForestTaskScript.myScript.TargetCount){
			Is_LevelComplete = true;
			PlayArea.mYScript.LevelCompleteIn();
			return;
		}
		mf_LevelCompleteTimer -= Time.deltaTime;
		if(mf_LevelCompleteTimer <= 0){
			mf_LevelCompleteTimer = 0;
			Is_LevelFail = true;
			if(!Is_Temp1){
				Is_Temp1 = true;
				if(gameMode == 1){
					PlayArea.mYScript.TimesUpIn();
				}else{
					PlayArea.mYScript.LevelFailIn();
				}
			}
		}
	}

	void LateUpdate () {
		PlayArea.mYScript.Text_Time.text = ((int)mf_LevelCompleteTimer).ToString();
	}
}
