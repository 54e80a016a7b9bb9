/*
 * On Awake, shows the skin sprite at the index saved under CurrentSkin; an unset key gives 0.
 */
using UnityEngine;
using UnityEngine.UI;


public class SkinsCustomization : MonoBehaviour {

	public Sprite[] colorSprites;

	public SpriteRenderer thisRenderer;

	void Awake () {
		thisRenderer.sprite = colorSprites [PlayerPrefs.GetInt ("CurrentSkin")];
	}
}
