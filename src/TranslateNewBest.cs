/*
 * Sets the two-line new-best caption at start according to the saved "English" language index 0 to
 * 4; other indexes leave the label as it is.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateNewBest : MonoBehaviour {

	public Text txt;

	// Use this for initialization
	void Start () 
	{
		// GetInt returns 0 for a missing key, so English is the default.
		if(PlayerPrefs.GetInt("English") == 0)
		{
			txt.text = "NEW\nBEST";
		}
		
		else if(PlayerPrefs.GetInt("English") == 1)
		{
			txt.text = "NUEVO\nRECORD";
		}
		
		else if(PlayerPrefs.GetInt("English") == 2)
		{
			txt.text = "NOUVEAU\nMEILLEUR";
		}
		
		else if(PlayerPrefs.GetInt("English") == 3)
		{
			txt.text = "NUOVO\nMIGIORE";
		}
		
		else if(PlayerPrefs.GetInt("English") == 4)
		{
			txt.text = "NOVA\nMELHOR";
		}

	}
	

}
