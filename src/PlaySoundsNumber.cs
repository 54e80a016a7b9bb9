/*
 * Writes the name of the current play-sound pick into a Text, both on Start and after each button
 * press.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlaySoundsNumber : MonoBehaviour {

	public Text txt;
	private int unlockNum;
	
	void Start()
	{
		DisplayNumber();
	}
	
	/// <summary>
	/// Labels indices 0..5, which matches CustomizePlaySounds' wrap; any other value leaves the
	/// text unchanged.
	/// </summary>
	public void DisplayNumber()
	{
		if(CustomizePlaySounds.skinNumber == 0)
		{
			txt.text = "(Original)\n Zoom In";
		}
		
		if(CustomizePlaySounds.skinNumber == 1)
		{
			txt.text = "MLG";
		}
		
		if(CustomizePlaySounds.skinNumber == 2)
		{
			txt.text = "Sniper";
		}
		
		if(CustomizePlaySounds.skinNumber == 3)
		{
			txt.text = "Transform";
		}
		
		if(CustomizePlaySounds.skinNumber == 4)
		{
			txt.text = "Insert Coin";
		}
		if(CustomizePlaySounds.skinNumber == 5)
		{
			txt.text = "Stretch";
		}
	}
}
