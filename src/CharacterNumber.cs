/*
 * Shows the selected character as a one-based position out of 105; DisplayNumber refreshes it
 * after a change.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterNumber : MonoBehaviour 
{
	public Text txt;
	private int unlockNum;

	void Start()
	{
		txt.text = "" + (CustomizeButtons.skinNumber + 1) + " of 105";
	}

	public void DisplayNumber ()
	{
		txt.text = "" + (CustomizeButtons.skinNumber + 1) + " of 105";
	}
}
