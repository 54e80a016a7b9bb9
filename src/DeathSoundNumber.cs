/*
 * Writes the name of the current death-sound pick into a Text, both on Start and whenever
 * CustomizeDeathSound calls DisplayNumber.
 */
using UnityEngine;
using UnityEngine.UI;

public class DeathSoundNumber : MonoBehaviour {

	public Text txt;
	private int unlockNum;
	
	void Start()
	{
		DisplayNumber();
	}
	
	/// <summary>
	/// Checks the index against separate if blocks for 0..11, each of which sets one label. An
	/// index outside that range matches no block and leaves the previous text in place. Adding a
	/// pick needs a label here, a wider wrap in CustomizeDeathSound and a sprite in
	/// DeathImageNumber.
	/// </summary>
	public void DisplayNumber()
	{
		if(CustomizeDeathSound.skinNumber == 0)
		{
			txt.text = "Original";
		}
		
		if(CustomizeDeathSound.skinNumber == 1)
		{
			txt.text = "Wasted";
		}
		
		if(CustomizeDeathSound.skinNumber == 2)
		{
			txt.text = "Sniped";
		}
		
		if(CustomizeDeathSound.skinNumber == 3)
		{
			txt.text = "Saanic";
		}
		if(CustomizeDeathSound.skinNumber == 4)
		{
			txt.text = "MLG";
		}
		if(CustomizeDeathSound.skinNumber == 5)
		{
			txt.text = "Foxyy";
		}
		if(CustomizeDeathSound.skinNumber == 6)
		{
			txt.text = "Flappy";
		}
		if(CustomizeDeathSound.skinNumber == 7)
		{
			txt.text = "Evil Lennys";
		}
		if(CustomizeDeathSound.skinNumber == 8)
		{
			txt.text = "TV Off";
		}
		if(CustomizeDeathSound.skinNumber == 9)
		{
			txt.text = "Police";
		}
		if(CustomizeDeathSound.skinNumber == 10)
		{
			txt.text = "Error";
		}
		if(CustomizeDeathSound.skinNumber == 11)
		{
			txt.text = "Blackhole";
		}
	}
}
