/*
 * At start, writes the word for Options in the language selected by the saved "English" index 0 to
 * 4; indexes 0 and 2 show the same word.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateOptions : MonoBehaviour {

	public Text txt;

	// Use this for initialization
	void Start () 
	{
		// The index is 0 when no language has been saved.
		if(PlayerPrefs.GetInt("English") == 0)
		{
			txt.text = "Options";
		}
		
		else if(PlayerPrefs.GetInt("English") == 1)
		{
			txt.text = "Opciones";
		}
		
		else if(PlayerPrefs.GetInt("English") == 2)
		{
			txt.text = "Options";
		}
		
		else if(PlayerPrefs.GetInt("English") == 3)
		{
			txt.text = "Opzioni";
		}
		
		else if(PlayerPrefs.GetInt("English") == 4)
		{
			txt.text = "Opções";
		}

	}
	

}
