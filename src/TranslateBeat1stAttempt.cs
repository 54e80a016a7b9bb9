/*
 * Sets a label's caption for the first-attempt goal, in the language from the saved "English"
 * index 0 to 4. In levels 11 and 12 it shows a fifth-attempt caption instead. Other index values
 * leave the scene's text unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateBeat1stAttempt : MonoBehaviour {

	public Text txt;

	// Use this for initialization
	void Start () 
	{
		if(PlayerPrefs.GetInt("English") == 0)
		{
			txt.text = "1st\nAttempt";
			
			// Level11Bool or Level12Bool replaces the first-attempt caption in this and every
			// other language branch.
			if(Level11Script.Level11Bool ||
			   Level12Script.Level12Bool)
			{
				txt.text = "5th\nAttempt";
			}
			
			
		}
		
		else if(PlayerPrefs.GetInt("English") == 1)
		{
			txt.text = "Primer\nIntento";
			
			if(Level11Script.Level11Bool ||
			   Level12Script.Level12Bool)
			{
				txt.text = "Quinto\nIntento";
			}
			
			
		}
		
		else if(PlayerPrefs.GetInt("English") == 2)
		{
			txt.text = "Premier\nEssai";
			
			if(Level11Script.Level11Bool ||
			   Level12Script.Level12Bool)
			{
				txt.text = "Cinquieme\nEssai";
			}
			
			
		}
		
		else if(PlayerPrefs.GetInt("English") == 3)
		{
			txt.text = "Primo\nTentativo";
			
			if(Level11Script.Level11Bool ||
			   Level12Script.Level12Bool)
			{
				txt.text = "Quinto\nTentativo";
			}
			
		}
		
		else if(PlayerPrefs.GetInt("English") == 4)
		{
			// Unlike the other branches, this first-attempt caption has no line break, while its
			// fifth-attempt text has one.
			txt.text = "1 Tentativa";
			
			if(Level11Script.Level11Bool ||
			   Level12Script.Level12Bool)
			{
				txt.text = "5\nTentativa";
			}
			
			
		}
		
	}
	

}
