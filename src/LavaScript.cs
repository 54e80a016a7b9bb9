/*
 * Swaps the renderer to secondSprite and back to initSprite every 0.42 seconds from Start, a
 * 0.84-second cycle; the first 0.42 seconds show its existing sprite.
 */
using UnityEngine;
using System.Collections;

public class LavaScript : MonoBehaviour {

    public Sprite initSprite;
    public Sprite secondSprite;
    public SpriteRenderer spriteRenderer;

    void Start ()
    {
        StartCoroutine(ChangeSpriteEnum());
    }

    IEnumerator ChangeSpriteEnum()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.42f);
            spriteRenderer.sprite = secondSprite;
            yield return new WaitForSeconds(0.42f);
            spriteRenderer.sprite = initSprite;
        }
    }
}
