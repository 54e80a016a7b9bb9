/*
 * Sets a world SpriteRenderer's sprite to one of two assigned sprites; each public method picks
 * one.
 */
using UnityEngine;

public class ChangeFloorGradient : MonoBehaviour
{
    public SpriteRenderer spriteRenderer;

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
