/*
 * Cycles the static hoverboard-animation index through 0..4, previews each pick by playing its
 * clip, and updates the name text. BackButtonExtras saves the index under
 * CurrentHoverboardAnimation when changedSomething is set.
 */
using UnityEngine;

public class CustomizeHoverboardAnimation : MonoBehaviour {
	
	public GameObject NUMBERgameObject;
	
	public static int skinNumber = 0;
	
	public Animation changeCharAnim;

	public static bool changedSomething;
	
	/// <summary>
	/// Runs each time a screen holding this component wakes. Because the fields are static, this
	/// clears the flag and reloads the saved pick, which is 0 if none was stored.
	/// </summary>
	void Awake()
	{
		changedSomething = false;
		skinNumber = PlayerPrefs.GetInt ("CurrentHoverboardAnimation");
	}
	
	/// <summary>
	/// At 4 the index first becomes -1, so the increment wraps it to 0.
	/// </summary>
	public void RightButton () { 
		changedSomething = true;
		if (skinNumber == 4)
		{
			skinNumber -= 5;
		}
		skinNumber++;
		// Clip names are numbered from 01, one above the index, so index 2 plays
		// extrasBoardAnim03.
		if (skinNumber == 0) {changeCharAnim.Play("extrasBoardAnim01");}
		else if (skinNumber == 1) {changeCharAnim.Play("extrasBoardAnim02");}
		else if (skinNumber == 2) {changeCharAnim.Play("extrasBoardAnim03");}
		else if (skinNumber == 3) {changeCharAnim.Play("extrasBoardAnim04");}
		else if (skinNumber == 4) {changeCharAnim.Play("extrasBoardAnim05");}
		NUMBERgameObject.GetComponent<HoverboardAnimationNumber>().DisplayNumber();

	}
	
	public void LeftButton () { 
		changedSomething = true;
		if (skinNumber == 0)
		{
			skinNumber += 5;
		}
		skinNumber--;
		// Uses the same mapping after stepping back; for example, 0 wraps to 4, which plays
		// extrasBoardAnim05.
		if (skinNumber == 0) {changeCharAnim.Play("extrasBoardAnim01");}
		else if (skinNumber == 1) {changeCharAnim.Play("extrasBoardAnim02");}
		else if (skinNumber == 2) {changeCharAnim.Play("extrasBoardAnim03");}
		else if (skinNumber == 3) {changeCharAnim.Play("extrasBoardAnim04");}
		else if (skinNumber == 4) {changeCharAnim.Play("extrasBoardAnim05");}
		NUMBERgameObject.GetComponent<HoverboardAnimationNumber>().DisplayNumber();
	}
}
