/*
 * Drag-to-scroll with inertia for an upgrade list. While Is_UpgradePage is true, Update turns
 * vertical mouse drags that begin on TouchTexture into a per-frame Offset applied to DragableObj,
 * moves ScrollerObj the opposite way as a scrollbar, and eases both back when DragableObj passes
 * Maxlimit or Minlimit.
 */
using UnityEngine;


public class Upgrade_Scroll : MonoBehaviour {

public static Upgrade_Scroll myScript;


public GameObject DragableObj;

public GameObject ScrollerObj;

public int SpeedScroll;

public float Maxlimit;

public float Minlimit;

public GUITexture TouchTexture;
private bool Is_OnTexture;

public Camera Camera_DR;
public Camera Camera_Popup;

private float Diff_Y;
private float Init_Y;
private float Offset;

private bool MouseClickDown;
private bool isMoving;

public bool Is_UpgradePage;

// Use this for initialization
void Start () {
	myScript = this;
	
	}



void Update () {
	if(Is_UpgradePage){
		if(Input.GetMouseButtonDown(0)){
			// Subtracting Camera_DR's screen origin puts the mouse in that camera's coordinates
			// for the hit test; a press is ignored while the popup camera is active.
			if(TouchTexture.GetComponent<GUITexture>().GetScreenRect(Camera_DR).Contains(Input.mousePosition - Camera_DR.ViewportToScreenPoint(Vector3.zero)) && 
			   !Camera_Popup.gameObject.activeInHierarchy){
				Is_OnTexture = true;
			}
			// Init_Y and MouseClickDown are set on any press, but a drag only counts when
			// Is_OnTexture is also true.
			Init_Y = Input.mousePosition.y;
			MouseClickDown = true;
			
			
		}
		if(Input.GetMouseButtonUp(0)){
			
			MouseClickDown = false;
			Is_OnTexture = false;
			
		}
		
		if(MouseClickDown && Is_OnTexture){
			// Offset is this frame's drag in pixels times 0.001: 20 px upward gives 0.02, which is
			// then multiplied by SpeedScroll.
			Diff_Y = Input.mousePosition.y - Init_Y;
			Init_Y = Input.mousePosition.y;
			Offset = Diff_Y*0.001f;
			
			if(Diff_Y < 0.1f && Diff_Y > -0.1f){
				isMoving = false;
			}else{
				isMoving = true;
			}
			
		}else{
			// After release, Offset loses 10% each frame, so the list coasts to a stop: 0.02 falls
			// to about 0.0118 after five frames.
			Offset *= 0.9f;
			
			
			
		}
		
		DragableObj.transform.position = new Vector3(DragableObj.transform.position.x, Offset*SpeedScroll + DragableObj.transform.position.y, DragableObj.transform.position.z);
		
	
		
		// The scrollbar follows only while its y is between 0.12 and 0.50, moving at -0.25 times
		// Offset, opposite to the content.
		if(ScrollerObj.transform.position.y >= 0.12f && ScrollerObj.transform.position.y <= 0.50f){
			
		ScrollerObj.transform.position 	= new Vector3(ScrollerObj.transform.position.x, (Offset*-0.25f) + ScrollerObj.transform.position.y, ScrollerObj.transform.position.z);
			
			
			}
		
		
		// Past Maxlimit the content eases back toward the limit at a rate of 12 times deltaTime,
		// and the scrollbar toward 0.125.
		if(DragableObj.transform.position.y >= Maxlimit){
			
			DragableObj.transform.position = Vector3.Lerp(DragableObj.transform.position, new Vector3(DragableObj.transform.position.x, Maxlimit, DragableObj.transform.position.z), 12*Time.deltaTime);
			
			
			
			ScrollerObj.transform.position = Vector3.Lerp(ScrollerObj.transform.position, new Vector3(ScrollerObj.transform.position.x, 0.125f, ScrollerObj.transform.position.z), 10*Time.deltaTime);
			
			
			
			
			}
			// Past Minlimit the content eases back toward Minlimit, and the scrollbar toward
			// 0.495.
			if(DragableObj.transform.position.y <= Minlimit){
				DragableObj.transform.position = Vector3.Lerp(DragableObj.transform.position, new Vector3(DragableObj.transform.position.x, Minlimit, DragableObj.transform.position.z), 12*Time.deltaTime);
				
				
				
				
				ScrollerObj.transform.position = Vector3.Lerp(ScrollerObj.transform.position, new Vector3(ScrollerObj.transform.position.x, 0.495f, ScrollerObj.transform.position.z), 10*Time.deltaTime);
				
				
				
				
				
				}
		
		
		
		
		
		

		
		}
	
	
	}
	
}
