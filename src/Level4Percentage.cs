/*
 * Shows the stored level 4 percentage with a percent sign. 100% replaces it only when the
 * complete, secret, attempt and practice flags all equal 1, so completion alone leaves the stored
 * number showing.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level4Percentage : MonoBehaviour
{
    private Text txt;


    // Use this for initialization
    void Start()
    {
        txt = gameObject.GetComponent<Text>();
        txt.text = string.Empty + PlayerPrefs.GetInt("Level4Percentage") + "%";
        if (PlayerPrefs.GetInt("Level4Complete") == 1 && PlayerPrefs.GetInt("Level4Secret") == 1 && PlayerPrefs.GetInt("Level4Attempt") == 1 && PlayerPrefs.GetInt("Level4Practice") == 1)
        {
            txt.text = "100%";
        }
    }
}
