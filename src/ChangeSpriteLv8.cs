/*
 * Swaps spriteRenderer between secondSprite and initSprite every 0.55 s, each time the component
 * is enabled. One full flip cycle takes 0.55 × 2 = 1.1 s.
 */
using UnityEngine;
using System.Collections;

public class ChangeSpriteLv8 : MonoBehaviour {
	public Sprite initSprite;
	public Sprite secondSprite;
	public SpriteRenderer spriteRenderer;

	void OnEnable () {

		StartCoroutine(ChangeSpriteEnum());
	}
		
	IEnumerator ChangeSpriteEnum()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.550f);
			spriteRenderer.sprite = secondSprite;
			yield return new WaitForSeconds(0.550f);
			spriteRenderer.sprite = initSprite;
		}
	}
}
