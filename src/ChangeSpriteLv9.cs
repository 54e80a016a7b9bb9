/*
 * Swaps spriteRenderer between secondSprite and initSprite every 0.46875 s, each time the
 * component is enabled. Eight swaps span 0.46875 × 8 = 3.75 s.
 */
using UnityEngine;
using System.Collections;

public class ChangeSpriteLv9 : MonoBehaviour {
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
			yield return new WaitForSeconds(0.46875f);
			spriteRenderer.sprite = secondSprite;
			yield return new WaitForSeconds(0.46875f);
			spriteRenderer.sprite = initSprite;
		}
	}
}
