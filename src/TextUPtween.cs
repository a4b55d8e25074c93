/*
 * Plays a one-shot rise-and-fade animation with iTween when the object starts, picking one of two
 * paths by flag, and destroys the object five seconds later. Is_Pos1 is checked first, so if both
 * flags are set only the first path runs. With neither flag set, nothing animates and the object
 * is not destroyed.
 */
using UnityEngine;

public class TextUPtween : MonoBehaviour {
public bool Is_Pos1;
public bool Is_Pos2;
	// Use this for initialization
	void Start () {
		if(Is_Pos1){
			TextUp1Pos();
		}
		else if(Is_Pos2){
			TextUp2Pos();
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	
	#region UP1
	
	/// <summary>
	/// The object snaps to fully opaque, waits 0.5 s, then fades out over 0.5 s, while rising 0.5
	/// local units over 1.5 s.
	/// </summary>
	void TextUp1Pos(){
		
		// A time of 0 makes this fade instant, so the text starts visible whatever its previous
		// alpha.
		iTween.FadeTo(gameObject, iTween.Hash("alpha", 1,
		                                      "time", 0,
		                                      "delay", 0,
		                                      "easetype",iTween.EaseType.linear ));
		iTween.FadeTo(gameObject, iTween.Hash("alpha", 0,
		                                      "time", 0.5f,
		                                      "delay", 0.5f,
		                                      "easetype",iTween.EaseType.linear ));
		iTween.MoveTo(gameObject, iTween.Hash("y",  gameObject.transform.localPosition.y + 0.5f,
		                                      "time",1.5f,
		                                      "islocal", true,
		                                      
		                                      "delay", 0.01f,
		                                      	"easetype",iTween.EaseType.easeOutSine));
		Destroy(gameObject,5);
		}
		#endregion
	
	
	
	
	#region UP2
	
	/// <summary>
	/// Moves to a fixed local point (0.405, 0.925) over 1 s rather than by a relative offset, so
	/// every instance ends at the same spot.
	/// </summary>
	void TextUp2Pos(){
		
	iTween.FadeTo(gameObject, iTween.Hash("alpha", 1,
		                                      "time", 0,
		                                      "delay", 0,
		                                      "easetype",iTween.EaseType.linear ));
		
		
		
		iTween.FadeTo(gameObject, iTween.Hash("alpha", 0,
		                                      "time", 0.5f,
		                                      "delay", 0.5f,
		                                      "easetype",iTween.EaseType.linear ));
		
		iTween.MoveTo(gameObject, iTween.Hash("x",0.405f,
		                                      "y", 0.925f,
		                                      "time",1,
		                                      "islocal", true,
		                                      
		                                      "delay", 0.01f,
		                                      "easetype",iTween.EaseType.easeOutSine));
		// Five seconds outlasts both tweens, the longest of which ends at 1.51 s, so removal comes
		// after the animation.
		Destroy(gameObject,5);
		}
		#endregion
	
	
}
