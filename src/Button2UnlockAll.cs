/*
 * On start, this object's Image shows the assigned sprite, but only when all three level 2
 * PlayerPrefs flags equal 1.
 */
using UnityEngine;
using UnityEngine.UI; 

public class Button2UnlockAll : MonoBehaviour {

    public Sprite sprite;
    Image images;

    void Start ()
    {
        images = gameObject.GetComponent<Image>();

        if (PlayerPrefs.GetInt("Level2Attempt") == 1 && PlayerPrefs.GetInt("Level2Complete") == 1 && PlayerPrefs.GetInt("Level2Practice") == 1)
        {
            images.sprite = sprite;
        }
    }
	
}
