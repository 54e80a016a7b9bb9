using UnityEngine;

public class SecretKeyScript : MonoBehaviour {

    public GameObject spriteGO;

    /// <summary>
    /// Only the player outside practice mode sets the key flag and destroys the sprite; other
    /// colliders, or practice runs, leave the key in place.
    /// </summary>
    void OnTriggerEnter2D(Collider2D c) {//for first time, when character enters secret key you can see it after it, otherwise it doesn't show up in 2D collider --> can only be picked up once

        if (c.tag == "Player" && DashPlayer.inPractice == false) {
            DashPlayer.secretKeyBool = true;
            Destroy (spriteGO);
        }
    }
}
