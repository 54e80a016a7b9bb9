/*
 * Starting from Awake, fades a sprite in, holds it, fades it out and then destroys its object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class GOImage : MonoBehaviour {

	public SpriteRenderer sprite;

	void Awake () {
		StartCoroutine (Fade ());
	}

	/// <summary>
	/// Alpha steps through 0.25, 0.5, 0.75 and 1 with 0.05 s waits, holds for 0.7 s, then steps
	/// back to 0.25. In total, 6 × 0.05 + 0.7 = 1.0 s of scaled time passes before Destroy.
	/// </summary>
	IEnumerator Fade () {
		sprite.color = new Color (1f,1f,1f,0.25f);
		yield return new WaitForSeconds (0.05f);
		sprite.color = new Color (1f,1f,1f,0.5f);
		yield return new WaitForSeconds (0.05f);
		sprite.color = new Color (1f,1f,1f,0.75f);
		yield return new WaitForSeconds (0.05f);
		sprite.color = new Color (1f,1f,1f,1f);
		yield return new WaitForSeconds (0.7f);

		sprite.color = new Color (1f,1f,1f,0.75f);
		yield return new WaitForSeconds (0.05f);
		sprite.color = new Color (1f,1f,1f,0.5f);
		yield return new WaitForSeconds (0.05f);
		sprite.color = new Color (1f,1f,1f,0.25f);
		yield return new WaitForSeconds (0.05f);
		Destroy (gameObject);
	}
}
