/*
 * Shows the selected jetpack as a one-based position out of 105; DisplayNumber refreshes it after
 * a change.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterJetpackNumber : MonoBehaviour 
{
	public Text txt;
	private int unlockNum;

	void Start()
	{
		txt.text = "" + (CustomizeButtonsJetpack.skinNumber + 1) + " of 105";
	}

	public void DisplayNumber ()
	{
		txt.text = "" + (CustomizeButtonsJetpack.skinNumber + 1) + " of 105";
	}
}
