/*
 * Alternates a UI Image between two sprites every 0.5 seconds in an endless coroutine started on
 * enable; each pass of the loop makes four swaps in 2 seconds.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class AnimateDifficultyImage1 : MonoBehaviour
{
    public Sprite initSprite;
    public Sprite secondSprite;
    public Sprite thirdSprite;
 
    public Image spriteRenderer;
 
    private void OnEnable()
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
                       // This half repeats the first half, so the visible pattern is a steady
                       // 0.5-second alternation.
                       yield return new WaitForSeconds(0.5f);
            spriteRenderer.sprite = secondSprite;
            yield return new WaitForSeconds(0.5f);
            spriteRenderer.sprite = initSprite;
        }
    }
}
