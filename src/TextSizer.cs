using UnityEngine;

public class TextSizer : MonoBehaviour {
public GUIText[] Texts;
private int TextValue;
//TEXT SIZE :VALUE 
//SMAll 50
//MEDIUM 50-80
//BIG 100+
public int Value;

	// Use this for initialization
	void Awake () {
	// Screen width is read once, so later resizes are not reflected.
	TextValue = Screen.width;
	
	}
	
	void Start () {
		for(int i=0; i< Texts.Length; i++){
			// Integer division: a width of 1080 with Value 50 gives size 21. Value must not be
			// zero.
			Texts[i].fontSize = TextValue/Value;
		}
	}
}
