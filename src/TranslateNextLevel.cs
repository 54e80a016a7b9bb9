/*
 * Sets the two-line next-level caption at start according to the saved "English" index. It covers
 * indexes 0 to 9, more than the other label scripts, which stop at 4. Index 6 uses the same text
 * as index 1, and values above 9 leave the label unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateNextLevel : MonoBehaviour {

	public Text txt;

	// Use this for initialization
	void Start () 
	{
		// A missing key reads as 0, so English is shown by default.
		if(PlayerPrefs.GetInt("English") == 0)
		{
			txt.text = "Next\nLevel";
		}
		
		else if(PlayerPrefs.GetInt("English") == 1)
		{
			txt.text = "Siguiente\nNivel";
		}
		
		else if(PlayerPrefs.GetInt("English") == 2)
		{
			txt.text = "Niveau\nSuivant";
		}
		
		else if(PlayerPrefs.GetInt("English") == 3)
		{
			txt.text = "Livello\nSuccessivo";
		}
		
		else if(PlayerPrefs.GetInt("English") == 4)
		{
			txt.text = "Próximo\nNível";
		}
		
		else if(PlayerPrefs.GetInt("English") == 5)
		{
			// Indexes 5 to 9 are handled only here; for those values, the other labels keep the
			// text they had in the scene.
			txt.text = "Niveli\nTjeter";
		}
		
		else if(PlayerPrefs.GetInt("English") == 6)
		{
			txt.text = "Siguiente\nNivel";
		}
		
		else if(PlayerPrefs.GetInt("English") == 7)
		{
			txt.text = "Следующий\nYровень";
		}
		
		else if(PlayerPrefs.GetInt("English") == 8)
		{
			txt.text = "다음\n레벨";
		}
		
		else if(PlayerPrefs.GetInt("English") == 9)
		{
			txt.text = "下一级";
		}
		
	}
	
}
