/*
 * Turns this object from virtual joystick input each frame, pitch and yaw only. Mutes the
 * background music at start if the menu's static mute flag is set.
 */
using UnityEngine;

public class LookAround : MonoBehaviour {

	Vector3 moveVector;

	float rotationSpeed = 30f;
	float rotX;
	float rotY;


	public VirtualJoyStick JoyStick;

	Quaternion targetRot;

	public AudioSource BackGroundMusic;
		
	void Start () {

		if (MainMenu.mute) {
			BackGroundMusic.mute = true;
		}
		else {
			BackGroundMusic.mute = false;
		}
		
	}

	void Update ()
	{
		
		// Full deflection gives 30 × Deg2Rad ≈ 0.52, which Rotate treats as degrees per frame.
		rotX = JoyStick.Horizontal () * rotationSpeed * Mathf.Deg2Rad;
		rotY = JoyStick.Vertical () * rotationSpeed * Mathf.Deg2Rad;

			
		transform.Rotate (Vector3.right, -rotY);
		transform.Rotate (Vector3.up, rotX);

		Quaternion rot = transform.rotation;
		// Zeroing roll keeps the two rotations from building up a tilt.
		rot.eulerAngles = new Vector3 (rot.eulerAngles.x, rot.eulerAngles.y, 0f);		
		transform.rotation = rot;

	}
}
