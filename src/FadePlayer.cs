/*
 * Flickers six sprites when this object enters a Respawn or EndlessRespawn trigger while not in
 * practice mode. The trigger starts FadeOut, which sets the alpha of all six sprites to 0, then
 * 0.7, then 0.4, then 0 again, 0.05 seconds apart. The sprites end invisible.
 */
using UnityEngine;
using System.Collections;

public class FadePlayer : MonoBehaviour {
	
	public SpriteRenderer sprite;
	public SpriteRenderer sprite2;
	public SpriteRenderer sprite3;
	public SpriteRenderer sprite4;
	public SpriteRenderer sprite5;
	public SpriteRenderer sprite6;

	/// <summary>
	/// This is set when the fade starts and is never cleared in this class, so any later trigger
	/// hit starts no new fade, even one that arrives during the fade.
	/// </summary>
	bool playOnce;

	IEnumerator FadeOut(){
		playOnce = true;
		sprite.color = new Color(1f, 1f, 1f, 0f);
		sprite2.color = new Color(1f, 1f, 1f, 0f);
		sprite3.color = new Color(1f, 1f, 1f, 0f);
		sprite4.color = new Color(1f, 1f, 1f, 0f);
		sprite5.color = new Color(1f, 1f, 1f, 0f);
		sprite6.color = new Color(1f, 1f, 1f, 0f);
		// WaitForSeconds counts scaled time, so a timeScale of zero stalls the flicker.
		yield return new WaitForSeconds (0.05f);
		sprite.color = new Color(1f, 1f, 1f, 0.7f);
		sprite2.color = new Color(1f, 1f, 1f, 0.7f);
		sprite3.color = new Color(1f, 1f, 1f, 0.7f);
		sprite4.color = new Color(1f, 1f, 1f, 0.7f);
		sprite5.color = new Color(1f, 1f, 1f, 0.7f);
		sprite6.color = new Color(1f, 1f, 1f, 0.7f);
		yield return new WaitForSeconds (0.05f);
		sprite.color = new Color(1f, 1f, 1f, 0.4f);
		sprite2.color = new Color(1f, 1f, 1f, 0.4f);
		sprite3.color = new Color(1f, 1f, 1f, 0.4f);
		sprite4.color = new Color(1f, 1f, 1f, 0.4f);
		sprite5.color = new Color(1f, 1f, 1f, 0.4f);
		sprite6.color = new Color(1f, 1f, 1f, 0.4f);
		yield return new WaitForSeconds (0.05f);
		sprite.color = new Color(1f, 1f, 1f, 0f);
		sprite2.color = new Color(1f, 1f, 1f, 0f);
		sprite3.color = new Color(1f, 1f, 1f, 0f);
		sprite4.color = new Color(1f, 1f, 1f, 0f);
		sprite5.color = new Color(1f, 1f, 1f, 0f);
		sprite6.color = new Color(1f, 1f, 1f, 0f);
		yield return new WaitForSeconds (2f);

	}

	void OnTriggerEnter2D (Collider2D c)
	{
		if ( c.tag == "Respawn" || c.tag == "EndlessRespawn") {
			if(DashPlayer.inPractice == false){
				if (playOnce == false) {
					StartCoroutine (FadeOut ());
				}
			}
		}

	}
}
