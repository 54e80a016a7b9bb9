/*
 * Sets the label for the play-sound option in the language given by the saved "English" index 0 to
 * 4; other values leave the label unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslatePlaySounds : MonoBehaviour {

	public Text txt;

	// Use this for initialization
	void Start () 
	{
		// An unsaved preference reads as 0, so English is the default.
		if (PlayerPrefs.GetInt ("English") == 0)
		{
			txt.text = "Play Sound";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 1)
		{
			txt.text = "Reproducir Sonido";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 2)
		{
			txt.text = "Jouer Son";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 3)
		{
			txt.text = "Riprodurre l'audio";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 4)
		{
			txt.text = "Tocar Música";
		}
	}
	

}
