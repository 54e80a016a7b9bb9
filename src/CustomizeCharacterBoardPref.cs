/*
 * Sets the Image to colorSprites at the saved "CurrentBoard" index, which is 0 when unsaved, at
 * Start and on every ChangeCharacter call.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomizeCharacterBoardPref : MonoBehaviour
{
    public Sprite[] colorSprites;
    public Image thisRenderer;

    void Start()
    {
        ChangeCharacter();
    }

    public void ChangeCharacter()
    {
        thisRenderer.sprite = colorSprites[PlayerPrefs.GetInt("CurrentBoard")];
    }
}
