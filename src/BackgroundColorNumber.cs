/*
 * Shows the sprite for CustomizeBackgroundColor's pick; colorSprites needs 8 entries, one for each
 * index 0..7.
 */
using UnityEngine;
using UnityEngine.UI;

public class BackgroundColorNumber : MonoBehaviour {

	public Sprite[] colorSprites;
	public Image thisRenderer;

	void Start () {
		DisplayNumber();
	}

	public void DisplayNumber()
	{
		thisRenderer.sprite = colorSprites [CustomizeBackgroundColor.skinNumber];
	}
}
