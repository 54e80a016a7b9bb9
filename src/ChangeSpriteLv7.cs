/*
 * Swaps the renderer to secondSprite and back to initSprite every 0.46875 seconds, a 0.9375-second
 * cycle. It starts in OnEnable, so each re-enable restarts this timing.
 */
using UnityEngine;
using System.Collections;

public class ChangeSpriteLv7 : MonoBehaviour {

    public Sprite initSprite;
    public Sprite secondSprite;
    public SpriteRenderer spriteRenderer;



	void OnEnable () {
        StartCoroutine(ChangeSpriteEnum());
	}

    IEnumerator ChangeSpriteEnum()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.46875f);
            spriteRenderer.sprite = secondSprite;
            yield return new WaitForSeconds(0.46875f);
            spriteRenderer.sprite = initSprite;
        }
    }
}
