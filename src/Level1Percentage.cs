/*
 * On Start, shows Level1Percentage as text, but forces 100% once Level1Complete is 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level1Percentage : MonoBehaviour {

    private Text txt;
    // Use this for initialization
    void Start () {
		
		txt = gameObject.GetComponent<Text>();
		txt.text = "" + PlayerPrefs.GetInt ("Level1Percentage") + "%";
		if (PlayerPrefs.GetInt ("Level1Complete") == 1) {
			txt.text = ("100%");
		}


    }
	
	
}
