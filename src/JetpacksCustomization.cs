/*
 * On Awake, shows the jetpack sprite at the index saved under CurrentJetpack; an unset key gives
 * 0.
 */
using UnityEngine;
using UnityEngine.UI;


public class JetpacksCustomization : MonoBehaviour {

	public Sprite[] colorSprites;

	public SpriteRenderer thisRenderer;

	void Awake () {
		thisRenderer.sprite = colorSprites [PlayerPrefs.GetInt ("CurrentJetpack")];
	}
}
