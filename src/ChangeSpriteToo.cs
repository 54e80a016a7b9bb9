/*
 * From Start, sets secondSprite after 0.825 seconds and reassigns it every 0.825 seconds after
 * that, so the visible change happens only once.
 */
using UnityEngine;
using System.Collections;

public class ChangeSpriteToo : MonoBehaviour {


    public Sprite secondSprite;
    public SpriteRenderer spriteRenderer;


    void Start()
    {
        StartCoroutine(ChangeSpriteEnum());
    }

    IEnumerator ChangeSpriteEnum()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.825f);
            spriteRenderer.sprite = secondSprite;
        }
    }
}
