/*
 * On Start, shows sprite01, switches to sprite02 after 0.25 s, returns to sprite01 after another
 * 0.25 s, and then stops.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class HitmarkerScript : MonoBehaviour {

	public Sprite sprite01;
	public Sprite sprite02;

	public SpriteRenderer theRenderer;

	void Start () {
		StartCoroutine (StartCo ());
	}

	IEnumerator StartCo () {
		theRenderer.sprite = sprite01;
		yield return new WaitForSeconds (.25f);
		theRenderer.sprite = sprite02;
		yield return new WaitForSeconds (.25f);
		theRenderer.sprite = sprite01;
	}
}
