/*
 * Labels the trail image and color option on start, in the language stored under the English
 * preference.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateTrail : MonoBehaviour {

	//Text/image names
	public Text txt;

	void Start () {

			// An unset key reads as 0, so English is the default; unknown indexes keep the
			// existing text.
			if (PlayerPrefs.GetInt ("English") == 0) {	
				txt.text = "Trail Image + Color";
			} else if (PlayerPrefs.GetInt ("English") == 1) {
				txt.text = "Imagen + Color del Rastro";
			} else if (PlayerPrefs.GetInt ("English") == 2) {
				txt.text = "La Image + Couleur de la Piste";
			
			} else if (PlayerPrefs.GetInt ("English") == 3) {
				txt.text = "Immagine + Colore della Scia";
			} else if (PlayerPrefs.GetInt ("English") == 4) {
				txt.text = "Imagem + Cor do Rastro";
			}

	}

}
