/*
 * Shows the saved best wave as "Wave N" once at Start, and an unset key reads Wave 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level10Percentage : MonoBehaviour {

	Text txt;
	// Use this for initialization
	void Start () {
		txt = gameObject.GetComponent<Text> ();

		txt.text = "Wave "+PlayerPrefs.GetInt("Level10wavebest");

	}
	
}
