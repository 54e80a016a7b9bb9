/*
 * When a collider tagged Player enters the trigger, plays both animations and the particle system
 * and shows the coin objects. It then starts a coroutine that hides removePause and reveals the
 * unlocks and then the buttons.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayEndLevelAnim : MonoBehaviour
{

    public Animation anim;
    public Animation anim2;
    public ParticleSystem particle;
    public GameObject coins;
    public GameObject coinsCanvas;
    public GameObject unlocksGameObject;
    public GameObject buttonsGameObject;
    public GameObject removePause;

    void OnTriggerEnter(Collider c)

    {
        if (c.tag == "Player")
        {
            anim.Play();
            anim2.Play();
            particle.Play();
            coins.SetActive(true);
            coinsCanvas.SetActive(true);
            StartCoroutine(unlocksLoad());
        }
    }

    IEnumerator unlocksLoad()
    {
        removePause.SetActive(false);
        // WaitForSeconds counts scaled time, so the unlocks appear after 3 seconds and the buttons
        // after 6, and both waits stall while timeScale is 0.
        yield return new WaitForSeconds(3f);
        unlocksGameObject.SetActive(true);
        yield return new WaitForSeconds(3f);
        buttonsGameObject.SetActive(true);
    }
}
