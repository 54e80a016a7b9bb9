/*
 * Shows a coin sprite until a collider tagged Player enters its trigger, then swaps to the
 * plus-one sprite and plays coinCollectanim. Normal restores the coin.
 */
using UnityEngine;
using UnityEngine.UI;


public class CoinCollected : MonoBehaviour {

	public Sprite coinSprite;
	public Sprite plus1Sprite;

	public SpriteRenderer spriteRenderer;

	public Animation playAnim;

	void Start () {
		spriteRenderer.sprite = coinSprite;
	}

	public void Collected () {
		spriteRenderer.sprite = plus1Sprite;
		playAnim.Play ("coinCollectanim");
	}

	public void Normal () {
		spriteRenderer.sprite = coinSprite;
	}

	void OnTriggerEnter (Collider c) {
		if (c.tag == "Player") {
			Collected ();
		}
	}
}
