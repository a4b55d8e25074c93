/*
 * Shows "+N" popup text. TextUp reuses this object: it moves it to the source text, makes it
 * opaque, sets the label and floats it upward while fading it out. TextUpClone and TextUpClone2
 * instead instantiate MainText or MainText2 at a world point converted to viewport coordinates,
 * with the font size scaled to screen width. Each method does nothing when Text_Source is null.
 */
using UnityEngine;

public class Text_Up : MonoBehaviour {

	public static Text_Up myScript;
	
	public GameObject MainText;
	public GameObject MainText2;
	
	/// <summary>
	/// Each call overwrites this, so it holds only the most recent instance.
	/// </summary>
	public GameObject Clone;
	public GameObject Clone2;
	
	
	// Use this for initialization
	void Awake(){
		myScript = this;
	}
	void Start(){
		
		
		}
	void OnEnable(){
		}
	
	// Update is called once per frame
	void Update () {
			
		}
		
	
	public void TextUp(GUIText Text_Source, int Number_ToShow){
		if(Text_Source != null ){
			// The source's local x and y become this object's position; z is fixed at 50.
			transform.position = new Vector3(Text_Source.transform.localPosition.x, Text_Source.transform.localPosition.y, 50);
		iTween.FadeTo(gameObject, iTween.Hash("alpha", 1.0f,
		                                      "time", 0,
		                                      "delay", 0,
		                                      "easetype",iTween.EaseType.linear ));
		
		GetComponent<GUIText>().text = "+"+ Number_ToShow.ToString();
		
		
		iTween.FadeTo(gameObject, iTween.Hash("alpha", 0,
		                                      "time", 1.0f,
		                                      "delay", 0.1f,
		                                      "easetype",iTween.EaseType.linear ));
		
		
	
		
		// The target y is read after the move above, so the text rises 0.055 above the source's y
		// over 1 s, while its alpha reaches 0 at 1.1 s.
		iTween.MoveTo(gameObject, iTween.Hash("y", transform.localPosition.y + 0.055f,
		                                      "time",1.0f,
		                                      "islocal", true,
		                                      
		                                      "delay", 0.01f,
		                                      "easetype",iTween.EaseType.easeOutSine ));
			print("Text_Up");
		}
		
	}
	
	public void TextUpClone(GUIText Text_Source, int Number_ToShow, Vector3 Pos){
		
		if(Text_Source != null ){
			// WorldToViewportPoint gives positions as fractions of the screen, the space GUIText
			// positions use; Text_Source is only null-checked here.
			Clone = (GameObject) Instantiate(MainText,Camera.main.WorldToViewportPoint(Pos),Quaternion.identity);
			Clone.gameObject.SetActive(true);
			Clone.GetComponent<GUIText>().text = "+"+Number_ToShow;
			// The font size scales with screen width by integer division: a 1080 px wide screen
			// gives 1080/35 = 30.
			Clone.GetComponent<GUIText>().fontSize = Screen.width/35;
		
			
			
		}
		
		
		}
		
		
	public void TextUpClone2(GUIText Text_Source, int Number_ToShow, Vector3 Pos){
		
		if(Text_Source != null ){
			Clone2 = (GameObject) Instantiate(MainText2,Camera.main.WorldToViewportPoint(Pos),Quaternion.identity);
			Clone2.gameObject.SetActive(true);
			// Always shows "+1"; Number_ToShow is not used.
			Clone2.GetComponent<GUIText>().text = "+1";
			Clone2.GetComponent<GUIText>().fontSize = Screen.width/35;
		
			
			
		}
		
		
		}
	
	
	
	
	
	
}
