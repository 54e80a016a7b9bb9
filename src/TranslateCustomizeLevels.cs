/*
 * When it starts, sets a two-line "customize levels" caption according to the saved "English"
 * language index 0 to 4; other values leave the label unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateCustomizeLevels : MonoBehaviour {

	public Text txt;

	// Use this for initialization
	void Start () 
	{
		// A missing key reads as 0, so English is shown by default.
		if(PlayerPrefs.GetInt("English") == 0)
		{ 
			txt.text = "Customize \n Levels";
		}
		
		else if(PlayerPrefs.GetInt("English") == 1)
		{
			txt.text = "Personalizar \n Niveles";
		}
		
		else if(PlayerPrefs.GetInt("English") == 2)
		{
			txt.text = "Personnaliser \n les niveaux";
		}
		
		else if(PlayerPrefs.GetInt("English") == 3)
		{
			txt.text = "Personalizza \n il livello";
		}
		
		else if(PlayerPrefs.GetInt("English") == 4)
		{
			txt.text = "Personalizar\nNiveis";
		}
		
	}
	

}
