/*
 * Shows a panel only while any auto mode is saved as on, and lets the player turn all of them off.
 */
using UnityEngine;
using UnityEngine.UI;


public class TurnOffAuto : MonoBehaviour {

	public GameObject canvasGO;
	public GameObject checkmarkGO;

	void Start () {
		if (PlayerPrefs.GetInt ("autoSlowMo") == 0 && PlayerPrefs.GetInt ("autoJump") == 0 && PlayerPrefs.GetInt ("autoDash") == 0) {
			canvasGO.SetActive (false);
		}
		// The checkmark is always hidden at start and shown by TurnOffAutoStart; canvasGO stays
		// visible after the keys are cleared.
		checkmarkGO.SetActive (false);
	}

	public void TurnOffAutoStart () {
		checkmarkGO.SetActive (true);
		PlayerPrefs.SetInt ("autoSlowMo", 0);
		PlayerPrefs.SetInt ("autoJump", 0);
		PlayerPrefs.SetInt ("autoDash", 0);
	}
}
