using UnityEngine;

// by convention, put script components in the Component / Camera-Control menu
[AddComponentMenu ("Camera-Control/Smooth Follow CSharp")]
public class SmooothCamera : MonoBehaviour {
public Transform PlayerPos; 
public Transform target;
public float distance = 10.0f;
public float height = 5.0f;
public float heightDamping = 2.0f;
public float rotationDamping = 3.0f;


	// Use this for initialization
	void Start () {
	AdsManager.Instance.SetStatus(ReachedPage.InGame, 0);
	Invoke("delayIngameRequestadmob", 1f);
	
	}
	/// <summary>
	/// Called one second after Start by name through Invoke, so renaming it breaks the call
	/// silently; the body is empty.
	/// </summary>
	void delayIngameRequestadmob()
	{
	
		
		
		}
	
	
	// Update is called once per frame
	void LateUpdate () {
		// The target is looked up by name each frame until found, so the camera idles until a
		// "CamLookAt" object exists.
		if(!target && GameObject.Find("CamLookAt")) {
			target = GameObject.Find("CamLookAt").transform;
		}
		
		
		
		if (!target)
			return;
		// Calculate the current rotation angles
		
		float wantedRotationAngle = target.eulerAngles.y;
		// With height 5 and a target at y=2, the camera eases toward y=7.
		float wantedHeight = target.position.y + height;
		
		float currentRotationAngle = transform.eulerAngles.y;
		float currentHeight = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target.position;
		
		// Position was just set to the target, so this lerp starts at the target and leaves it
		// unchanged.
		transform.position = Vector3.Lerp(transform.position,target.position, 5 * Time.deltaTime);
		// Places the camera distance units behind the target along its damped yaw; with distance
		// 10 that is 10 units back.
		transform.position -= currentRotation * Vector3.forward * distance;
		// Set the height of the camera
		transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);
		
		// Always look at the target
		transform.LookAt (target);
	}
}
