/*
 * On Awake, pauses all audio when the saved mute value is positive; nothing here unpauses it.
 */
using UnityEngine;
using UnityEngine.UI;


public class MuteUpdate : MonoBehaviour {
	void Awake () {
		if (PlayerPrefs.GetInt ("mute") > 0) {
			AudioListener.pause = true;
		}
	}
}
