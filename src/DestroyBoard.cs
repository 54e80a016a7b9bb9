/*
 * Plays the Animation's default clip each time a collider tagged Player enters this trigger.
 */
using UnityEngine;

public class DestroyBoard : MonoBehaviour {

    public Animation objectAnim;
	
    void OnTriggerEnter2D (Collider2D c)
    {
        if (c.tag == "Player")
        {
            objectAnim.Play();
        }
    }

}
