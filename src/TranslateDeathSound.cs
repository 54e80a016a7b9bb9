/*
 * Sets the label for the game-over sound option in the language given by the saved "English" index
 * 0 to 4; other values leave the label as it is.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateDeathSound : MonoBehaviour {

	public Text txt;

	// Use this for initialization
	void Start () 
	{
		// 0, also the value for a key never saved, selects English.
		if (PlayerPrefs.GetInt ("English") == 0)
		{
			txt.text = "Game Over Sound";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 1)
		{
			txt.text = "Sonido de Muerte";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 2)
		{
			txt.text = "Son de mort";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 3)
		{
			txt.text = "Suono alla morte";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 4)
		{
			txt.text = "Fim de Jogo";
		}
	}
	

}
