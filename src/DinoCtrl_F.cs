using UnityEngine;

/// <summary>
/// The dinosaur's controller, as far as the play scenes call it.
/// </summary>
public class DinoCtrl_F : MonoBehaviour {

	public static DinoCtrl_F myScript;

	void Awake(){
		myScript = this;
	}

	/// <summary>
	/// Stops the dinosaur at a level's end: its Animator goes to the idle state.
	/// </summary>
	public void MakeIdle(){
		GetComponent<Animator>().Play("Idle");
	}
}
