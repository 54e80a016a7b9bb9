/*
 * Sets this object's Text to "Wave " plus the saved best wave for level 7, or 0 if none is saved.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level7Percentage : MonoBehaviour
{
    private Text txt;

    private void Start()
    {
        txt = gameObject.GetComponent<Text>();
        txt.text = "Wave " + PlayerPrefs.GetInt("Level7wavebest");
    }


}
