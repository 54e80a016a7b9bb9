/*
 * Shows the name of the current language, read from the saved "English" index 0 to 4, on the
 * language button's label.
 */
using UnityEngine;
using UnityEngine.UI;

public class TranslateLanguageTextButton : MonoBehaviour {

	public Text txt;

	/// <summary>
	/// Start fills the label once; TranslateFunc is public so it can be called again after the
	/// saved index changes.
	/// </summary>
	void Start () 
	{
		TranslateFunc ();
	}

	/// <summary>
	/// Reads the preference each time it is called, so a later call shows the newly saved language;
	/// values outside 0 to 4 leave the label unchanged.
	/// </summary>
	public void TranslateFunc ()
	{
		if (PlayerPrefs.GetInt ("English") == 0)
		{
			txt.text = "English";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 1)
		{
			txt.text = "Español";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 2)
		{
			txt.text = "Français";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 3)
		{
			txt.text = "Italiano";
		}
		
		else if (PlayerPrefs.GetInt ("English") == 4)
		{
			txt.text = "Português";
		}
		
	}
}
