/*
 * Shows the stored level 5 percentage with a percent sign, and shows 100% instead when the
 * completion flag saved by EndLevel5 equals 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level5Percentage : MonoBehaviour
{
    private Text txt;


    // Use this for initialization
    void Start()
    {
        txt = gameObject.GetComponent<Text>();
        txt.text = string.Empty + PlayerPrefs.GetInt("Level5Percentage") + "%";
        if (PlayerPrefs.GetInt("Level5Complete") == 1)
        {
            txt.text = "100%";
        }
    }
}
