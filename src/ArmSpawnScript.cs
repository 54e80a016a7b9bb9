/*
 * Shows sprite02 on the renderer for 0.3 seconds whenever changeSprite is called, then sets
 * sprite01; each call starts its own coroutine.
 */
using UnityEngine;
using System.Collections;

public class ArmSpawnScript : MonoBehaviour {

    public SpriteRenderer thisRenderer;
    public Sprite sprite01;
    public Sprite sprite02;
  

    public void changeSprite()
    {
          StartCoroutine(changeEnum());
    }


    IEnumerator changeEnum()
    {
        thisRenderer.sprite = sprite02;
        yield return new WaitForSeconds(0.3f);
        thisRenderer.sprite = sprite01;
        
    }
  

}
