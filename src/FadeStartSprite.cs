/*
 * On start, tints the sprite white at 70% opacity.
 */
using UnityEngine;

public class FadeStartSprite : MonoBehaviour {
    public SpriteRenderer sprite;

	// Use this for initialization
	void Start () {

       
        
        sprite.color = new Color(1, 1, 1, .7f);
	
	}
	
}
