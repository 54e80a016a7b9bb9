/*
 * Swaps the sprite on this object's Image to one of eight gradient sprites, one parameterless
 * public method per sprite. Awake caches the Image, so these methods rely on Awake having run
 * before they are called.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainGradientScript : MonoBehaviour {

    public Sprite blueSprite;
    public Sprite greenSprite;
    public Sprite yellowSprite;
    public Sprite redSprite;
    public Sprite purpleSprite;
    public Sprite aquaSprite;
    public Sprite whiteSprite;
    public Sprite allBlueSprite;

    /// <summary>
    /// Despite its name, this holds the UI Image found in Awake, and every gradient method writes
    /// to its sprite.
    /// </summary>
    Image spriteRenderer;

    void Awake()
    {
        spriteRenderer = GetComponent<Image>();
    }
	

    public void AllBlueGradient()
    {
        spriteRenderer.sprite = allBlueSprite;
    }
    public void BlueGradient()
    {
        spriteRenderer.sprite = blueSprite;
    }
    public void GreenGradient()
    {
        spriteRenderer.sprite = greenSprite;
    }
    public void YellowGradient()
    {
        spriteRenderer.sprite = yellowSprite;

    }
    public void RedGradient()
    {
        spriteRenderer.sprite = redSprite;

    }
    public void PurpleGradient()
    {
        spriteRenderer.sprite = purpleSprite;

    }
    public void WhiteGradient()
    {
        spriteRenderer.sprite = whiteSprite;

    }
    public void AquaGradient()
    {
        spriteRenderer.sprite = aquaSprite;
    }
}
