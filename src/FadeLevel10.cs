/*
 * Fades the sprite's alpha in steps when this object's trigger meets a collider tagged FadeInTag
 * or FadeOutTag. The sprite starts fully transparent at Start.
 */
using UnityEngine;
using System.Collections;

public class FadeLevel10 : MonoBehaviour {

	public Transform thisTrans;
	public SpriteRenderer sprite;

	void Start () 
	{
		sprite.color = new Color(1,1,1,0);
	}

	public void FadeIn1() 
	{
		StartCoroutine (FadeInEnum ());
	}

	/// <summary>
	/// Alpha steps through 0.35, 0.7 and 1 with 0.07 s between steps, about 0.14 s in total, and
	/// the fade-out runs the same steps in reverse in 0.1 s.
	/// </summary>
	IEnumerator FadeInEnum() 
	{
		sprite.color = new Color(1,1,1,0.35f);
		yield return new WaitForSeconds (0.07f);
		sprite.color = new Color(1,1,1,0.7f);
		yield return new WaitForSeconds (0.07f);
		sprite.color = new Color(1,1,1,1f);
	}

	public void FadeOut1() 
	{
		StartCoroutine(FadeOutEnum());
	}

	IEnumerator FadeOutEnum() 
	{
		sprite.color = new Color(1,1,1,0.7f);
		yield return new WaitForSeconds (0.05f);
		sprite.color = new Color(1,1,1,0.35f);
		yield return new WaitForSeconds (0.05f);
		sprite.color = new Color(1,1,1,0);
	}

	void OnTriggerEnter2D(Collider2D c) 
	{
		if (c.tag == "FadeOutTag") 
		{
			FadeOut1 ();
		}
		if (c.tag == "FadeInTag") 
		{
			FadeIn1 ();
		}
	}
}
