/*
 * When a collider tagged Player enters this trigger, sets one sprite on all three renderers;
 * nothing reverts it, and later entries reassign the same sprite.
 */
using UnityEngine;

public class ChangeOtherOnPlayerHit : MonoBehaviour {

    public SpriteRenderer rend;
    public SpriteRenderer rend2;
    public SpriteRenderer rend3;

    public Sprite sprite;

    void OnTriggerEnter2D( Collider2D c )
    {
        if ( c.tag == "Player" )
        {
            rend.sprite = sprite;
            rend2.sprite = sprite;
            rend3.sprite = sprite;
        }
    }
}
