/*
 * Sets the Image to colorSprites[CustomizeButtonsMM.skinNumber], reading that static field rather
 * than PlayerPrefs, at Start and on each call.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomizeCharacterPref : MonoBehaviour
{
    public Sprite[] colorSprites;
    public Image thisRenderer;

    void Start()
    {
        ChangeCharacter();
    }

    public void ChangeCharacter()
    {
        thisRenderer.sprite = colorSprites[CustomizeButtonsMM.skinNumber];
    }
}
