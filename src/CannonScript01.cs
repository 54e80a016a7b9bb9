/*
 * Loops forever from Start: the renderer keeps its current sprite for 0.9375 seconds, shows
 * secondSprite for 0.5, then initSprite, giving a 1.4375-second cycle.
 */
using UnityEngine;
using System.Collections;

public class CannonScript01 : MonoBehaviour {

    public Sprite initSprite;
    public Sprite secondSprite;
    public SpriteRenderer spriteRenderer;



    void Start()
    {
        StartCoroutine(ChangeSpriteEnum());
    }

    IEnumerator ChangeSpriteEnum()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.9375f);
            spriteRenderer.sprite = secondSprite;
            yield return new WaitForSeconds(0.5f);
            spriteRenderer.sprite = initSprite;
        }
    }
}
