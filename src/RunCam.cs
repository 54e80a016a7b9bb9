/*
 * Pushes this object along its own up axis by 0.07 units per physics step.
 */
using UnityEngine;

public class RunCam : MonoBehaviour {

	Transform myTransform;

	float camspeed = 0.07f;

	void Awake(){
		myTransform = transform;
	}


	void FixedUpdate () {
		myTransform.localPosition += transform.up * camspeed;
	}
}
