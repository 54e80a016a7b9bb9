/*
 * Shows the stored level 3 percentage with a percent sign, and shows 100% instead when the
 * completion flag saved by EndLevel3 equals 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level3Percentage : MonoBehaviour
{
    private Text txt;


    // Use this for initialization
    void Start()
    {
        txt = gameObject.GetComponent<Text>();
        txt.text = string.Empty + PlayerPrefs.GetInt("Level3Percentage") + "%";
        if (PlayerPrefs.GetInt("Level3Complete") == 1)
        {
            txt.text = "100%";
        }
    }
}
