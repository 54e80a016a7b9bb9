/*
 * Every frame, copies the static ColorChangeMat flags onto this object's UI Image by swapping in
 * the white or black sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChangeHUDColor : MonoBehaviour {

    public Sprite whiteSprite;
    public Sprite blackSprite;

    Image images;
	// Use this for initialization
    void Awake()
    {

        images = gameObject.GetComponent<Image>();
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (ColorChangeMat.whiteBool == true)
        {
            images.sprite = whiteSprite;
        }

        // Checked after white, so if both flags are true the black sprite wins.
        if (ColorChangeMat.blackBool == true)
        {
            images.sprite = blackSprite;
        }
	
	}
}
