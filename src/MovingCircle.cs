/*
 * Moves a rigidbody around an ellipse in the XZ plane by setting its velocity to (cos 2t·sx, 0,
 * sin 2t·sz). Objects tagged front use the first pair of static speeds and all others use the
 * second.
 */
using UnityEngine;

public class MovingCircle : MonoBehaviour {

	private float speedX, speedY, speedZ, speedX1, speedY1, speedZ1;


	private float timerCount = 0f;

	public static float circleSpeedX;
	public static float circleSpeedZ;
	public static float circleSpeedX1;
	public static float circleSpeedZ1;

	void Start () {

	}
	// Update is called once per frame
	void Update () {

		timerCount += Time.deltaTime;

		// The static speeds are read again every frame, so changes take effect at once.
		speedX = circleSpeedX;
		speedX1 = circleSpeedX1;

		speedZ = circleSpeedZ;
		speedZ1 = circleSpeedZ1;

		Rigidbody rb = gameObject.GetComponent<Rigidbody>();


		if (gameObject.CompareTag ("front")) {

			rb.velocity = new Vector3 (( Mathf.Cos (timerCount * 2f) * speedX), 0, ( Mathf.Sin (timerCount * 2f) * speedZ));

		} else {

			rb.velocity = new Vector3 (( Mathf.Cos (timerCount * 2f) * speedX1), 0, ( Mathf.Sin (timerCount * 2f) * speedZ1));
		}
	

	}

}
