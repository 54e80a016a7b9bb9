/*
 * Swaps the renderer to secondSprite and back to initSprite every 0.65 seconds from Start, a
 * 1.3-second cycle; the first 0.65 seconds show its existing sprite.
 */
using UnityEngine;
using System.Collections;

public class ChangeSpriteLv14 : MonoBehaviour {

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
            yield return new WaitForSeconds(0.65f);
            spriteRenderer.sprite = secondSprite;
            yield return new WaitForSeconds(0.65f);
            spriteRenderer.sprite = initSprite;
        }
    }
}
