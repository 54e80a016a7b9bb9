/*
 * At start, sets the label for the jump animation option in the language from the saved "English"
 * index 0 to 4; other indexes keep the label's text.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateHoverboardAnimation : MonoBehaviour {

	public Text txt;
	
	// Use this for initialization
	void Start () 
	{
		// An unsaved index reads as 0, so the English text appears first.
		if (PlayerPrefs.GetInt ("English") == 0)
		{
			txt.text = "Jump Animation";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 1)
		{
			txt.text = "Saltar Animación";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 2)
		{
			txt.text = "Saut Animation";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 3)
		{
			txt.text = "Saltare Animazione";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 4)
		{
			txt.text = "Salto Animação";
		}
	}
	

}
