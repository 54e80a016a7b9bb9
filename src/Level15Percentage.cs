/*
 * Shows the stored best wave for level 15 as "Wave N", where N is 0 if the key is unset.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level15Percentage : MonoBehaviour 
{
	private Text txt;
	
	
	// Use this for initialization
	void Start () 
	{
		txt = gameObject.GetComponent<Text>();
		txt.text = "Wave " + PlayerPrefs.GetInt ("Level15wavebest");
    }
}
