using UnityEngine;

/// <summary>
/// The Loading scene: opens the scene named in levelName, which the caller sets before it loads
/// "Loading".
/// </summary>
public class Loading_RS : MonoBehaviour {

	public static string levelName;

	void Start(){
		Application.LoadLevel(levelName);
	}
}
