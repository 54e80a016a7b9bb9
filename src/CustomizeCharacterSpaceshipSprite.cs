/*
 * On start, and whenever ChangeCharacter is called again, shows the colorSprites entry at the
 * saved "CurrentSpaceship" index, which reads as 0 if never saved.
 */
using UnityEngine;

public class CustomizeCharacterSpaceshipSprite : MonoBehaviour {

	public Sprite[] colorSprites;

    public SpriteRenderer thisRenderer;


	private void Start () {
        ChangeCharacter();
    }

    public void  ChangeCharacter()
    {
        thisRenderer.sprite = colorSprites[PlayerPrefs.GetInt("CurrentSpaceship")];
    }

}
