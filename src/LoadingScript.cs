/*
 * Shows one of ten fixed loading lines, chosen at random once on Start, in this object's Text
 * component.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadingScript : MonoBehaviour {
    string text1 = "What's the square root of 69?";
    string text2 = "Insert quarter";
    string text3 = "Searching for WIFI";
    string text4 = "Improving your reading skills";
    string text5 = "Don't cry best it's over. Smile because it happened.";
    string text6 = "Calculating the meaning of life ...";
    string text7 = "Memorizing the number of PI";
    string text8 = "There's no place like a loading screen.";
    string text9 = "What's 9 + 10?";
    string text10 = "The earth is currently spinning";

    Text txt;
    int number;
    // Use this for initialization
    void Start()
    {
        // With int arguments the maximum is exclusive, so number falls in 0 through 9, one value
        // per string; for example, 4 selects text5.
        number = UnityEngine.Random.Range(0,10);
        DisplayText();
    }

    /// <summary>
    /// Fetches the Text, then matches number against each value in turn; number holds a single
    /// value from 0 to 9, so exactly one assignment runs.
    /// </summary>
    void DisplayText()
    {
        txt = gameObject.GetComponent<Text>();
        if (number == 0)
        {
            txt.text = text1;
        }
        if (number == 1)
        {
            txt.text = text2;
        }
        if (number == 2)
        {
            txt.text = text3;
        }
        if (number == 3)
        {
            txt.text = text4;
        }
        if (number == 4)
        {
            txt.text = text5;
        }
        if (number == 5)
        {
            txt.text = text6;
        }
        if (number == 6)
        {
            txt.text = text7;
        }
        if (number == 7)
        {
            txt.text = text8;
        }
        if (number == 8)
        {
            txt.text = text9;
        }
        if (number == 9)
        {
            txt.text = text10;
        }
    }
}
