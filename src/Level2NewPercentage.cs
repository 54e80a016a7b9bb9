/*
 * Shows the stored level 2 percentage with a percent sign, without checking the completion flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level2NewPercentage : MonoBehaviour
{
    private Text txt;


    // Use this for initialization
    void Start()
    {
        txt = gameObject.GetComponent<Text>();
        txt.text = string.Empty + PlayerPrefs.GetInt("Level2Percentage") + "%";
    }
}
