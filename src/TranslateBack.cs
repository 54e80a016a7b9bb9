/*
 * At start, sets a label to the word for Back in the language chosen by the saved "English" index
 * 0 to 4; other values leave the label unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateBack : MonoBehaviour {

	public Text txt;

	// Use this for initialization
	void Start () 
	{
		// An unsaved key reads as 0, so English is the default.
		if(PlayerPrefs.GetInt("English") == 0)
		{
			txt.text = "Back";
		}
		
		else if(PlayerPrefs.GetInt("English") == 1)
		{
			txt.text = "Atras";
		}
		
		else if(PlayerPrefs.GetInt("English") == 2)
		{
			txt.text = "Arriere";
		}
		
		else if(PlayerPrefs.GetInt("English") == 3)
		{
			txt.text = "Indietro";
		}
		
		else if(PlayerPrefs.GetInt("English") == 4)
		{
			txt.text = "Voltar";
		}

	}
	

}
