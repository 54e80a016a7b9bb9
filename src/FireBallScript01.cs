/*
 * Cycles four sprites forever: initSprite for 1.1875 seconds, then secondSprite and thirdSprite
 * for 0.125 each, then fourthSprite, in a 1.4375-second loop.
 */
using UnityEngine;
using System.Collections;

public class FireBallScript01 : MonoBehaviour {

    public Sprite initSprite;
    public Sprite secondSprite;
    public Sprite thirdSprite;
    public Sprite fourthSprite;
    public SpriteRenderer spriteRenderer;



    void Start()
    {
        StartCoroutine(ChangeSpriteEnum());
    }

    IEnumerator ChangeSpriteEnum()
    {
        while (true)
        {
            spriteRenderer.sprite = initSprite;
            yield return new WaitForSeconds(1.1875f);
            spriteRenderer.sprite = secondSprite;
            yield return new WaitForSeconds(0.125f);
            spriteRenderer.sprite = thirdSprite;
            yield return new WaitForSeconds(0.125f);
            // No wait follows this, so the loop sets initSprite again in the same frame.
            spriteRenderer.sprite = fourthSprite;
        }
    }
}
