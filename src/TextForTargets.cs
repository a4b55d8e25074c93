/*
 * Fills a row of up to five target panels. Each LoadTextN writes a string into the matching
 * GUIText and tints the matching panel texture, and SetPanelPos slides the whole panel sideways
 * according to how many entries are shown. Awake publishes the instance through the static
 * myScript so other scripts can reach these methods.
 */
using UnityEngine;

public class TextForTargets : MonoBehaviour {
/// <summary>
/// Assigned in Awake; if several instances exist, the one that runs Awake last is what callers
/// reach.
/// </summary>
public static TextForTargets myScript;
public GUIText[] Text_Targets;
public GUITexture[] Tex_Panels;
public Texture[] Icons;
public GameObject PanelObj;




	// Use this for initialization
	void Awake(){
		myScript = this;
	}
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void SetPanelPos(int Count){
		// Fewer entries push the panel further right: a count of 1 gives x 0.160 and 5 gives x
		// 0.0, while y and z are kept. Any count outside 1 to 5 leaves the position unchanged.
		switch(Count){
			case 1:
			PanelObj.transform.localPosition = new Vector3(0.160f, PanelObj.transform.localPosition.y, PanelObj.transform.localPosition.z);
			break;
			case 2:
			PanelObj.transform.localPosition = new Vector3(0.129f, PanelObj.transform.localPosition.y, PanelObj.transform.localPosition.z);
			break;
			case 3:
			PanelObj.transform.localPosition = new Vector3(0.090f, PanelObj.transform.localPosition.y, PanelObj.transform.localPosition.z);
			break;
			case 4:
			PanelObj.transform.localPosition = new Vector3(0.040f, PanelObj.transform.localPosition.y, PanelObj.transform.localPosition.z);
			break;
			case 5:
			PanelObj.transform.localPosition = new Vector3(0.0f, PanelObj.transform.localPosition.y, PanelObj.transform.localPosition.z);
			break;
			
		}
		
		
		}
	
	
	/// <summary>
	/// Each LoadTextN uses index N-1 of both Text_Targets and Tex_Panels, so both arrays need at
	/// least N entries.
	/// </summary>
	public void LoadText1(string  TextToLoad)
	{
		//Calling the function from a script invoking this function will pass the associated text to the GUI text element
	Text_Targets[0].text = TextToLoad;
	// The tint is mid grey at half alpha.
	Tex_Panels[0].GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		}
	
	//second declared function
	public void LoadText2(string TextToLoad)
	{
	Text_Targets[1].text = TextToLoad;
	Tex_Panels[1].GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		}
	//third
	public void LoadText3(string TextToLoad)
	{
	Text_Targets[2].text = TextToLoad;
	Tex_Panels[2].GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		}
		//fourth
	public void LoadText4(string TextToLoad)
	{
	Text_Targets[3].text = TextToLoad;
	Tex_Panels[3].GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		}
		//fifth
	public void LoadText5(string TextToLoad)
	{
	Text_Targets[4].text = TextToLoad;
	Tex_Panels[4].GetComponent<GUITexture>().color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		}
	

}
