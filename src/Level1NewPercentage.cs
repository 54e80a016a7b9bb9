/*
 * On Start, fills the attached Text with the stored percentage of whichever level's static flag is
 * set, formatted like 42%.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level1NewPercentage : MonoBehaviour {

    private Text txt;
    // Use this for initialization
    void Start () {
		
		txt = gameObject.GetComponent<Text>();
		// The checks run in order with no else, so when several flags are true the last one wins:
		// with Level1Bool and Level16Bool both true, Level16Percentage is shown. With no flag set,
		// the text keeps its authored value, and a missing key reads as 0%.
		if (Level1Script.Level1Bool) {
			txt.text = "" + PlayerPrefs.GetInt ("Level1Percentage") + "%";
		}
		if (Level2Script.Level2Bool) {
			txt.text = "" + PlayerPrefs.GetInt ("Level2Percentage") + "%";
		}
		if (Level3Script.Level3Bool) {
			txt.text = "" + PlayerPrefs.GetInt ("Level3Percentage") + "%";
		}
		if (Level4Script.Level4Bool) {
			txt.text = "" + PlayerPrefs.GetInt ("Level4Percentage") + "%";
		}
		if (Level5Script.Level5Bool) {
			txt.text = "" + PlayerPrefs.GetInt ("Level5Percentage") + "%";
		}
		if (Level6Script.Level6Bool) {
			txt.text = "" + PlayerPrefs.GetInt ("Level6Percentage") + "%";
		}
		if (Level11Script.Level11Bool) {
			txt.text = "" + PlayerPrefs.GetInt ("Level11Percentage") + "%";
		}
		if (Level12Script.Level12Bool) {
			txt.text = "" + PlayerPrefs.GetInt ("Level12Percentage") + "%";
		}
        if (Level13Script.Level13Bool)
        {
            txt.text = "" + PlayerPrefs.GetInt("Level13Percentage") + "%";
        }
        if (Level14Script.Level14Bool)
        {
            txt.text = "" + PlayerPrefs.GetInt("Level14Percentage") + "%";
        }
        if (Level16Script.Level16Bool)
        {
            txt.text = "" + PlayerPrefs.GetInt("Level16Percentage") + "%";
        }
    }
}
