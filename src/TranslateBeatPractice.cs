/*
 * At start, sets the caption for the goal of beating a level in practice to the language from the
 * saved "English" index 0 to 4; other values keep the existing text.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateBeatPractice : MonoBehaviour {

	public Text txt;

	// Use this for initialization
	void Start () 
	{
		// An unsaved preference reads as 0, which selects English.
		if(PlayerPrefs.GetInt("English") == 0)
		{
			txt.text = "Beat\nPractice";
		}
		
		else if(PlayerPrefs.GetInt("English") == 1)
		{
			txt.text = "Gana el\nModo Practica";
		}
		
		else if(PlayerPrefs.GetInt("English") == 2)
		{
			txt.text = "Pratique\nBattue";
		}
		
		else if(PlayerPrefs.GetInt("English") == 3)
		{
			txt.text = "Completa la\nmodalità Pratica";
		}
		
		else if(PlayerPrefs.GetInt("English") == 4)
		{
			txt.text = "Ganhe\nPraticando";
		}
		
	}
	

}
