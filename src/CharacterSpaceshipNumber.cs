/*
 * Shows the selected spaceship as a one-based position out of 10; DisplayNumber refreshes it after
 * the selection changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterSpaceshipNumber : MonoBehaviour 
{
	public Text txt;
	private int unlockNum;

	void Start()
	{
		txt.text = "" + (CustomizeButtonsSpaceship.skinNumber + 1) + " of 10";
	}

	public void DisplayNumber ()
	{
		txt.text = "" + (CustomizeButtonsSpaceship.skinNumber + 1) + " of 10";
	}
}
