/*
 * Fades a sprite in or out in three alpha steps when the trigger meets a collider tagged FadeInTag
 * or FadeOutTag. Start makes the sprite fully transparent.
 */
using UnityEngine;
using System.Collections;

public class FadeLevel7 : MonoBehaviour {

    public Transform thisTrans;

    public SpriteRenderer sprite;


	void Start () {
        sprite.color = new Color(1f, 1f, 1f, 0f);
	}

    public void FadeIn1()
    {
        StartCoroutine(FadeInEnum());
    }

    IEnumerator FadeInEnum()
    {
        // Fade in steps the alpha through 0.35, 0.7 and 1 over 0.07 seconds, and fade out through
        // 0.7, 0.35 and 0 over 0.1 seconds. Each step writes white, replacing any tint. If the two
        // fades overlap, the coroutine that writes last sets the alpha.
        sprite.color = new Color(1f, 1f, 1f, 0.35f);
        yield return new WaitForSeconds(0.035f);
        sprite.color = new Color(1f, 1f, 1f, 0.7f);
        yield return new WaitForSeconds(0.035f);
        sprite.color = new Color(1f, 1f, 1f, 1f);
    }

    public void FadeOut1()
    {
        StartCoroutine(FadeOutEnum());
    }

    IEnumerator FadeOutEnum()
    {
        sprite.color = new Color(1f, 1f, 1f, 0.7f);
        yield return new WaitForSeconds(0.05f);
        sprite.color = new Color(1f, 1f, 1f, 0.35f);
        yield return new WaitForSeconds(0.05f);
        sprite.color = new Color(1f, 1f, 1f, 0f);
    }

    void OnTriggerEnter2D (Collider2D c)
    {
        if (c.tag == "FadeOutTag")
        {
            FadeOut1();
        }

        if (c.tag == "FadeInTag")
        {
            FadeIn1();
        }
    }
}
