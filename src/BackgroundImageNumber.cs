/*
 * Shows the sprite for CustomizeBackgroundImage's pick; colorSprites needs 7 entries, one for each
 * index 0..6.
 */
using UnityEngine;
using UnityEngine.UI;

public class BackgroundImageNumber : MonoBehaviour {

	public Sprite[] colorSprites;
	public Image thisRenderer;

	void Start () {
		DisplayNumber();
	}

	public void DisplayNumber()
	{
		thisRenderer.sprite = colorSprites [CustomizeBackgroundImage.skinNumber];
	}
}
