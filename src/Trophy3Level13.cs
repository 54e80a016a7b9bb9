/*
 * At Start, swaps this Image's sprite for the assigned one when the saved key Unlock86 equals 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Trophy3Level13 : MonoBehaviour {

	public Sprite sprite;
	Image images;
	// Use this for initialization
	void Start () {
		images = gameObject.GetComponent<Image> ();

		if (PlayerPrefs.GetInt ("Unlock86") == 1) {
			images.sprite = sprite;
		}
	}
	
}
