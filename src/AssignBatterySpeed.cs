/*
 * On Awake, shows colorSprites[n] on the SpriteRenderer, where n is the CurrentBatterySpeed
 * PlayerPrefs value (0 if unset) and must index the array.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class AssignBatterySpeed : MonoBehaviour {


	public Sprite[] colorSprites;
	public SpriteRenderer thisRenderer;   
	// Use this for initialization
	void Awake () {
		ChangeCharacter();

	}

	public void ChangeCharacter () {
		thisRenderer.sprite = colorSprites[PlayerPrefs.GetInt("CurrentBatterySpeed",0)];

	}
}
