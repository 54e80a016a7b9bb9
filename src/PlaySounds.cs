/*
 * Plays named clips through the AudioSource on this GameObject, which must have one, since each
 * method looks it up on every call.
 */
using UnityEngine;

public class PlaySounds : MonoBehaviour { 

  	public AudioClip slotMachineSound;
  	public AudioClip beginningSound;
	public AudioClip newHighscore;
	public AudioClip pointSound;
	public AudioClip deathSound;
	public AudioClip clickSound;
    public AudioClip notUnlockedSound;

    public void SlotMachineSound(){
		// PlayOneShot lets clips overlap without stopping each other. The second argument scales
		// the volume, here to 0.6, while methods without it play at full scale.
		this.GetComponent<AudioSource>().PlayOneShot(slotMachineSound, 0.6f);
	}
    public void ClickSound()
    {
        this.GetComponent<AudioSource>().PlayOneShot(clickSound);
    }
    public void NotUnlockedSound()
    {
        this.GetComponent<AudioSource>().PlayOneShot(notUnlockedSound);
    }
    public void BeginningSound(){
		this.GetComponent<AudioSource>().PlayOneShot(beginningSound);
	}
	public void NewHighscoreSound(){
		this.GetComponent<AudioSource>().PlayOneShot(newHighscore, 0.7f);
	}
	public void PointSound(){
		this.GetComponent<AudioSource>().PlayOneShot(pointSound, 0.3f);
	}
	public void DeathSound(){
		this.GetComponent<AudioSource>().PlayOneShot(deathSound, 0.3f);
	}
}
