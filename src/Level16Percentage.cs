/*
 * Shows the stored level 16 percentage with a percent sign, and shows 100% instead whenever the
 * completion flag saved by EndLevel16 equals 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level16Percentage : MonoBehaviour 
{
	private Text txt;
	
	
	// Use this for initialization
	void Start () 
	{
		txt = gameObject.GetComponent<Text>();
		txt.text = string.Empty + PlayerPrefs.GetInt ("Level16Percentage") + "%";
		if (PlayerPrefs.GetInt ("Level16Complete") == 1) {
			txt.text = "100%";
		}
	}
}
