/*
 * On Start, replaces the attached Image's sprite with the assigned one only when Unlock5 through
 * Unlock8 all equal 1.
 */
using UnityEngine;
using UnityEngine.UI;
public class TrophiesLevel1AllButton : MonoBehaviour {

    public Sprite sprite;
    private Image images;

    // Use this for initialization
    void Start () {
		images = gameObject.GetComponent<Image>();
		if (PlayerPrefs.GetInt ("Unlock5") == 1 && PlayerPrefs.GetInt ("Unlock6") == 1 && PlayerPrefs.GetInt ("Unlock7") == 1 && PlayerPrefs.GetInt ("Unlock8") == 1) {
			images.sprite = sprite;
		}
	}
	
	
}
