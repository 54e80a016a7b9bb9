/*
 * Fills the end screen once in Start with the attempt count from TriesCounter.countLoads and with
 * TimerScript.timer shown as mm:ss. Both labels are localised by the English preference, 0 to 4,
 * and any other value leaves both texts unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class TriesCounterEND : MonoBehaviour {

    public Text txt;
    public Text txt2;

	// Use this for initialization
	void Start () {
        if (PlayerPrefs.GetInt("English") == 0)
        {
            txt.text = "Attempts: " + TriesCounter.countLoads.ToString();
        }
        else if (PlayerPrefs.GetInt("English") == 1)
        {
            txt.text = "Intentos: " + TriesCounter.countLoads.ToString();

        }
        else if (PlayerPrefs.GetInt("English") == 2)
        {

            txt.text = "Tentatives: " + TriesCounter.countLoads.ToString();
        }

        else if (PlayerPrefs.GetInt("English") == 3)
        {

            txt.text = "Tentativi: " + TriesCounter.countLoads.ToString();
        }
        else if (PlayerPrefs.GetInt("English") == 4)
        {

            txt.text = "Tentativas: " + TriesCounter.countLoads.ToString();
        }
        
       
        // Treats the timer as seconds and splits it into whole minutes and leftover whole seconds.
        // For example, 125.7 gives minutes 2 and seconds FloorToInt(125.7 - 120) = 5.
        int minutes = Mathf.FloorToInt(TimerScript.timer / 60F);
        int seconds = Mathf.FloorToInt(TimerScript.timer - minutes * 60);
        // {0:00} pads to at least two digits, so 2 and 5 print as 02:05, and minutes above 99
        // print in full.
        string niceTime = string.Format("{0:00}:{1:00}", minutes, seconds);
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
