/*
 * Fills two end-screen texts once, on Start. txt gets the wave count from the counter of whichever
 * level flag is set. txt2 gets the elapsed TimerScript time as mm:ss, with a label chosen by the
 * language index stored in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class WaveEnd : MonoBehaviour
{


    public Text txt;
    public Text txt2;

    void Start()
    {
        // The flags are tested in turn without else. If several are true, the last match wins; if
        // none are, txt keeps its existing text.
        if (Level7Script.Level7Bool)
        {
            txt.text = "Wave: " + WaveCounter.waveFloat;
        }

        if (Level8Script.Level8Bool)
        {
            txt.text = "Wave: " + WaveCounterLv8.waveFloat;
        }

        if (Level9Script.Level9Bool)
        {
            txt.text = "Wave: " + WaveCounterLv9.waveFloat;
        }

        if (Level10Script.Level10Bool)
        {
            txt.text = "Wave: " + WaveCounterLv10.waveFloat;
        }

        if (Level15Script.Level15Bool)
        {
            txt.text = "Wave: " + WaveCounterLv15.waveFloat;
        }

        // For example, timer = 125.7 gives minutes = 2 and seconds = FloorToInt(5.7) = 5, shown as
        // 02:05. Times of 6000 s or more print three minute digits.
        int minutes = Mathf.FloorToInt(TimerScript.timer / 60F);
        int seconds = Mathf.FloorToInt(TimerScript.timer - minutes * 60);
        string niceTime = string.Format("{0:00}:{1:00}", minutes, seconds);
        // GetInt returns 0 when the key is missing, so the English label is the default. Values
        // outside 0 to 4 leave txt2 unchanged.
        if (PlayerPrefs.GetInt("English") == 0)
        {
            txt2.text = "Time: " + niceTime;
        }
        else if (PlayerPrefs.GetInt("English") == 1)
        {
            txt2.text = "Tiempo: " + niceTime;
        }
        else if (PlayerPrefs.GetInt("English") == 2)
        {
            txt2.text = "Temps: " + niceTime;
        }
        else if (PlayerPrefs.GetInt("English") == 3)
        {
            txt2.text = "Tempo: " + niceTime;
        }
        else if (PlayerPrefs.GetInt("English") == 4)
        {
            txt2.text = "Tempo: " + niceTime;
        }
    }
}
