/*
 * Sets the Image to colorSprites[CustomizeButtonsSpaceship.skinNumber]; CustomizeButtonsSpaceship
 * calls ChangeCharacter on four such components after every change.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomizeCharacterSpaceship : MonoBehaviour
{
    public Sprite[] colorSprites;
    public Image thisRenderer;

    void Start()
    {
        ChangeCharacter();
    }

    public void ChangeCharacter()
    {
        thisRenderer.sprite = colorSprites[CustomizeButtonsSpaceship.skinNumber];
    }
}
