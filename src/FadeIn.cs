/*
 * Plays fadeInAnim on the assigned Animation when a collider tagged AddScore enters this trigger.
 */
using UnityEngine;
using UnityEngine.UI;


public class FadeIn : MonoBehaviour {

	public Animation fadeIn;

	void OnTriggerEnter (Collider c) {
		if (c.tag == "AddScore") {
			fadeIn.GetComponent<Animation> ().Play ("fadeInAnim");
		}
	}
}
