using UnityEngine;

/// <summary>
/// Holds the current language and tells each Observer of the scene of it when the scene starts.
/// </summary>
public class LanguageHandler : MonoBehaviour {

	public static int currentLanguageIndex;

	void Start(){
		foreach(Observer observer in FindObjectsOfType<Observer>()){
			observer.OnLanguageChanged(currentLanguageIndex.ToString());
		}
	}
}
