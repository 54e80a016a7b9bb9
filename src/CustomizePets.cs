/*
 * On start or on a later ChangeCharacter call, sets the UI Image to the colorSprites entry at
 * static CustomizeButtonsPets.skinNumber, not at a saved preference.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomizePets : MonoBehaviour {

	public Sprite[] colorSprites;

	public Image thisRenderer;


	private void Start () {
		ChangeCharacter();
	}

	public void  ChangeCharacter()
	{
		thisRenderer.sprite = colorSprites[CustomizeButtonsPets.skinNumber];
	}

}
