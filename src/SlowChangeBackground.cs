/*
 * Starting on Awake, replaces the Image sprite four times on a fixed schedule: sprite02 at 15.26
 * s, then sprite03, sprite04 and sprite05 each 15.36 s later. The last change lands at 61.34 s,
 * and the starting sprite is whatever the Image already holds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class SlowChangeBackground : MonoBehaviour {

	public Sprite sprite02;
	public Sprite sprite03;
	public Sprite sprite04;
	public Sprite sprite05;

	public Image images;

	void Awake () {
		StartCoroutine (loadImages());
	}

	IEnumerator loadImages () {
		yield return new WaitForSeconds (15.26f);
		images.sprite = sprite02;
		yield return new WaitForSeconds (15.36f);
		images.sprite = sprite03;
		yield return new WaitForSeconds (15.36f);
		images.sprite = sprite04;
		yield return new WaitForSeconds (15.36f);
		images.sprite = sprite05;
	}
}
