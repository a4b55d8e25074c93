using UnityEngine;

/// <summary>
/// The help popup's flag; while it is up, PlayArea ignores its buttons.
/// </summary>
public class HelpPopUp : MonoBehaviour {

	public static bool _helpIsDisplayed;
}
