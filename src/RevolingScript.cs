using UnityEngine;

public class RevolingScript : MonoBehaviour {

	// Use this for initialization

	public static float revAmount;
	void Start () {

		Rigidbody rb = gameObject.GetComponent<Rigidbody> ();

		// Torque is applied once about the local forward axis, so the body revolves freely
		// afterwards.
		rb.AddTorque (transform.forward* (revAmount));
	}
	// Update is called once per frame
	void Update () {
	
	}
}
