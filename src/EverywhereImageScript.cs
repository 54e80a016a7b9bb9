/*
 * Mirrors the shared ColorChangeMat flags onto a UI Image each frame, showing the
 * opposite-coloured sprite.
 */
using UnityEngine;
using UnityEngine.UI; 

public class EverywhereImageScript : MonoBehaviour {

    public Sprite whiteSprite;
    public Sprite blackSprite;
    Image images;

     void Awake()
    {
        images = gameObject.GetComponent<Image>();
    }
    void Update () {

        if (ColorChangeMat.whiteBool == true)
        {
            images.sprite = blackSprite;
        }

        // If both flags are true, whiteSprite ends up shown because this check runs last.
        if (ColorChangeMat.blackBool == true)
        {
            images.sprite = whiteSprite;
        }
    }
}
