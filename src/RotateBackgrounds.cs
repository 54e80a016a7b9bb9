/*
 * Spins this object about its z axis at speed degrees per second: clockwise while whiteBool is
 * set, counterclockwise while blackBool is set.
 */
using UnityEngine;

public class RotateBackgrounds : MonoBehaviour {

	public static float speed = 20f;

	void Awake(){
		speed = 20;
	}
    void Update()
    {
		if(ColorChangeMat.whiteBool){
			transform.Rotate (-Vector3.forward * Time.deltaTime * speed);
		}
		if(ColorChangeMat.blackBool){
			transform.Rotate (Vector3.forward * Time.deltaTime * speed);
		}
	}
	
}
