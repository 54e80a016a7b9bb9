/*
 * Eight seconds after start, if the level 2 attempt flag is set, reveals the buttons, plays the
 * award sound, particles and animation, and swaps in the trophy sprite.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI; 

public class Level2Attempt : MonoBehaviour {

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
        // The sibling trophies wait 4 and 6 seconds, so the three awards appear one after another.
        yield return new WaitForSeconds(8);

        if(PlayerPrefs.GetInt("Level2Attempt") == 1)
        {
            buttons.SetActive(true);
            // This needs an object named exactly "PLAY AUDIO" in the scene that carries a
            // PlayAudioDash component.
            GameObject.Find("PLAY AUDIO").GetComponent<PlayAudioDash>().PlayAwardSound();
            playParticle.Play();
            images.sprite = trophySprite;
            playAnim.Play();
        }
    }
	
}
