/*
 * On Awake, shows the color sprite at the index saved under CurrentColor; an unset key gives 0.
 */
using UnityEngine;
using UnityEngine.UI;


public class ColorsCustomization : MonoBehaviour {

	public Sprite[] colorSprites;

	public SpriteRenderer thisRenderer;

	void Awake () {
		thisRenderer.sprite = colorSprites [PlayerPrefs.GetInt ("CurrentColor")];
	}
}
