/*
 * At start, writes the word for Customize in the language selected by the stored "English" index 0
 * to 4; other indexes leave the label untouched.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateCustomize : MonoBehaviour {

	public Text txt;

	// Use this for initialization
	void Start () 
	{
		// The index reads 0 when the key is missing, so English is the default.
		if(PlayerPrefs.GetInt("English") == 0)
		{
			txt.text = "Customize";
		}	
		else if(PlayerPrefs.GetInt("English") == 1)
		{
			txt.text = "Personalizar";
		}
		else if(PlayerPrefs.GetInt("English") == 2)
		{
			txt.text = "Personnaliser";
		}
		else if(PlayerPrefs.GetInt("English") == 3)
		{
			txt.text = "Personalizzare";
		}
		else if(PlayerPrefs.GetInt("English") == 4)
		{
			txt.text = "Customizar";
		}
		
	}
	

}
