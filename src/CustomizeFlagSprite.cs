/*
 * On start or on a later ChangeCharacter call, shows the colorSprites entry at the saved
 * "CurrentFlag" index, 0 if unsaved.
 */
using UnityEngine;

public class CustomizeFlagSprite : MonoBehaviour {

	public Sprite[] colorSprites;

	public SpriteRenderer thisRenderer;


	private void Start () {
		ChangeCharacter();
	}

	public void  ChangeCharacter()
	{
		thisRenderer.sprite = colorSprites[PlayerPrefs.GetInt("CurrentFlag")];
	}

}
