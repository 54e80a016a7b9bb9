/*
 * Shows the background sprite picked by the saved CurrentBackgroundImage index on the UI Image
 * when Awake runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class AssignBackgroundImage : MonoBehaviour
{
	public Sprite[] colorSprites;
	public Image thisRenderer;
	
	void Awake () {
		ChangeCharacter();
	}
	
	public void ChangeCharacter() {
		thisRenderer.sprite= colorSprites[PlayerPrefs.GetInt("CurrentBackgroundImage")];
	}
}
