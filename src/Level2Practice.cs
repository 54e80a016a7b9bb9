/*
 * Six seconds after start, if the level 2 practice flag equals 1, reveals the buttons, plays the
 * award effects and shows the trophy sprite.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI; 

public class Level2Practice : MonoBehaviour {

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
        // The six-second delay places this trophy between the complete trophy (4 s) and the
        // attempt trophy (8 s).
        yield return new WaitForSeconds(6);

        if (PlayerPrefs.GetInt("Level2Practice") == 1)
        {
            buttons.SetActive(true);
            // This fails if no active object named "PLAY AUDIO" with a PlayAudioDash component
            // exists.
            GameObject.Find("PLAY AUDIO").GetComponent<PlayAudioDash>().PlayAwardSound();
            playParticle.Play();
            images.sprite = trophySprite;
            playAnim.Play();
        }
    }
	
}
