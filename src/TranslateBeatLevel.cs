/*
 * Sets the "complete level" caption at start in the language saved as the "English" index 0 to 4;
 * other values leave the label unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateBeatLevel : MonoBehaviour {

	public Text txt;
	
	// Use this for initialization
	void Start () 
	{
		// A key never saved reads as 0, so English is the default.
		if(PlayerPrefs.GetInt("English") == 0)
		{
			txt.text = "Complete\nLevel";
		}
		
		else if(PlayerPrefs.GetInt("English") == 1)
		{
			txt.text = "Completa el\nNivel";
		}
		
		else if(PlayerPrefs.GetInt("English") == 2)
		{
			txt.text = "Niveau\nAccomplis";
		}
		
		else if(PlayerPrefs.GetInt("English") == 3)
		{
			txt.text = "Completa il\nLivello";
		}
		
		else if(PlayerPrefs.GetInt("English") == 4)
		{
			txt.text = "Nivel\nCompletado";
		}

	}
	

}
