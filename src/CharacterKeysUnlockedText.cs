/*
 * Counts how many of sixteen fixed PlayerPrefs unlock keys are stored as 1. It shows that count
 * and publishes it through the static counter2.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterKeysUnlockedText : MonoBehaviour 
{
	public Text txt;
	private int counter;
	public static int counter2;

	/// <summary>
	/// Runs in Awake rather than Start. Unity calls Awake on scene objects before any Start, so
	/// counter2 is already set when other scripts read it in their Start.
	/// </summary>
	void Awake()
	{
		counter2 = 0;
		// A key counts only when it is stored as exactly 1; missing keys read as 0.
		if (PlayerPrefs.GetInt ("Unlock8") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock12") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock16") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock20") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock24") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock32") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock36") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock40") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock44") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock58") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock62") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock82") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock87") == 1) {
			counter++;
		}

		if (PlayerPrefs.GetInt ("Unlock92") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock97") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock104") == 1) {
			counter++;
		}
		txt.text = "" + counter;
		counter2 = counter;
	}
}
