/*
 * Switches the sprite of a UI Image between eight assigned gradients. Awake caches the Image, and
 * each public method then sets one sprite, unless TSPlayer.inPractice is true, in which case the
 * current sprite stays.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChangingGradient : MonoBehaviour {

    public Sprite blueSprite;
    public Sprite greenSprite;
    public Sprite yellowSprite;
    public Sprite redSprite;
    public Sprite purpleSprite;
    public Sprite whiteSprite;
    public Sprite blackSprite;
    public Sprite blankSprite;
    /// <summary>
    /// This is cached in Awake, so the public methods assume Awake has already run and that an
    /// Image sits on the same object.
    /// </summary>
    Image images;

    void Awake()
    {
        images = gameObject.GetComponent<Image>();
    }

    public void blueGradient()
    {
        // In practice mode every call here is ignored, so the gradient stays at whatever was set
        // before practice began.
        if(TSPlayer.inPractice == false)
        {
            images.sprite = blueSprite;
        }
    }

    public void greenGradient()
    {
        if(TSPlayer.inPractice == false)
        {
            images.sprite = greenSprite;
        }
    }

    public void yellowGradient()
    {
        if(TSPlayer.inPractice == false)
        {
            images.sprite = yellowSprite;
        }
    }

    public void redGradient()
    {
        if(TSPlayer.inPractice == false)
        {
            images.sprite = redSprite;
        }
    }

    public void purpleGradient()
    {
        if(TSPlayer.inPractice == false)
        {
            images.sprite = purpleSprite;
        }
    }

    public void whiteGradient()
    {
        if(TSPlayer.inPractice == false)
        {
            images.sprite = whiteSprite;
        }
    }

    public void blackGradient()
    {
        if(TSPlayer.inPractice == false)
        {
            images.sprite = blackSprite;
        }
    }

    /// <summary>
    /// This works like the others and shows whatever blankSprite is assigned in the Inspector.
    /// </summary>
    public void blankGradient()
    {
        if(TSPlayer.inPractice == false)
        {
            images.sprite = blankSprite;
        }
    }
}
