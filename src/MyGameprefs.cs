/// <summary>
/// The PlayerPrefs key names that the scripts share.
/// </summary>
public static class MyGameprefs {
	/// <summary>
	/// GameTimerHandler reads this once in Awake; 1 means arcade, where running out of time opens
	/// time's up instead of level fail.
	/// </summary>
	public const string GameMode = "GameMode";
	public const string GameTheme = "GameTheme";
	public const string FromGame = "FromGame";
	/// <summary>
	/// DinoCollider_F adds Points to this for every new hit, apart from the level's own Score.
	/// </summary>
	public const string TotalScore = "TotalScore";
	public const string SelectedDino = "SelectedDino";
	public const string Current1Level = "Current1Level";
	public const string Current2Level = "Current2Level";
	public const string UnLckdLevels = "UnLckdLevels";
	public const string UnLckLevels1 = "UnLckLevels1";
	public const string UnLckLevels2 = "UnLckLevels2";
	public const string UnLckDino2 = "UnLckDino2";
	public const string UnLckDino3 = "UnLckDino3";
	public const string UnLckDino4 = "UnLckDino4";
	public const string UnLckDino5 = "UnLckDino5";
	public const string Is_TargetHelpNeed = "Is_TargetHelpNeed";
	public const string Is_GameNew = "Is_GameNew";
}
