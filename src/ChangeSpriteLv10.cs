/*
 * Swaps the renderer to secondSprite and back to initSprite every 0.45 seconds from Start, a
 * 0.9-second cycle; the first 0.45 seconds show its existing sprite.
 */
using UnityEngine;
using System.Collections;

public class ChangeSpriteLv10 : MonoBehaviour {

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
            yield return new WaitForSeconds(0.45f);
            spriteRenderer.sprite = secondSprite;
            yield return new WaitForSeconds(0.45f);
            spriteRenderer.sprite = initSprite;
        }
    }
}
