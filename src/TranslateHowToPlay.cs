/*
 * Sets a two-line "how to play" caption at start, chosen by the saved "English" language index 0
 * to 4; other values leave the label unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateHowToPlay : MonoBehaviour {

	public Text txt;

	// Use this for initialization
	void Start () 
	{
		// A missing key gives 0, so English is the default.
		if(PlayerPrefs.GetInt("English") == 0)
		{
			txt.text = "How to\nPlay";
		}
		
		else if(PlayerPrefs.GetInt("English") == 1)
		{
			txt.text = "Como\nJugar";
		}
		
		else if(PlayerPrefs.GetInt("English") == 2)
		{
			txt.text = "Comment\nJouer";
		}
		
		else if(PlayerPrefs.GetInt("English") == 3)
		{
			txt.text = "Come\nGiocare";
		}
		
		else if(PlayerPrefs.GetInt("English") == 4)
		{
			txt.text = "Como\nJogar";
		}
	}
}
