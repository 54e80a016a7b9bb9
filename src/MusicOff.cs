/*
 * Sets the musicPlayer volume to 0 or 1; Awake always turns it on, so each load starts at full
 * volume.
 */
using UnityEngine;
using UnityEngine.UI;


[RequireComponent (typeof(AudioSource))]
public class MusicOff : MonoBehaviour {

	public AudioSource musicPlayer;

	void Awake () {
		MusicTurnOn ();
	}

	public void MusicTurnOff () {
		musicPlayer.volume = 0f;
	}

	public void MusicTurnOn () {
		musicPlayer.volume = 1f;
	}
}
