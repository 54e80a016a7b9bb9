using UnityEngine;
using UnityEngine.UI;

public class UnlocksAmount : MonoBehaviour
{
    public Text txt;

    private int counter;


    /// <summary>
    /// Starts at 4 for the free items 0 to 3 and adds up to 8 more from saved flags, for a possible
    /// total of 12.
    /// </summary>
    private void Awake()
    {
        counter = 4;
        if (PlayerPrefs.GetInt ("TwitterFollow") == 1)
            counter++;
        if (PlayerPrefs.GetInt ("FacebookLike") == 1)
            counter++;
        if (PlayerPrefs.GetInt ("RateGame") == 1)
            counter++;
        if (PlayerPrefs.GetInt ("Level1Practice") == 1)
            counter++;
        // Completing the level counts as two unlocks.
        if (PlayerPrefs.GetInt ("Level1Complete") == 1)
            counter += 2;
        if (PlayerPrefs.GetInt ("Level1Attempt") == 1)
            counter++;
        if (PlayerPrefs.GetInt ("Level1Secret") == 1)
            counter++;

        // Shown as "earned/12", for example 4 + 2 + 1 = 7 gives "7/12".
        txt.text = "" + counter + "/12";
    }
}
