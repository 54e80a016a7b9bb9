/*
 * Puts the sprite at the saved CurrentFloorImage index onto the SpriteRenderer when Awake runs.
 */
using UnityEngine;

public class AssignFloorImage : MonoBehaviour
{
	public Sprite[] colorSprites;
	public SpriteRenderer thisRenderer;
	
	void Awake () {
		ChangeCharacter();
	}
	
	public void ChangeCharacter() {
		thisRenderer.sprite= colorSprites[PlayerPrefs.GetInt("CurrentFloorImage")];
	}
}
