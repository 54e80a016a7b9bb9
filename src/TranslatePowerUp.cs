/*
 * At start, sets the label for the power-up colour option according to the saved "English"
 * language index 0 to 4; other values keep the current text.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslatePowerUp : MonoBehaviour {

	public Text txt;

	// Use this for initialization
	void Start () 
	{
		// GetInt gives 0 for a missing key, so English appears first.
		if (PlayerPrefs.GetInt ("English") == 0)
		{
			txt.text = "Power-up Color";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 1)
		{
			txt.text = "Color del Poder";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 2)
		{
			txt.text = "Couleur du Power-up";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 3)
		{
			txt.text = "Colore dei potenziamenti";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 4)
		{
			txt.text = "Cor do Poder";
		}
	}
	

}
