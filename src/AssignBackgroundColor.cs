/*
 * Shows, on Awake, colorSprites[n] on a UI Image, where n is the CurrentBackgroundColor
 * PlayerPrefs value (0 if unset); BackButtonLevel calls ChangeCharacter again after saving.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class AssignBackgroundColor : MonoBehaviour {


	public Sprite[] colorSprites;
	public Image thisRenderer;   
	// Use this for initialization
	void Awake () {
		ChangeCharacter();

	}

	public void ChangeCharacter () {
		thisRenderer.sprite = colorSprites[PlayerPrefs.GetInt("CurrentBackgroundColor",0)];

	}
}
