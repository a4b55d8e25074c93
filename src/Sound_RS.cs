/*
 * Keeps a sound on/off setting in PlayerPrefs as the string "true" or "false" and applies it to
 * AudioListener.volume. Awake seeds the key, Start restores the saved state, and a press followed
 * by a release on Sound_Btn flips it. VolumeOn and VolumeOff are public entry points that also
 * swap which of the VolOn and VolOff objects is active.
 */
using UnityEngine;

public class Sound_RS : MonoBehaviour {
public GUITexture Sound_Btn;

	public Texture Sound_Off_Texture;
	public Texture Sound_On_Texture;
	public string SoundS;
	/// <summary>
	/// Set by a press inside Sound_Btn and cleared on every release, so a toggle needs both the
	/// press and the release on the button.
	/// </summary>
	private bool Is_SoundBtn;
	
	public string Prefs_String;
	public GameObject VolOn;
	public GameObject VolOff;
	
	// Use this for initialization
	void Awake () {
		// Runs in Awake so the key exists before any Start reads it; a first launch therefore
		// starts with sound on.
		if(!PlayerPrefs.HasKey(Prefs_String)){
			PlayerPrefs.SetString(Prefs_String, "true");
		}
	}
	
	void Start () {
		SoundS = PlayerPrefs.GetString(Prefs_String);
		if(SoundS == "false"){
			GetComponent<GUITexture>().texture = Sound_Off_Texture;
			VolumeOff();
		}else{
			AudioListener.volume = 1f;
		}
			
	}
	
	// Update is called once per frame
	void Update () {
		//OnMouse event to Get Position of Mouse while Mouse Down
		
		if(Input.GetMouseButtonDown(0)){
			
			ButtonEventDown(Input.mousePosition);
		
		}
		//OnMouse event to Get Position of Mouse while Mouse Down
		if(Input.GetMouseButtonUp(0)){
			ButtonEventUp(Input.mousePosition);
		}
	
	
	
	
	}
	
#region ButtonEvents
	private void ButtonEventDown(Vector2 position){
		
		//Get Position of mouse and check Sound_Button
		if(Sound_Btn.GetScreenRect().Contains(position)){
			
			Is_SoundBtn = true;
		}
		
	}
	
	
	private void ButtonEventUp(Vector2 position){
		
		// A release outside the button, or one whose press began elsewhere, changes nothing; a
		// SoundS value other than "true" or "false" matches neither branch.
		if (Sound_Btn.GetScreenRect().Contains(position) && Is_SoundBtn){
			
			print("This is :"+SoundS);
			if(SoundS == "true"){
				PlayerPrefs.SetString(Prefs_String, "false");	
				SoundS = PlayerPrefs.GetString(Prefs_String);
				GetComponent<GUITexture>().texture = Sound_Off_Texture;
				AudioListener.volume = 0f;	
				print("Off");
			}
			else if(SoundS == "false"){
				PlayerPrefs.SetString(Prefs_String, "true");
				SoundS = PlayerPrefs.GetString(Prefs_String);
				GetComponent<GUITexture>().texture = Sound_On_Texture;	
				AudioListener.volume = 1f;	
				print("On");
			}
			
			
		}
		// Cleared whatever the outcome, so the next release needs a fresh press.
		Is_SoundBtn = false;
	}
	
	
	
	
	#endregion
	
	
	
	
	#region Non-UI

	public void VolumeOff(){
		VolOn.SetActive(false);
		VolOff.SetActive(true);
		PlayerPrefs.SetString(Prefs_String, "false");
		SoundS = PlayerPrefs.GetString(Prefs_String);
		AudioListener.volume = 0f;		
	}
	
	public void VolumeOn(){
		VolOn.SetActive(true);
		VolOff.SetActive(false);
		PlayerPrefs.SetString(Prefs_String, "true");
		SoundS = PlayerPrefs.GetString(Prefs_String);
		AudioListener.volume = 1f;	
	}
	#endregion
	
	
	
	
	
	
	
}
