/*
 * Sets a two-line "customize extras" caption in the language selected by the saved "English" index
 * 0 to 4; any other value keeps the current text.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateCustomizeExtras : MonoBehaviour {

	public Text txt;

	// Use this for initialization
	void Start () 
	{
		// With no saved key, GetInt returns 0, giving the English caption.
		if(PlayerPrefs.GetInt("English") == 0)
		{
			txt.text = "Customize \n Extras";
		}
		
		else if(PlayerPrefs.GetInt("English") == 1)
		{
			txt.text = "Personalizar \n Extras";
		}
		
		else if(PlayerPrefs.GetInt("English") == 2)
		{
			txt.text = "Personnaliser \n Plus";
		}
		
		else if(PlayerPrefs.GetInt("English") == 3)
		{
			txt.text = "Personalizza \n gil Extra";
		}
		
		else if(PlayerPrefs.GetInt("English") == 4)
		{
			txt.text = "Personalizar \nExtras";
		}
	}
	

}
