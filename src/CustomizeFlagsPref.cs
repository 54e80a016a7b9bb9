/*
 * For a UI Image, on start or on a later ChangeCharacter call, shows the colorSprites entry at the
 * saved "CurrentFlag" index, 0 if unsaved.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomizeFlagsPref : MonoBehaviour {
    
	public Sprite[] colorSprites;

	public Image thisRenderer;


	private void Start () {
		ChangeCharacter();
	}

	public void  ChangeCharacter()
	{
		thisRenderer.sprite = colorSprites[PlayerPrefs.GetInt("CurrentFlag")];
	}

}
