/*
 * Fades a white-tinted sprite in or out in three alpha steps using coroutines, starting fully
 * transparent. Entering a trigger tagged FadeInTag starts the fade-in.
 */
using UnityEngine;
using System.Collections;

public class FadeInOutSprite : MonoBehaviour 
{
    public Transform thisTrans;
    public SpriteRenderer sprite;
	
    private void Start()
    {
        // A white tint leaves the sprite's own colours unchanged, so only alpha varies, and 0
        // starts it invisible.
        sprite.color = new Color(1, 1, 1, 0);
    }

    public void FadeIn1()
    {
        StartCoroutine(FadeInEnum());
    }

	IEnumerator FadeInEnum()
    {
        // The three steps are 0.07 s apart, so full opacity is reached 0.14 s after FadeIn1 is
        // called.
        sprite.color = new Color(1, 1, 1, 0.35f);
        yield return new WaitForSeconds(0.07f);
        sprite.color = new Color(1, 1, 1, 0.7f);
        yield return new WaitForSeconds(0.07f);
        sprite.color = new Color(1, 1, 1, 1);
    }

    public void FadeOut1()
    {
        StartCoroutine(FadeOutEnum());
    }

    IEnumerator FadeOutEnum()
    {
        // The steps are 0.05 s apart, so the sprite is transparent 0.1 s after FadeOut1 is called.
        sprite.color = new Color(1, 1, 1, 0.7f);
        yield return new WaitForSeconds(0.05f);
        sprite.color = new Color(1, 1, 1, 0.35f);
        yield return new WaitForSeconds(0.05f);
        sprite.color = new Color(1, 1, 1, 0);
    }

    private void OnTriggerEnter2D(Collider2D c)
    {
        if (c.tag == "FadeOutTag")
        {
        }
        if (c.tag == "FadeInTag")
        {
            FadeIn1();
        }
    }
}
