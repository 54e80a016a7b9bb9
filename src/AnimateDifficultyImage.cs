/*
 * Swaps a UI Image between two sprites every 0.7 seconds in an endless coroutine started on
 * enable, so each full cycle takes 1.4 seconds.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class AnimateDifficultyImage : MonoBehaviour
{
    public Sprite initSprite;
    public Sprite secondSprite;
 
    public Image spriteRenderer;
 
    private void OnEnable()
    {
        StartCoroutine(ChangeSpriteEnum());
    }
 
    IEnumerator ChangeSpriteEnum()
    {
        while (true)
        {
            // The Image keeps its current sprite for the first 0.7 seconds.
            yield return new WaitForSeconds(0.7f);
            spriteRenderer.sprite = secondSprite;
            yield return new WaitForSeconds(0.7f);
            spriteRenderer.sprite = initSprite;
           }
    }
}
