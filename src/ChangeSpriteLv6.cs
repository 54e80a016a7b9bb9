/*
 * Swaps the renderer to secondSprite and back to initSprite every 0.5 seconds from Start, a
 * 1-second cycle; the first 0.5 seconds show its existing sprite.
 */
using UnityEngine;
using System.Collections;

public class ChangeSpriteLv6 : MonoBehaviour {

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
            yield return new WaitForSeconds(0.5f);
            spriteRenderer.sprite = secondSprite;
            yield return new WaitForSeconds(0.5f);
            spriteRenderer.sprite = initSprite;
        }
    }
}
