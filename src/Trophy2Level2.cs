/*
 * Replaces this object's Image sprite with the assigned one when the Unlock10 PlayerPrefs flag
 * equals 1, and otherwise leaves it unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class Trophy2Level2 : MonoBehaviour
{
    public Sprite sprite;
    private Image images;

    // Use this for initialization
    void Start()
    {
        images = gameObject.GetComponent<Image>();
        if (PlayerPrefs.GetInt("Unlock10") == 1)
        {
            images.sprite = sprite;
        }
    }
}
