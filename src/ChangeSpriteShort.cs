/*
 * Runs once from Start: secondSprite appears after 0.41 seconds and initSprite after another 0.41,
 * so the coroutine ends at 0.82 seconds.
 */
using UnityEngine;
using System.Collections;

public class ChangeSpriteShort : MonoBehaviour {

    public Sprite initSprite;
    public Sprite secondSprite;
    public SpriteRenderer spriteRenderer;


    void Start()
    {
        StartCoroutine(ChangeSpriteEnum());
    }

    IEnumerator ChangeSpriteEnum()
    {
        yield return new WaitForSeconds(0.41f);
        spriteRenderer.sprite = secondSprite;
        yield return new WaitForSeconds(0.41f);
        spriteRenderer.sprite = initSprite;
    }
}
