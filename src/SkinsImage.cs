/*
 * Shows the chosen skin in a UI Image and saves each choice. Awake loads CurrentSkin and draws
 * that sprite. Each SkinNFunc draws sprite N, stores N in skinNumber and saves it under
 * CurrentSkin, which SkinsCustomization reads on its next Awake.
 */
using UnityEngine;
using UnityEngine.UI;


public class SkinsImage : MonoBehaviour {

	public Sprite[] colorSprites;

	public Image thisRenderer;

	/// <summary>
	/// Private per instance, unlike the static indices in the other Image classes; Awake overwrites
	/// any inspector value.
	/// </summary>
	[SerializeField]
	int skinNumber;

	void Awake() {
		skinNumber = PlayerPrefs.GetInt ("CurrentSkin");
		thisRenderer.sprite = colorSprites [skinNumber];
	}

	public void Skin0Func () {
		thisRenderer.sprite = colorSprites [0];
		skinNumber = 0;
		// SetInt holds the value in memory; Unity writes it to disk on quit or on
		// PlayerPrefs.Save.
		PlayerPrefs.SetInt ("CurrentSkin", 0);
	}

	public void Skin1Func () {
		thisRenderer.sprite = colorSprites [1];
		skinNumber = 1;
		PlayerPrefs.SetInt ("CurrentSkin", 1);
	}

	public void Skin2Func () {
		thisRenderer.sprite = colorSprites [2];
		skinNumber = 2;
		PlayerPrefs.SetInt ("CurrentSkin", 2);
	}

	public void Skin3Func () {
		thisRenderer.sprite = colorSprites [3];
		skinNumber = 3;
		PlayerPrefs.SetInt ("CurrentSkin", 3);
	}

	public void Skin4Func () {
		thisRenderer.sprite = colorSprites [4];
		skinNumber = 4;
		PlayerPrefs.SetInt ("CurrentSkin", 4);
	}

	public void Skin5Func () {
		thisRenderer.sprite = colorSprites [5];
		skinNumber = 5;
		PlayerPrefs.SetInt ("CurrentSkin", 5);
	}

	public void Skin6Func () {
		thisRenderer.sprite = colorSprites [6];
		skinNumber = 6;
		PlayerPrefs.SetInt ("CurrentSkin", 6);
	}

	/// <summary>
	/// colorSprites needs at least eight entries for this method to index 7.
	/// </summary>
	public void Skin7Func () {
		thisRenderer.sprite = colorSprites [7];
		skinNumber = 7;
		PlayerPrefs.SetInt ("CurrentSkin", 7);
	}
}
