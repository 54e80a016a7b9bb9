/*
 * Plays assigned clips as one-shots through this object's AudioSource: six button sounds, an
 * unlock sound and a death sound, each behind its own parameterless public method. PlayOneShot
 * layers clips, so rapid calls overlap rather than cut each other off.
 */
using UnityEngine;

public class PlaySoundsSlow : MonoBehaviour {

    public AudioClip newUnlock;
    public AudioClip deathSound;
    public AudioClip buttonSound00;
    public AudioClip buttonSound01;
    public AudioClip buttonSound02;
    public AudioClip buttonSound03;
    public AudioClip buttonSound04;
    public AudioClip buttonSound05;

  
    /// <summary>
    /// Each method looks up the AudioSource on every call instead of caching it, so one must be on
    /// this object whenever a sound plays.
    /// </summary>
    public void ButtonSound00()
    {
        GetComponent<AudioSource>().PlayOneShot(buttonSound00);
    }
 
     public void ButtonSound01()
    {
        GetComponent<AudioSource>().PlayOneShot(buttonSound01);
    }
     public void ButtonSound02()
    {
         GetComponent<AudioSource>().PlayOneShot(buttonSound02);
     }
     public void ButtonSound03()
    {
         GetComponent<AudioSource>().PlayOneShot(buttonSound03);
     }
     public void ButtonSound04()
    {
         GetComponent<AudioSource>().PlayOneShot(buttonSound04);
     }
     public void ButtonSound05()
    {
         GetComponent<AudioSource>().PlayOneShot(buttonSound05);
    }
    public void NewUnlockSound()
    {
        GetComponent<AudioSource>().PlayOneShot(newUnlock);
    }

    public void DeathSound()
    {
        GetComponent<AudioSource>().PlayOneShot(deathSound);
    }

}
