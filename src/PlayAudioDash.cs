/*
 * Plays one-shot effects through the AudioSource on the same GameObject: a death sound picked by a
 * stored preference index, and powerup, award and celebration sounds. Each public method looks up
 * the AudioSource again and calls PlayOneShot, so sounds started close together overlap instead of
 * replacing one another.
 */
using UnityEngine;

public class PlayAudioDash : MonoBehaviour {

    /// <summary>
    /// Twelve clips matched to CurrentDeathSound values 0 to 11, so stored value n plays deathSound
    /// number n+1 (value 3 plays deathSound04).
    /// </summary>
    public AudioClip deathSound01;
    public AudioClip deathSound02;
    public AudioClip deathSound03;
    public AudioClip deathSound04;
    public AudioClip deathSound05;
    public AudioClip deathSound06;
    public AudioClip deathSound07;
    public AudioClip deathSound08;
    public AudioClip deathSound09;
    public AudioClip deathSound10;
    public AudioClip deathSound11;
    public AudioClip deathSound12;

    public AudioClip powerupSound;
    public AudioClip awardSound;
    public AudioClip celebrationSound;

    public void PlayDeathSound () { //find which sound was decided in the menu and play it

        // GetInt returns 0 for a key that was never saved, so a new player hears deathSound01. A
        // value outside 0 to 11 matches no branch and plays nothing. At most one branch can match
        // a single value.
        if(PlayerPrefs.GetInt("CurrentDeathSound") == 0) {
            // The first five clips play at their own volume scale, from 0.35 to 0.8, and the rest
            // play at full scale.
            this.GetComponent<AudioSource>().PlayOneShot(deathSound01, 0.8F);
        }
        if(PlayerPrefs.GetInt("CurrentDeathSound") == 1) {
            this.GetComponent<AudioSource>().PlayOneShot(deathSound02, 0.4F);
        }
        if(PlayerPrefs.GetInt("CurrentDeathSound") == 2) {
            this.GetComponent<AudioSource>().PlayOneShot(deathSound03, 0.8F);
        }
        if(PlayerPrefs.GetInt("CurrentDeathSound") == 3) {
            this.GetComponent<AudioSource>().PlayOneShot(deathSound04, 0.35F);
        }
        if(PlayerPrefs.GetInt("CurrentDeathSound") == 4) {
            this.GetComponent<AudioSource>().PlayOneShot(deathSound05, 0.7F);
        }
        if(PlayerPrefs.GetInt("CurrentDeathSound") == 5) {
            this.GetComponent<AudioSource>().PlayOneShot(deathSound06);
        }
        if(PlayerPrefs.GetInt("CurrentDeathSound") == 6) {
            this.GetComponent<AudioSource>().PlayOneShot(deathSound07);
        }
        if(PlayerPrefs.GetInt("CurrentDeathSound") == 7) {
            this.GetComponent<AudioSource>().PlayOneShot(deathSound08);
        }
        if(PlayerPrefs.GetInt("CurrentDeathSound") == 8) {
            this.GetComponent<AudioSource>().PlayOneShot(deathSound09);
        }
        if(PlayerPrefs.GetInt("CurrentDeathSound") == 9) {
            this.GetComponent<AudioSource>().PlayOneShot(deathSound10);
        }
        if(PlayerPrefs.GetInt("CurrentDeathSound") == 10) {
            this.GetComponent<AudioSource>().PlayOneShot(deathSound11);
        }
        if(PlayerPrefs.GetInt("CurrentDeathSound") == 11) {
            this.GetComponent<AudioSource>().PlayOneShot(deathSound12);
        }
	}
	
    public void PlayPowerUp() {//once you get a powerup, this will play
        this.GetComponent<AudioSource>().PlayOneShot(powerupSound);
    }

    public void PlayAwardSound() { //play the award sound (depending if you got a medal for your highscore
        // The award clip plays at 0.8 volume scale, and the powerup and celebration clips play at
        // full scale.
        this.GetComponent<AudioSource>().PlayOneShot(awardSound, 0.8F);
    }

    public void PlayCelebrationSound() {

        this.GetComponent<AudioSource>().PlayOneShot(celebrationSound);
    }
}
