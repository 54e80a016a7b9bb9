/*
 * On Start, sets this object's Image to androidSprite; iosSprite is never read here.
 */
using UnityEngine;
using UnityEngine.UI;


public class RateButtonImage : MonoBehaviour {

	public Sprite iosSprite;
	public Sprite androidSprite;

	Image images;

	void Start () {
		images = gameObject.GetComponent<Image> ();
		images.sprite = androidSprite;
	}
}
