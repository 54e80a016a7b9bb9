/*
 * Shows the dash tutorial hint once on start in the language picked by the English preference.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateTutorialDash : MonoBehaviour {

	//Text/image names
	public Text txt;

	void Start () {

			// Only indexes 0 through 4 change the text: English, Spanish, French, Italian,
			// Portuguese in that order.
			if (PlayerPrefs.GetInt ("English") == 0) {	
				txt.text = "Hold to Avoid Obstacles";
			} else if (PlayerPrefs.GetInt ("English") == 1) {
				txt.text = "Como Evitar Obstáculos";
			} else if (PlayerPrefs.GetInt ("English") == 2) {
				txt.text = "Tenere éviter les obstacles ";
			
			} else if (PlayerPrefs.GetInt ("English") == 3) {
				txt.text = "Come evitare gli obstacoli";
			} else if (PlayerPrefs.GetInt ("English") == 4) {
				txt.text = "Segure para Evitar";
			}

	}

}
