/*
 * Writes the current practice song's label into a Text, both on Start and after each button press.
 */
using UnityEngine;
using UnityEngine.UI;

public class PracticeSongNumber : MonoBehaviour {

	public Text txt;
	private int unlockNum;
	
	void Start()
	{
		DisplayNumber();
	}
	
	/// <summary>
	/// Labels indices 0..4, which matches CustomizePracticeSong's wrap; any other value leaves the
	/// text unchanged.
	/// </summary>
	public void DisplayNumber()
	{
		if(CustomizePracticeSong.skinNumber == 0)
		{
			txt.text = "Alan Walker -\nFade";
		}
		
		if(CustomizePracticeSong.skinNumber == 1)
		{
			txt.text = "(Original) Tobu -\nNatural High";
		}
		
		if(CustomizePracticeSong.skinNumber == 2)
		{
			txt.text = "OMFG -\nHello";
		}
		
		if(CustomizePracticeSong.skinNumber == 3)
		{
			txt.text = "Dimrain47 -\nAt the Speed of Light";
		}
		
		if(CustomizePracticeSong.skinNumber == 4)
		{
			txt.text = "Env -\nBonus Level";
		}
	}
}
