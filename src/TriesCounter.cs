/*
 * Counts loads of this object in a static counter and shows the count on its Text, labelled in the
 * language picked by the English preference. TriesCounterEND later reads the same counter.
 */
using UnityEngine;
using UnityEngine.UI;

public class TriesCounter : MonoBehaviour {

    /// <summary>
    /// Public and static, so it survives scene reloads and can be read elsewhere. Nothing here
    /// resets it.
    /// </summary>
    public static int countLoads = 0;

    Text txt;
	// Use this for initialization
    void Awake()
    {
        // Values 0 to 4 pick the label language. Any other value skips both the increment and the
        // text update, so that load is not counted.
        if (PlayerPrefs.GetInt("English") == 0)
        {
            

            countLoads++;
            txt = gameObject.GetComponent<Text>();
            txt.text = "Attempt: " + countLoads.ToString();
        }
        else if (PlayerPrefs.GetInt("English") == 1)
        {
            countLoads++;
            txt = gameObject.GetComponent<Text>();
            txt.text = "Intento: " + countLoads.ToString();

        }
        else if (PlayerPrefs.GetInt("English") == 2)
        {
          
            countLoads++;
            txt = gameObject.GetComponent<Text>();
            txt.text = "Tentative: " + countLoads.ToString();
        }

        else if (PlayerPrefs.GetInt("English") == 3)
        {
          
            countLoads++;
            txt = gameObject.GetComponent<Text>();
            txt.text = "Tentativi: " + countLoads.ToString();
        }
        else if (PlayerPrefs.GetInt("English") == 4)
        {
           
                countLoads++;
                txt = gameObject.GetComponent<Text>();
                txt.text = "Tentativa: " + countLoads.ToString();
        }
        
        
        
    }
}
