/*
 * Sets one of five sprites on this object's UI Image through public calls. The Image is cached in
 * Awake. Unlike the gradient switcher, these methods do not check practice mode.
 */
using UnityEngine;
using UnityEngine.UI; 

public class GradientBackgroundChange : MonoBehaviour {

    public Sprite blueTex;
    public Sprite greenTex;
    public Sprite yellowTex;
    public Sprite redTex;
    public Sprite purpleTex;
    /// <summary>
    /// This stays null until Awake runs, so the methods must not be called before it.
    /// </summary>
    Image images;

    void Awake()
    {
        images = gameObject.GetComponent<Image>();
    }

    public void BlueBackground()
    {
        images.sprite = blueTex;
    }

    public void GreenBackground()
    {
        images.sprite = greenTex;
    }

    public void YellowBackground()
    {
        images.sprite = yellowTex;
    }

    public void RedBackground()
    {
        images.sprite = redTex;
    }

    public void PurpleBackground()
    {
        images.sprite = purpleTex;
    }
}
