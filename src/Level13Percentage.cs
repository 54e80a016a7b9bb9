/*
 * At Start, shows the saved Level13Percentage plus a percent sign, replaced by 100% when
 * Level13Complete equals 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level13Percentage : MonoBehaviour {

	Text txt;
	// Use this for initialization
	void Start () {
		txt = gameObject.GetComponent<Text> ();

		txt.text = ""+PlayerPrefs.GetInt("Level13Percentage")+"%";

		if (PlayerPrefs.GetInt ("Level13Complete") == 1) 
		{
			txt.text = "100%";
		}

	}
	
}
