/*
 * Swaps a UI Image's sprite between two assigned sprites; each public method sets one, and no
 * state is kept.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChangeBackgroundColor : MonoBehaviour
{
    public Image spriteRenderer;

    public Sprite whiteSprite;
    public Sprite blackSprite;

    public void WhiteSpriteFunc()
    {
       spriteRenderer.sprite = whiteSprite;
    }

    public void BlackSpriteFunc()
    {
        spriteRenderer.sprite = blackSprite;
    }
}
