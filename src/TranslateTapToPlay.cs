/*
 * Sets the tap-to-play prompt from the English preference on start. TranslateFunc is public so the
 * prompt can be updated again after the language changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateTapToPlay : MonoBehaviour {

	//Text/image names
	public Text txt;

	void Start () {
		TranslateFunc ();
	}

	////when changing from settings
	public void TranslateFunc(){
		// Reads the preference on every call, so a fresh call picks up a newly saved index; values
		// other than 0 to 4 keep the current text.
		if (PlayerPrefs.GetInt ("English") == 0) {	
			txt.text = "Tap to Play";
		} else if (PlayerPrefs.GetInt ("English") == 1) {
			txt.text = "Toca para Jugar";
		} else if (PlayerPrefs.GetInt ("English") == 2) {
			txt.text = "Appuyez pour Jouer";

		} else if (PlayerPrefs.GetInt ("English") == 3) {
			txt.text = "Premi per Giocare";
		} else if (PlayerPrefs.GetInt ("English") == 4) {
			txt.text = "Toque para Jogar";
		}
	}

}
