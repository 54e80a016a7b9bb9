/*
 * Shows the selected jetpack in a UI Image and gates play on that choice. Awake copies the saved
 * CurrentJetpack index into the static skinNumber and draws it. ChangeCustomize redraws from the
 * current skinNumber and, for indices 4 to 11, looks up one saved preference. Zero hides
 * unlockImage and sets TSUIButtons.canPlay false; any nonzero value shows it and sets canPlay
 * true.
 */
using UnityEngine;
using UnityEngine.UI;


public class JetpacksImage : MonoBehaviour {

	public GameObject unlockImage;

	public Sprite[] colorSprites;

	public Image thisRenderer;

	/// <summary>
	/// Static, so every instance sees the same index; Unity does not serialize statics, so this
	/// attribute is inert.
	/// </summary>
	[SerializeField]
	public static int skinNumber;

	void Awake() {
		skinNumber = PlayerPrefs.GetInt ("CurrentJetpack");
		thisRenderer.sprite = colorSprites [skinNumber];
	}

	public void ChangeCustomize () {

		// No reset of canPlay precedes the checks, so for indices 0 to 3 the flag keeps its
		// earlier value.
		thisRenderer.sprite = colorSprites [skinNumber];

		if (skinNumber == 4) {
			if (PlayerPrefs.GetInt ("TwitterFollow") == 0) {
				unlockImage.SetActive (false);
				TSUIButtons.canPlay = false;
			} else {
				unlockImage.SetActive (true);
				TSUIButtons.canPlay = true;
			}
		}

		if (skinNumber == 5) {
			if (PlayerPrefs.GetInt ("FacebookLike") == 0) {
				unlockImage.SetActive (false);
				TSUIButtons.canPlay = false;
			} else {
				unlockImage.SetActive (true);
				TSUIButtons.canPlay = true;
			}
		}

		if (skinNumber == 6) {
			if (PlayerPrefs.GetInt ("RateGame") == 0) {
				unlockImage.SetActive (false);
				TSUIButtons.canPlay = false;
			} else {
				unlockImage.SetActive (true);
				TSUIButtons.canPlay = true;
			}
		}

		if (skinNumber == 7) {
			if (PlayerPrefs.GetInt ("Level1Practice") == 0) {
				unlockImage.SetActive (false);
				TSUIButtons.canPlay = false;
			} else {
				unlockImage.SetActive (true);
				TSUIButtons.canPlay = true;
			}
		}

		if (skinNumber == 8) {
			if (PlayerPrefs.GetInt ("Level1Complete") == 0) {
				unlockImage.SetActive (false);
				TSUIButtons.canPlay = false;
			} else {
				unlockImage.SetActive (true);
				TSUIButtons.canPlay = true;
			}
		}

		// Reads Level1Complete like index 8, so indices 8 and 9 always share one state.
		if (skinNumber == 9) {
			if (PlayerPrefs.GetInt ("Level1Complete") == 0) {
				unlockImage.SetActive (false);
				TSUIButtons.canPlay = false;
			} else {
				unlockImage.SetActive (true);
				TSUIButtons.canPlay = true;
			}
		}

		if (skinNumber == 10) {
			if (PlayerPrefs.GetInt ("Level1Attempt") == 0) {
				unlockImage.SetActive (false);
				TSUIButtons.canPlay = false;
			} else {
				unlockImage.SetActive (true);
				TSUIButtons.canPlay = true;
			}
		}

		if (skinNumber == 11) {
			if (PlayerPrefs.GetInt ("Level1Secret") == 0) {
				unlockImage.SetActive (false);
				TSUIButtons.canPlay = false;
			} else {
				unlockImage.SetActive (true);
				TSUIButtons.canPlay = true;
			}
		}
	}
}
