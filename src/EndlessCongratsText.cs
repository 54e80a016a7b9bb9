/*
 * At Start, picks one of five congratulation messages at random and shows it in the language
 * stored under the "English" preference. Judging by the strings, indexes 0 to 4 select English,
 * Spanish, French, Italian and Portuguese. Each random slot is an independent block holding one
 * string per language.
 */
using UnityEngine;
using UnityEngine.UI;

public class EndlessCongratsText : MonoBehaviour 
{
    public Text txt;
    /// <summary>
    /// Holds the roll made in Start; nothing reads it afterwards.
    /// </summary>
    int integer;

	void Start () 
    {
        // The integer overload of Random.Range excludes its upper bound, so this gives 0 to 4, one
        // value per message block; for example, a roll of 3 selects the congratulations wording.
        integer = Random.Range(0, 5);

	    if(integer == 0)
        {
            // GetInt returns 0 for a missing key, so a player who never chose a language gets the
            // English text. Values outside 0 to 4 match no branch and leave txt unchanged.
            if(PlayerPrefs.GetInt("English") == 0)
            {
                txt.text = "Way to go!";
            }
            else if (PlayerPrefs.GetInt("English") == 1)
            {
                txt.text = "Bien Hecho!";
            }
            else if (PlayerPrefs.GetInt("English") == 2)
            {
                txt.text = "Bon travail!";
            }
            else if (PlayerPrefs.GetInt("English") == 3)
            {
                txt.text = "Ottimo lavoro!";
            }
            else if (PlayerPrefs.GetInt("English") == 4)
            {
                txt.text = "Legal!";
            }
        }

        // These are separate ifs rather than else-ifs, but integer holds a single value, so
        // exactly one outer block runs.
        if(integer == 1)
        {
            if (PlayerPrefs.GetInt("English") == 0)
            {
                txt.text = "Way to go!";
            }
            else if (PlayerPrefs.GetInt("English") == 1)
            {
                txt.text = "Bien Hecho!";
            }
            else if (PlayerPrefs.GetInt("English") == 2)
            {
                // Slots 0 and 1 share their English and Spanish text and differ only in the other
                // languages, so some languages have fewer distinct messages.
                txt.text = "Hou la la!";
            }
            else if (PlayerPrefs.GetInt("English") == 3)
            {
                txt.text = "WOW! Ben fatto!";
            }
            else if (PlayerPrefs.GetInt("English") == 4)
            {
                txt.text = "Parabéns!";
            }
        }

        if(integer == 2)
        {
            if (PlayerPrefs.GetInt("English") == 0)
            {
                txt.text = "WOW! Nice Work!";
            }
            else if (PlayerPrefs.GetInt("English") == 1)
            {
                txt.text = "WOW! Genial!";
            }
            else if (PlayerPrefs.GetInt("English") == 2)
            {
                txt.text = "Bravo!";
            }
            else if (PlayerPrefs.GetInt("English") == 3)
            {
                txt.text = "Ben fatto!";
            }
            else if (PlayerPrefs.GetInt("English") == 4)
            {
                // The Portuguese text repeats across slots 1 to 3, so a Portuguese player sees it
                // three times out of five.
                txt.text = "Parabéns!";
            }
        }

        if(integer == 3)
        {
            if (PlayerPrefs.GetInt("English") == 0)
            {
                txt.text = "Congratulations!";
            }
            else if (PlayerPrefs.GetInt("English") == 1)
            {
                txt.text = "Felicitaciones!";
            }
            else if (PlayerPrefs.GetInt("English") == 2)
            {
                txt.text = "Félicitations!";
            }
            else if (PlayerPrefs.GetInt("English") == 3)
            {
                txt.text = "Congratulazioni!";
            }
            else if (PlayerPrefs.GetInt("English") == 4)
            {
                txt.text = "Parabéns!";
            }
        }

        if(integer == 4)
        {
            if (PlayerPrefs.GetInt("English") == 0)
            {
                txt.text = "Awesome!";
            }
            else if (PlayerPrefs.GetInt("English") == 1)
            {
                txt.text = "Asombroso!";
            }
            else if (PlayerPrefs.GetInt("English") == 2)
            {
                txt.text = "Félicitations!";
            }
            else if (PlayerPrefs.GetInt("English") == 3)
            {
                txt.text = "Congratulazioni!";
            }
            else if (PlayerPrefs.GetInt("English") == 4)
            {
                txt.text = "Bom Trabalho!";
            }
        }
    }
}
