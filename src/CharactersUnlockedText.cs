/*
 * Shows the stored CharactersUnlocked count, capped at 105; a stored 110 displays "105".
 * TextUpdate repeats the same logic so the text can be refreshed after unlocks.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharactersUnlockedText : MonoBehaviour 
{
	public Text txt;

	void Start () 
	{
		if (PlayerPrefs.GetInt ("CharactersUnlocked") < 105) 
		{
			txt.text = "" + PlayerPrefs.GetInt ("CharactersUnlocked");
		}
		else 
		{
			txt.text = "105";
		}
	}

	public void TextUpdate ()
	{
		if (PlayerPrefs.GetInt ("CharactersUnlocked") < 105) 
		{
			txt.text = "" + PlayerPrefs.GetInt ("CharactersUnlocked");
		}
		else 
		{
			txt.text = "105";
		}
	}
}
