/*
 * Four seconds after start, if the level 2 complete flag equals 1, reveals the buttons and plays
 * the award sound, particles, trophy sprite and animation.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI; 

public class Level2Complete : MonoBehaviour {

    public GameObject buttons;
    public Animation playAnim;
    public Sprite trophySprite;
    public ParticleSystem playParticle;
    Image images;

    void Start ()
    {
        images = gameObject.GetComponent<Image>();
        StartCoroutine(TrophyGained());
    }

    IEnumerator TrophyGained()
    {
        // At four seconds, this is the first of the three level 2 trophies to appear.
        yield return new WaitForSeconds(4);

        if (PlayerPrefs.GetInt("Level2Complete") == 1)
        {
            buttons.SetActive(true);
            // The lookup is by object name, so renaming "PLAY AUDIO" breaks this call.
            GameObject.Find("PLAY AUDIO").GetComponent<PlayAudioDash>().PlayAwardSound();
            playParticle.Play();
            images.sprite = trophySprite;
            playAnim.Play();
        }
    }
	
}
