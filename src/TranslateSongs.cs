/*
 * Sets the songs heading once on start to one of five languages chosen by the English preference.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateSongs : MonoBehaviour {

	//Text/image names
	public Text txt;

	void Start () {

			// Language order is English, Spanish, French, Italian, Portuguese for 0 to 4.
			if (PlayerPrefs.GetInt ("English") == 0) {	
				txt.text = "Songs";
			} else if (PlayerPrefs.GetInt ("English") == 1) {
				txt.text = "Canciones";
			} else if (PlayerPrefs.GetInt ("English") == 2) {
				txt.text = "Les Chansons";
			
			} else if (PlayerPrefs.GetInt ("English") == 3) {
				txt.text = "Canzoni";
			} else if (PlayerPrefs.GetInt ("English") == 4) {
				txt.text = "Música";
			}

	}

}
