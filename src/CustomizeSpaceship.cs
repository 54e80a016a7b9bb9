/*
 * On start or on a later ChangeCharacter call, sets the UI Image to the colorSprites entry at
 * static CustomizeButtonsSpaceship.skinNumber, not at a saved preference.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomizeSpaceship : MonoBehaviour {

	public Sprite[] colorSprites;

	public Image thisRenderer;


	void Start () {
		ChangeCharacter();
	}

	public void  ChangeCharacter()
	{
		thisRenderer.sprite = colorSprites[CustomizeButtonsSpaceship.skinNumber];
	}

}
