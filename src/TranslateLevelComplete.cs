/*
 * At start, sets the level-complete banner in the language from the saved "English" index 0 to 4;
 * other values keep the existing text.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateLevelComplete : MonoBehaviour {

	public Text txt;

	// Use this for initialization
	void Start () 
	{
		// An unsaved key reads as 0, selecting English.
		if(PlayerPrefs.GetInt("English") == 0)
		{
			txt.text = "Level Complete!";
		}
		
		else if(PlayerPrefs.GetInt("English") == 1)
		{
			txt.text = "Completa el Nivel!";
		}
		
		else if(PlayerPrefs.GetInt("English") == 2)
		{
			txt.text = "Niveau Accomplis!";
		}
		
		else if(PlayerPrefs.GetInt("English") == 3)
		{
			txt.text = "Completa il Livello!";
		}
		
		else if(PlayerPrefs.GetInt("English") == 4)
		{
			txt.text = "Level Completado!";
		}

	}
	

}
