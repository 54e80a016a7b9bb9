/*
 * Shows the selected flag as a one-based position out of 60; DisplayNumber refreshes it after a
 * change.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterFlagNumber : MonoBehaviour 
{
	public Text txt;
	private int unlockNum;

	void Start()
	{
		txt.text = "" + (CustomizeButtonsFlags.skinNumber + 1) + " of 60";
	}

	public void DisplayNumber ()
	{
		txt.text = "" + (CustomizeButtonsFlags.skinNumber + 1) + " of 60";
	}
}
