/*
 * Sets the texture editor label once on start from the language index saved under English.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateTextureEditor : MonoBehaviour {

	//Text/image names
	public Text txt;

	void Start () {

			// 0 to 4 map to English, Spanish, French, Italian, Portuguese; anything else leaves
			// the label unchanged.
			if (PlayerPrefs.GetInt ("English") == 0) {	
				txt.text = "Texture Editor";
			} else if (PlayerPrefs.GetInt ("English") == 1) {
				txt.text = "Editor de Texturas";
			} else if (PlayerPrefs.GetInt ("English") == 2) {
				txt.text = "Éditée la texture";
			
			} else if (PlayerPrefs.GetInt ("English") == 3) {
				txt.text = "Editor delle Texture";
			} else if (PlayerPrefs.GetInt ("English") == 4) {
				txt.text = "Editor de Textura";
			}

	}

}
