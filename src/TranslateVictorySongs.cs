/*
 * Sets the victory songs heading on start from the language index stored under English.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateVictorySongs : MonoBehaviour {

	//Text/image names
	public Text txt;

	void Start () {

			// 0 to 4 give English, Spanish, French, Italian, Portuguese; any other value leaves
			// the heading untouched.
			if (PlayerPrefs.GetInt ("English") == 0) {	
				txt.text = "Victory Songs";
			} else if (PlayerPrefs.GetInt ("English") == 1) {
				txt.text = "Canciones de Victoria";
			} else if (PlayerPrefs.GetInt ("English") == 2) {
				txt.text = "Chansons de Victoire";
			
			} else if (PlayerPrefs.GetInt ("English") == 3) {
				txt.text = "Canti di Vittoria";
			} else if (PlayerPrefs.GetInt ("English") == 4) {
				txt.text = "Música de vitória";
			}

	}

}
