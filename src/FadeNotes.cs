using UnityEngine;

public class FadeNotes : MonoBehaviour {

    public SpriteRenderer sprite;
	// Use this for initialization
	void Start () {

       
        
        // White tint at 40% opacity.
        sprite.color = new Color(1, 1, 1, .4f);
	
	}
	
}
