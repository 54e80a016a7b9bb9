/*
 * Swaps the renderer to secondSprite and back to initSprite every 0.825 seconds from Start, a
 * 1.65-second cycle; the first 0.825 seconds show its existing sprite.
 */
using UnityEngine;
using System.Collections;

public class ChangeSpriteLv5 : MonoBehaviour {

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
            yield return new WaitForSeconds(0.825f);
            spriteRenderer.sprite = secondSprite;
            yield return new WaitForSeconds(0.825f);
            spriteRenderer.sprite = initSprite;
        }
    }
}
