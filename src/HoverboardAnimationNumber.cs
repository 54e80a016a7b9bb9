/*
 * Writes the name of the current hoverboard-animation pick into a Text, both on Start and after
 * each button press.
 */
using UnityEngine;
using UnityEngine.UI;

public class HoverboardAnimationNumber : MonoBehaviour {

	public Text txt;
	private int unlockNum;
	
	void Start()
	{
		DisplayNumber();
	}
	
	/// <summary>
	/// Labels indices 0..4; any other value leaves the text unchanged.
	/// </summary>
	public void DisplayNumber()
	{
		if(CustomizeHoverboardAnimation.skinNumber == 0)
		{
			txt.text = "Original";
		}
		
		if(CustomizeHoverboardAnimation.skinNumber == 1)
		{
			txt.text = "Shake";
		}
		
		if(CustomizeHoverboardAnimation.skinNumber == 2)
		{
			txt.text = "Ollie";
		}
		
		if(CustomizeHoverboardAnimation.skinNumber == 3)
		{
			txt.text = "Slide";
		}
		
		if(CustomizeHoverboardAnimation.skinNumber == 4)
		{
			txt.text = "Kick";
		}
	}
}
