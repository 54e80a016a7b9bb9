/*
 * Sets the trophy room title on start from the language index saved under the English preference.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateTrophyRoom : MonoBehaviour {

	//Text/image names
	public Text txt;

	void Start () {

			// 0 or an unset key gives English; indexes above 4 leave the inspector text in place.
			if (PlayerPrefs.GetInt ("English") == 0) {	
				txt.text = "Trophy Room";
			} else if (PlayerPrefs.GetInt ("English") == 1) {
				txt.text = "Sala de Trofeos";
			} else if (PlayerPrefs.GetInt ("English") == 2) {
				txt.text = "Salle de trophée";
			
			} else if (PlayerPrefs.GetInt ("English") == 3) {
				txt.text = "Stanza dei Trofei";
			} else if (PlayerPrefs.GetInt ("English") == 4) {
				txt.text = "Sala dos Troféus";
			}

	}

}
