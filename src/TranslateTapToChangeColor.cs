/*
 * Sets the tap-to-change-color hint on start in one of five languages picked by the English
 * preference.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateTapToChangeColor : MonoBehaviour {

	//Text/image names
	public Text txt;

	void Start () {

			if (PlayerPrefs.GetInt ("English") == 0) {	
				// The newline escapes split each hint into three short lines to fit a narrow
				// label.
				txt.text = "Tap to \n change \n color";
			} else if (PlayerPrefs.GetInt ("English") == 1) {
				txt.text = "Toca para \n cambiar el \n color";
			} else if (PlayerPrefs.GetInt ("English") == 2) {
				txt.text = "Appuyez pour \n changer de \n couleur";
			
			} else if (PlayerPrefs.GetInt ("English") == 3) {
				txt.text = "Premi per \n cambiare \n colore";
			} else if (PlayerPrefs.GetInt ("English") == 4) {
				txt.text = "Toque para\n Trocar \nde Cor";
			}

	}

}
