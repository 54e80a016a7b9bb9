/*
 * Shows the sprite for the power-up color pick; colorSprites needs 21 entries, one for each index
 * 0..20.
 */
using UnityEngine;
using UnityEngine.UI;

public class PowerUpColorNumber : MonoBehaviour {

	public Sprite[] colorSprites;
	public Image thisRenderer;

	void Start () {
		DisplayNumber();
	}

	public void DisplayNumber()
	{
		thisRenderer.sprite = colorSprites [CustomizePowerUpColor.skinNumber];
	}
}
