using UnityEngine;
using UnityEngine.UI;

public class Trophy1Level12 : MonoBehaviour {

	public Sprite sprite;
	Image images;
	// Use this for initialization
	void Start () {
		images = gameObject.GetComponent<Image> ();

		// A missing Unlock79 key reads as 0, so the default sprite stays.
		if (PlayerPrefs.GetInt ("Unlock79") == 1) {
			images.sprite = sprite;
		}
	}
	
}
