/*
 * Shows a two-line artist and title label for CustomizeVictorySong.skinNumber 0 to 9. Start fills
 * it once, and DisplayNumber refreshes it after a change.
 */
using UnityEngine;
using UnityEngine.UI;

public class VictorySongNumber : MonoBehaviour 
{
	public Text txt;
	private int unlockNum;

	void Start()
	{
		DisplayNumber ();
	}

	public void DisplayNumber ()
	{
		// Each index sets its own label, with "\n" splitting the artist from the title. Any other
		// index leaves the previous text unchanged.
		if (CustomizeVictorySong.skinNumber == 0) 
		{
			txt.text = "Garlagan -\nImpulse";
		}
		if (CustomizeVictorySong.skinNumber == 1) 
		{
			txt.text = "(Original) - From The\nDust - Breath";
		}
		if (CustomizeVictorySong.skinNumber == 2) 
		{
			txt.text = "F-777 -\nSonic Blaster";
		}
		if (CustomizeVictorySong.skinNumber == 3) 
		{
			txt.text = "Tobu -\nColors";
		}
		if (CustomizeVictorySong.skinNumber == 4) 
		{
			txt.text = "Xtrullor -\nSupernova";
		}
		if (CustomizeVictorySong.skinNumber == 5) 
		{
			txt.text = "Thomas VX -\nRadar";
		}
		if (CustomizeVictorySong.skinNumber == 6) 
		{
			txt.text = "Env -\nPearlescent";
		}
		if (CustomizeVictorySong.skinNumber == 7) 
		{
			txt.text = "Djjaner -\nCosmic Dreamer";
		}
		if (CustomizeVictorySong.skinNumber == 8) 
		{
			txt.text = "Detious -\nGolden Haze";
		}
		if (CustomizeVictorySong.skinNumber == 9) 
		{
			txt.text = "K-391 -\nSummertime";
		}
	}
}
