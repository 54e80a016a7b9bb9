/*
 * Alternates the boss sprite in a 2.3-second loop, sprite01 for 2 seconds then sprite02 for 0.3;
 * OnEnable restarts it from sprite01 after each re-enable.
 */
using UnityEngine;
using System.Collections;

public class BossBlinkScript : MonoBehaviour {

    public SpriteRenderer bossRenderer;
    public Sprite sprite01;
    public Sprite sprite02;

    void OnEnable ()
    {
        StartCoroutine(BlinkEnum());
	}

    IEnumerator BlinkEnum ()
    {
        while (true)
        {
            bossRenderer.sprite = sprite01;
            yield return new WaitForSeconds(2f);
            bossRenderer.sprite = sprite02;
            yield return new WaitForSeconds(0.3f);
        }
    }

    

}
