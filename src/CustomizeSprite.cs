/*
 * On start or on a later ChangeCharacter call, sets the SpriteRenderer to the colorSprites entry
 * at static CustomizeButtons.skinNumber, not at a saved preference.
 */
using UnityEngine;

public class CustomizeSprite : MonoBehaviour {

    public Sprite[] colorSprites;

    public SpriteRenderer thisRenderer;


	void Start () {
        ChangeCharacter();
    }

    public void  ChangeCharacter()
    {
        thisRenderer.sprite = colorSprites[CustomizeButtons.skinNumber];
    }
}
