/*
 * Shows the selected board as a one-based position out of 105; skinNumber 0 displays "1 of 105".
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterBoardNumber : MonoBehaviour 
{
	public Text txt;
	private int unlockNum;

	void Start()
	{
		txt.text = "" + (CustomizeButtonsBoard.skinNumber + 1) + " of 105";
	}

	/// <summary>
	/// Call after the board selection changes to refresh the text.
	/// </summary>
	public void DisplayNumber ()
	{
		txt.text = "" + (CustomizeButtonsBoard.skinNumber + 1) + " of 105";
	}
}
