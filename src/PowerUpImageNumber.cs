/*
 * Shows the sprite for the power-up image pick; colorSprites needs 8 entries, one for each index
 * 0..7.
 */
using UnityEngine;
using UnityEngine.UI;

public class PowerUpImageNumber : MonoBehaviour {

	public Sprite[] colorSprites;
	public Image thisRenderer;

	void Start () {
		DisplayNumber();
	}

	public void DisplayNumber()
	{
		thisRenderer.sprite = colorSprites [CustomizePowerUpImage.skinNumber];
	}
}
