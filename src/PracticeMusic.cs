/*
 * Picks the music clip in Awake. In practice mode, the stored CurrentPracticeSong index chooses
 * one of five practice tracks, and playback starts at once. Otherwise, the original track is set
 * as the clip but not played here.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class PracticeMusic : MonoBehaviour {

    public AudioClip originalMusic;
    public AudioClip practice01;
    public AudioClip practice02;
    public AudioClip practice03;
    public AudioClip practice04;
    public AudioClip practice05;
	// Use this for initialization
	void Awake () {

        if (DashPlayer.inPractice == true)
        {
            // Indices are zero-based while the field names start at 01, so a stored 2 selects
            // practice03. A value outside 0 to 4 leaves the existing clip in place, but Play still
            // runs.
            if (PlayerPrefs.GetInt("CurrentPracticeSong") == 0)
            {
                GetComponent<AudioSource>().clip = practice01;
            }
            if (PlayerPrefs.GetInt("CurrentPracticeSong") == 1)
            {
                GetComponent<AudioSource>().clip = practice02;
            }
            if (PlayerPrefs.GetInt("CurrentPracticeSong") == 2)
            {
                GetComponent<AudioSource>().clip = practice03;
            }
            if (PlayerPrefs.GetInt("CurrentPracticeSong") == 3)
            {
                GetComponent<AudioSource>().clip = practice04;
            }
            if (PlayerPrefs.GetInt("CurrentPracticeSong") == 4)
            {
                GetComponent<AudioSource>().clip = practice05;
            }

            GetComponent<AudioSource>().Play();
            
        }
        else
        {
            GetComponent<AudioSource>().clip = originalMusic;
        }
	
	}
	
}
