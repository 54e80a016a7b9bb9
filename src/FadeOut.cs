/*
 * Plays fadeOutAnim on the assigned Animation when a collider tagged AddScore enters this trigger.
 */
using UnityEngine;
using UnityEngine.UI;


public class FadeOut : MonoBehaviour {

	public Animation fadeOut;

	void OnTriggerEnter (Collider c) {
		if (c.tag == "AddScore") {
			fadeOut.GetComponent<Animation> ().Play ("fadeOutAnim");
		}
	}
}
