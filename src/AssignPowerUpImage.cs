/*
 * Sets the SpriteRenderer sprite from colorSprites at the saved CurrentPowerUpImage index when
 * Awake runs.
 */
using UnityEngine;

public class AssignPowerUpImage : MonoBehaviour {

	public Sprite[] colorSprites;
	public SpriteRenderer rend;
	
	void Awake () {
		ChangeCharacter();
	}
	
	public void ChangeCharacter() {
		rend.sprite= colorSprites[PlayerPrefs.GetInt("CurrentPowerUpImage")];
	}
}
