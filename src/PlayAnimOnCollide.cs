/*
 * Plays the Animation's default clip whenever a collider tagged FadeInTag enters this trigger.
 */
using UnityEngine;

public class PlayAnimOnCollide : MonoBehaviour {
    public Animation anim;

    void OnTriggerEnter2D(Collider2D c)
    {
        if (c.tag == "FadeInTag")
        {  
            anim.Play();
        }

    }
}
