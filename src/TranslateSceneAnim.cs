/*
 * Sets the scene animation label once on start from the language index stored under English.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateSceneAnim : MonoBehaviour {

	//Text/image names
	public Text txt;

	void Start () {

			// 0 gives English, which is also what an unset key reads as; values above 4 leave the
			// text alone.
			if (PlayerPrefs.GetInt ("English") == 0) {	
				txt.text = "Scene Animation";
			} else if (PlayerPrefs.GetInt ("English") == 1) {
				txt.text = "Animación Escena";
			} else if (PlayerPrefs.GetInt ("English") == 2) {
				txt.text = "Animation de la Scène";
			
			} else if (PlayerPrefs.GetInt ("English") == 3) {
				txt.text = "Animazione Scena";
			} else if (PlayerPrefs.GetInt ("English") == 4) {
				txt.text = "Animação Cena";
			}

	}

}
