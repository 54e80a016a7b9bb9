/*
 * Loops a 2.85-second cycle: after 1.9 seconds new particles start at size 0, and 0.95 seconds
 * later at size 0.5; live particles keep their size.
 */
using UnityEngine;
using System.Collections;

public class ChangeParticlesLv16 : MonoBehaviour {

    public ParticleSystem particles;

    void Start()
    {
        StartCoroutine(ChangeSpriteEnum());
    }

    IEnumerator ChangeSpriteEnum()
    {
        while (true)
        {
            yield return new WaitForSeconds(1.9f);
            particles.startSize = 0;
            yield return new WaitForSeconds(0.95f);
            particles.startSize = 0.5f;
        }
    }
}
