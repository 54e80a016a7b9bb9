/*
 * Labels the practice and menu song option on start in one of five languages chosen by the English
 * preference.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslatePracticeMenuSong : MonoBehaviour {

	//Text/image names
	public Text txt;

	void Start () {

			// Indexes 0 to 4 run English, Spanish, French, Italian, Portuguese; other values
			// change nothing.
			if (PlayerPrefs.GetInt ("English") == 0) {	
				txt.text = "Practice Song + Menu Song";
			} else if (PlayerPrefs.GetInt ("English") == 1) {
				txt.text = "Cancion de Practica + Cancion del Menu";
			} else if (PlayerPrefs.GetInt ("English") == 2) {
				txt.text = "Chanson de pratique + Chanson du Menu";
			
			} else if (PlayerPrefs.GetInt ("English") == 3) {
				txt.text = "Canzone della pratica + Canzone del Menù";
			} else if (PlayerPrefs.GetInt ("English") == 4) {
				txt.text = "Música de prática + Música do Menu";
			}

	}

}
