/*
 * Shows the sprite for the trail-color pick; colorSprites needs 21 entries, one for each index
 * 0..20.
 */
using UnityEngine;
using UnityEngine.UI;

public class TrailColorNumber : MonoBehaviour {

	public Sprite[] colorSprites;
	public Image thisRenderer;

	void Start () {
		DisplayNumber();
	}

	public void DisplayNumber()
	{
		thisRenderer.sprite = colorSprites [CustomizeTrailColor.skinNumber];
	}
}
