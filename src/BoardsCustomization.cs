/*
 * On Awake, shows the board sprite at the index saved under CurrentBoard; an unset key gives 0.
 */
using UnityEngine;
using UnityEngine.UI;


public class BoardsCustomization : MonoBehaviour {

	public Sprite[] colorSprites;

	public SpriteRenderer thisRenderer;

	void Awake () {
		thisRenderer.sprite = colorSprites [PlayerPrefs.GetInt ("CurrentBoard")];
	}
}
