using UnityEngine;

/// <summary>
/// A part that shows something in the current language; LanguageHandler tells it of the language.
/// </summary>
public abstract class Observer : MonoBehaviour {

	public abstract void OnLanguageChanged(string val);
}
