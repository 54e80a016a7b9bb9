/*
 * Sets the Image to colorSprites[CustomizeButtonsBoard.skinNumber] at Start and on every
 * ChangeCharacter call, so the array must cover every index.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomizeCharacterBoard : MonoBehaviour
{
    public Sprite[] colorSprites;
    public Image thisRenderer;

    void Start()
    {
        ChangeCharacter();
    }

    public void ChangeCharacter()
    {
        thisRenderer.sprite = colorSprites[CustomizeButtonsBoard.skinNumber];
    }
}
