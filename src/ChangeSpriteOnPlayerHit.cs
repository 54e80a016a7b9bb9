/*
 * Shows sprite01 from Awake and sprite02 once a collider tagged Player enters the trigger, never
 * switching back.
 */
using UnityEngine;

public class ChangeSpriteOnPlayerHit : MonoBehaviour
{

    public SpriteRenderer rend;
    public Sprite sprite01;
    public Sprite sprite02;

    void Awake()
    {
        rend.sprite = sprite01;
    }

    void OnTriggerEnter2D(Collider2D c)
    {
        if (c.tag == "Player")
        {
            rend.sprite = sprite02;
        }
    }
}
