/*
 * Retags this object Untagged once a collider tagged Player enters its trigger.
 */
using UnityEngine;

public class TeleportFix : MonoBehaviour {

    public BoxCollider2D collider2;

    void OnTriggerEnter2D(Collider2D c)
    {
        
            if (c.tag == "Player")
            {
                gameObject.tag = "Untagged";
            }
    }



}
