/*
 * Shows a thank-you line on start in the language whose index is stored under the English
 * preference.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateSpecialThanks : MonoBehaviour {

	//Text/image names
	public Text txt;

	void Start () {

			// Index 0 or an unset key gives English; values past 4 keep the inspector text.
			if (PlayerPrefs.GetInt ("English") == 0) {	
				txt.text = "Thank-you!";
				
			} else if (PlayerPrefs.GetInt ("English") == 1) {
				txt.text = "¡Gracias!";
				
			} else if (PlayerPrefs.GetInt ("English") == 2) {
				txt.text = "Merci!";
				
			} else if (PlayerPrefs.GetInt ("English") == 3) {
				txt.text = "Grazie!";
				
			} else if (PlayerPrefs.GetInt ("English") == 4) {
				txt.text = "Obrigado";
				
			} 
	}

}
