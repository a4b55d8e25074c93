using UnityEngine;

/// <summary>
/// Reports which share button a tap lands on; it only prints and takes no other action.
/// </summary>
public class ShareButtons : MonoBehaviour {
	
	//GUITexture of ShareButtons
	public GUITexture Btn_Fb;
	public GUITexture Btn_Fbm;
	public GUITexture Btn_Twt;
	public GUITexture Btn_Wats;

	// Use this for initialization
	void Start () {
		
		}

	// Update is called once per frame
	void Update () {
		//OnMouse event to Get Position of Mouse while Mouse Down
		if(Input.GetMouseButtonDown(0)){
			// Only the press is checked, so a tap counts on touch-down even if the finger slides
			// off.
			ButtonEventDown(Input.mousePosition);
				
		}
		
		}


#region ButtonEvents
	private void ButtonEventDown(Vector3 Pos){
		
		// Each check is independent, so overlapping buttons would all report the same tap.
		if (Btn_Fb.gameObject.GetComponent<GUITexture>().GetScreenRect().Contains(Pos)) {	
			print("This is Btn_Fb");
		}
		
		if (Btn_Fbm.gameObject.GetComponent<GUITexture>().GetScreenRect().Contains(Pos)) {
			print ("This is Btn_Fbm");
		}
		if (Btn_Wats.gameObject.GetComponent<GUITexture>().GetScreenRect().Contains(Pos)) {	
			print("This is Btn_Wats");
		}
		if (Btn_Twt.gameObject.GetComponent<GUITexture>().GetScreenRect().Contains(Pos)) {
			print ("This is Btn_Twt");
		}
		
		}
#endregion

}
