/*
 * Sets the board sprite from colorSprites, using the stored CurrentBoard as the index.
 * ChangeCharacter reapplies it after a change.
 */
using UnityEngine;

public class CustomizeBoardSprite : MonoBehaviour 
{
	public Sprite[] colorSprites; 
	public SpriteRenderer thisRenderer;

	void Start()
	{
		ChangeCharacter ();
	}

	public void ChangeCharacter()
	{
		// The stored index must fall inside colorSprites; a missing key reads as 0.
		thisRenderer.sprite = colorSprites [PlayerPrefs.GetInt ("CurrentBoard")];
	}
}
