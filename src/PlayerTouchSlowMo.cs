/*
 * Holds an Animation reference; Start and the trigger-enter handler have empty bodies.
 */
using UnityEngine;

public class PlayerTouchSlowMo : MonoBehaviour {

    public Animation slowMoAnim;
    void Start () {
    
	}
	
   

	void OnTriggerEnter2D (Collider2D c)
    {
    }
}
