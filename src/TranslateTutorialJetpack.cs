/*
 * Shows the jetpack tutorial hint once on start in the language whose index is saved under the
 * English preference.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateTutorialJetpack : MonoBehaviour {

	//Text/image names
	public Text txt;

	void Start () {

			// The Spanish and French strings are much longer than the rest, so the label must have
			// room for them; other indexes change nothing.
			if (PlayerPrefs.GetInt ("English") == 0) {	
				txt.text = "Tap to Fly over Obstacles";
			} else if (PlayerPrefs.GetInt ("English") == 1) {
				txt.text = "Toca para Saltar en el Aire/Volar a Través de los Obstáculos";
			} else if (PlayerPrefs.GetInt ("English") == 2) {
				txt.text = "Appuyez sur pour sautée dans les airs/voler à travers les obstacles ";
			
			} else if (PlayerPrefs.GetInt ("English") == 3) {
				txt.text = "Premi per volare tra gli ostacoli";
			} else if (PlayerPrefs.GetInt ("English") == 4) {
				txt.text = "Toque para Voar";
			}

	}

}
