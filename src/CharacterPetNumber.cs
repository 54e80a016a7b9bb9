/*
 * Shows the selected pet as a one-based position out of 25; DisplayNumber refreshes it after a
 * change.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterPetNumber : MonoBehaviour 
{
	public Text txt;
	private int unlockNum;

	void Start()
	{
		txt.text = "" + (CustomizeButtonsPets.skinNumber + 1) + " of 25";
	}

	public void DisplayNumber ()
	{
		txt.text = "" + (CustomizeButtonsPets.skinNumber + 1) + " of 25";
	}
}
