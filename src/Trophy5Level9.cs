/*
 * At start, puts the assigned sprite on this object's Image only when Unlock71 is saved as 1.
 */
using UnityEngine;
using UnityEngine.UI;


public class Trophy5Level9 : MonoBehaviour
{
    public Sprite sprite;
    private Image images;

    private void Start()
    {
        images = gameObject.GetComponent<Image>();
        if (PlayerPrefs.GetInt("Unlock71") == 1)
        {
           images.sprite = sprite;
        }
    }



}
