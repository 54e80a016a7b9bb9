/*
 * Swaps the renderer to secondSprite and back to initSprite every 0.475 seconds from Start, a
 * 0.95-second cycle; the first 0.475 seconds show its existing sprite.
 */
using UnityEngine;
using System.Collections;

public class ChangeSpriteLv16 : MonoBehaviour {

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
            yield return new WaitForSeconds(0.475f);
            spriteRenderer.sprite = secondSprite;
            yield return new WaitForSeconds(0.475f);
            spriteRenderer.sprite = initSprite;
        }
    }
}
