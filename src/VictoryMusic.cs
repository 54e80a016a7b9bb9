/*
 * Plays a victory clip chosen by the stored CurrentVictorySong. Values 0 to 9 map in order to
 * victory01 through victory10. The clip is assigned to this object's AudioSource and then played.
 */
using UnityEngine;

/// <summary>
/// Makes Unity add an AudioSource with this component, so the GetComponent calls below find one.
/// </summary>
[RequireComponent (typeof (AudioSource))]

public class VictoryMusic : MonoBehaviour 
{
	public AudioClip victory01;
	public AudioClip victory02;
	public AudioClip victory03;
	public AudioClip victory04;
	public AudioClip victory05;
	public AudioClip victory06;
	public AudioClip victory07;
	public AudioClip victory08;
	public AudioClip victory09;
	public AudioClip victory10;

	public void PlayVictorySongFunc()
	{
		// Each test reads PlayerPrefs again. Only one test can match, because the values differ.
		// If the stored value is outside 0 to 9, no clip is assigned and the source plays whatever
		// clip it already holds.
		if (PlayerPrefs.GetInt ("CurrentVictorySong") == 0) {
			GetComponent<AudioSource> ().clip = victory01;
		}
		if (PlayerPrefs.GetInt ("CurrentVictorySong") == 1) {
			GetComponent<AudioSource> ().clip = victory02;
		}
		if (PlayerPrefs.GetInt ("CurrentVictorySong") == 2) {
			GetComponent<AudioSource> ().clip = victory03;
		}
		if (PlayerPrefs.GetInt ("CurrentVictorySong") == 3) {
			GetComponent<AudioSource> ().clip = victory04;
		}
		if (PlayerPrefs.GetInt ("CurrentVictorySong") == 4) {
			GetComponent<AudioSource> ().clip = victory05;
		}
		if (PlayerPrefs.GetInt ("CurrentVictorySong") == 5) {
			GetComponent<AudioSource> ().clip = victory06;
		}
		if (PlayerPrefs.GetInt ("CurrentVictorySong") == 6) {
			GetComponent<AudioSource> ().clip = victory07;
		}
		if (PlayerPrefs.GetInt ("CurrentVictorySong") == 7) {
			GetComponent<AudioSource> ().clip = victory08;
		}
		if (PlayerPrefs.GetInt ("CurrentVictorySong") == 8) {
			GetComponent<AudioSource> ().clip = victory09;
		}
		if (PlayerPrefs.GetInt ("CurrentVictorySong") == 9) {
			GetComponent<AudioSource> ().clip = victory10;
		}
		// Starts playback with the clip left by the tests above.
		GetComponent<AudioSource> ().Play ();
	}
} 
