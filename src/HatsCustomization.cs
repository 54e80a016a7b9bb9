/*
 * On Awake, shows the hat sprite at the index saved under CurrentHat; an unset key gives 0.
 */
using UnityEngine;
using UnityEngine.UI;


public class HatsCustomization : MonoBehaviour {

	public Sprite[] colorSprites;

	public SpriteRenderer thisRenderer;

	void Awake () {
		thisRenderer.sprite = colorSprites [PlayerPrefs.GetInt ("CurrentHat")];
	}
}
