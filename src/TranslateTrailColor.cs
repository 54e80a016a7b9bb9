/*
 * Sets the trail color label once on start to one of five languages chosen by the English
 * preference.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateTrailColor : MonoBehaviour {

	//Text/image names
	public Text txt;

	void Start () {

			// Index order is English, Spanish, French, Italian, Portuguese; other values do
			// nothing.
			if (PlayerPrefs.GetInt ("English") == 0) {	
				txt.text = "Trail Color";
			} else if (PlayerPrefs.GetInt ("English") == 1) {
				txt.text = "Rastro Color";
			} else if (PlayerPrefs.GetInt ("English") == 2) {
				txt.text = "La Couleur de la Piste";
			
			} else if (PlayerPrefs.GetInt ("English") == 3) {
				txt.text = "Colore della scia";
			} else if (PlayerPrefs.GetInt ("English") == 4) {
				txt.text = "Cor do Rastro";
			}

	}

}
