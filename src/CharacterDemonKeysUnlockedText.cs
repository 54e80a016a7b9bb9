/*
 * Counts how many of sixteen fixed PlayerPrefs unlock keys are stored as 1 when the object starts.
 * It writes that count to the text and copies it into the static counter2, so other code can read
 * the total without repeating the checks.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterDemonKeysUnlockedText : MonoBehaviour 
{
	public Text txt;
	/// <summary>
	/// Per-instance tally that starts at 0, so each instance counts once from zero in its Start.
	/// </summary>
	private int counter;
	/// <summary>
	/// Static, so every script sees the same value; it holds the total from the most recent Start.
	/// </summary>
	public static int counter2;

	void Start()
	{
		counter2 = 0;
		// A key counts only when its stored value is exactly 1. A key that was never saved reads
		// as 0 and is skipped.
		if (PlayerPrefs.GetInt ("Unlock63") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock64") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock65") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock66") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock67") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock68") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock69") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock70") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock71") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock72") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock73") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock83") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock88") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock93") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock98") == 1) {
			counter++;
		}
		if (PlayerPrefs.GetInt ("Unlock105") == 1) {
			counter++;
		}
		txt.text = "" + counter;
		counter2 = counter;
	}
}
