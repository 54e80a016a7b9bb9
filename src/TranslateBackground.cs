/*
 * Sets a label to the word for Background when it starts, using the language index saved under
 * "English"; indexes outside 0 to 4 keep the label's current text.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateBackground : MonoBehaviour {

	public Text txt;
	
	// Use this for initialization
	void Start () 
	{
		// GetInt gives 0 for a missing key, so English is shown until a language is saved.
		if(PlayerPrefs.GetInt("English") == 0)
		{
			txt.text = "Background";
		}
		
		else if(PlayerPrefs.GetInt("English") == 1)
		{
			txt.text = "Fondo";
		}
		
		else if(PlayerPrefs.GetInt("English") == 2)
		{
			txt.text = "Arrière-plan";
		}
		
		else if(PlayerPrefs.GetInt("English") == 3)
		{
			txt.text = "Sfondo";
		}
		
		else if(PlayerPrefs.GetInt("English") == 4)
		{
			txt.text = "Fundo";
		}
		
	}
	

}
