/*
 * Sets the Image to colorSprites[CustomizeButtons.skinNumber] at Start and on every
 * ChangeCharacter call, so the array must cover every index.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomizeCharacter : MonoBehaviour
{
    public Sprite[] colorSprites;
    public Image thisRenderer;

    void Start()
    {
        ChangeCharacter();
    }

    public void ChangeCharacter()
    {
        thisRenderer.sprite = colorSprites[CustomizeButtons.skinNumber];
    }
}
