/*
 * Puts the assigned sprite on this object's Image once the Unlock105 PlayerPrefs flag equals 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Trophy5Level16 : MonoBehaviour 
{
	public Sprite sprite;
	private Image images;
	
	// Use this for initialization
	void Start () 
	{
		images = gameObject.GetComponent <Image>();
		if (PlayerPrefs.GetInt ("Unlock105") == 1) 
		{
			images.sprite = sprite;
		}
	}
}
