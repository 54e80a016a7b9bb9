/*
 * Sets the practice-complete message once on start from the English preference's language index.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslatePracticeComplete : MonoBehaviour {

	//Text/image names
	public Text txt;

	void Start () {

			// An unset key reads as 0 and gives English; indexes beyond 4 keep the inspector text.
			if (PlayerPrefs.GetInt ("English") == 0) {	
				txt.text = "Practice Complete!";
			} else if (PlayerPrefs.GetInt ("English") == 1) {
				txt.text = "Completa la Practica!";
			} else if (PlayerPrefs.GetInt ("English") == 2) {
				txt.text = "Practique Battue!";
			
			} else if (PlayerPrefs.GetInt ("English") == 3) {
				txt.text = "Pratica Completa!";
			} else if (PlayerPrefs.GetInt ("English") == 4) {
				txt.text = "Prática Completado!";
			}

	}

}
