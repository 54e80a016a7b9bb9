/*
 * Shows the hoverboard tutorial hint on start in one of five languages selected by the English
 * preference.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateTutorialHoverboard : MonoBehaviour {

	//Text/image names
	public Text txt;

	void Start () {

			// An unset key gives English through index 0; values outside 0 to 4 keep the current
			// text.
			if (PlayerPrefs.GetInt ("English") == 0) {	
				txt.text = "Tap to Jump Obstacles";
			} else if (PlayerPrefs.GetInt ("English") == 1) {
				txt.text = "Toca para Saltar Obstáculos";
			} else if (PlayerPrefs.GetInt ("English") == 2) {
				txt.text = "Appuyez pour sauter par dessus les obstacles";
			
			} else if (PlayerPrefs.GetInt ("English") == 3) {
				txt.text = "Primer per saltare gli obstacoli";
			} else if (PlayerPrefs.GetInt ("English") == 4) {
				txt.text = "Toque em para Saltar";
			}

	}

}
