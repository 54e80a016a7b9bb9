/*
 * Disables thisCollider when a Player-tagged collider enters while DashPlayer.SpeedDownOnce is
 * true.
 */
using UnityEngine;

public class speedDownBatteryFix : MonoBehaviour {

    public Collider2D thisCollider;

    void OnTriggerEnter2D (Collider2D c)
    {
        if (c.tag == "Player" && DashPlayer.SpeedDownOnce)
        {
            thisCollider.enabled = false;
        }
    }
}
