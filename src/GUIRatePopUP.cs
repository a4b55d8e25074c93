using UnityEngine;

/// <summary>
/// The rate popup's flag; while it is up, taps in the menu and the play scenes are ignored.
/// </summary>
public class GUIRatePopUP : MonoBehaviour {

	public static bool Is_PopUpon;
}
