/*
 * Swaps the Image between two sprites every 4.38 s, starting on Awake and looping until the
 * GameObject is deactivated or destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class MenuGradient : MonoBehaviour {

	public Sprite sprite01;
	public Sprite sprite02;

	public Image images;

	void Awake () {
		StartCoroutine (GradientLoop ());
	}

	IEnumerator GradientLoop () {
		// Endless loop in which each pass takes 8.76 s; the yields keep it from blocking a frame.
		while (true) {
			images.sprite = sprite01;
			yield return new WaitForSeconds (4.38f);
			images.sprite = sprite02;
			yield return new WaitForSeconds (4.38f);

		}
	}
}
