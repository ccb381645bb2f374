/*
 * Swings a rigidbody back and forth along one axis, picked by its tag, using a cosine-shaped
 * velocity. Objects tagged Disk also get a one-time spin. Speeds and spin come from static fields
 * that must be set before Start runs.
 */
using UnityEngine;

public class LinearMove : MonoBehaviour {



	private float timerCount;

	public static float linearSpeedX;
	public static float linearSpeedY;
	public static float rotAmount;

	private float speedX;
	private float speedY;

	// Use this for initialization
	void Start () {

		if (gameObject.CompareTag ("Disk")) {

			Rigidbody rb = gameObject.GetComponent<Rigidbody> ();

			rb.AddTorque (transform.up * (rotAmount));

		}
		
		// Speeds are copied once here, so later changes to the static fields do not affect this
		// object.
		speedX = linearSpeedX;
		speedY = linearSpeedY;

	}
	
	// Update is called once per frame
	void Update ()
	{

		timerCount += Time.deltaTime;

	
		Rigidbody rb = gameObject.GetComponent<Rigidbody>();


		if (gameObject.CompareTag ("HorizontalTop")) {

			// With a frequency of 0.75 the velocity peaks at start and reverses sign about every
			// 4.2 seconds (π / 0.75).
			rb.velocity = new Vector3 (Mathf.Cos (timerCount * .75f) * speedX, 0, 0);
		}

		if (gameObject.CompareTag ("HorizontalDown")) {

			rb.velocity = new Vector3 (Mathf.Cos (timerCount * .75f) * -speedX, 0, 0);
		}

		if (gameObject.CompareTag ("VerticalUp")) {

			rb.velocity = new Vector3 (0, Mathf.Cos (timerCount * 2f) * speedY, 0);
		}
		if (gameObject.CompareTag ("VerticalDown")) {

			rb.velocity = new Vector3 (0, Mathf.Cos (timerCount * 2f) * -speedY, 0);
		}
	}

}
