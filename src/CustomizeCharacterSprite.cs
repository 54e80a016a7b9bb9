/*
 * On start or on a later ChangeCharacter call, shows the colorSprites entry at the saved
 * "CurrentCharacter" index, 0 if unsaved.
 */
using UnityEngine;

public class CustomizeCharacterSprite : MonoBehaviour {

	public Sprite[] colorSprites;

	public SpriteRenderer thisRenderer;


	private void Start () {
		ChangeCharacter();
	}

	public void  ChangeCharacter()
	{
		thisRenderer.sprite = colorSprites[PlayerPrefs.GetInt("CurrentCharacter")];
	}

}
