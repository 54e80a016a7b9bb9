/*
 * Shows the picture for the death-sound pick; colorSprites needs 12 entries, one for each index
 * 0..11.
 */
using UnityEngine;
using UnityEngine.UI;

public class DeathImageNumber : MonoBehaviour {

	public Sprite[] colorSprites;
	public Image thisRenderer;

	void Start () {
		DisplayNumber();
	}

	public void DisplayNumber()
	{
		thisRenderer.sprite = colorSprites [CustomizeDeathSound.skinNumber];
	}
}
