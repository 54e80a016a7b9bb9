/*
 * Labels the power-up image and color option once on start, in the language stored under the
 * English preference.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslatePowerUpImage : MonoBehaviour {

	//Text/image names
	public Text txt;

	void Start () {

			// The key holds a language index: 0 English, 1 Spanish, 2 French, 3 Italian, 4
			// Portuguese; any other value leaves the text unchanged.
			if (PlayerPrefs.GetInt ("English") == 0) {	
				txt.text = "Power-up Image + Color";
			} else if (PlayerPrefs.GetInt ("English") == 1) {
				txt.text = "Color + Imagen del Poder";
			} else if (PlayerPrefs.GetInt ("English") == 2) {
				txt.text = "La Image + Couleur de le Power-up";
			
			} else if (PlayerPrefs.GetInt ("English") == 3) {
				txt.text = "Immagini + Colore dei Potenziamenti";
			} else if (PlayerPrefs.GetInt ("English") == 4) {
				txt.text = "Imagem + Cor do Poder";
			}

	}

}
