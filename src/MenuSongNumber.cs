/*
 * Writes the current menu song's label into a Text, both on Start and after each CustomizeMenuSong
 * button press.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuSongNumber : MonoBehaviour {

	public Text txt;
	private int unlockNum;
	
	void Start()
	{
		DisplayNumber();
	}
	
	/// <summary>
	/// Covers indices 0..9, which matches the wrap in CustomizeMenuSong. Each label contains a
	/// newline that splits it over two lines. An index with no matching block leaves the old text
	/// showing.
	/// </summary>
	public void DisplayNumber()
	{
		if(CustomizeMenuSong.skinNumber == 0)
		{
			txt.text = "Shirk -\nStargazing";
		}
		
		if(CustomizeMenuSong.skinNumber == 1)
		{
			txt.text = "(Original) From The\nDust - Breath";
		}
		
		if(CustomizeMenuSong.skinNumber == 2)
		{
			txt.text = "TeknoAXE -\nEverywhere";
		}
		
		if(CustomizeMenuSong.skinNumber == 3)
		{
			txt.text = "Env -\nUprise";
		}
		
		if(CustomizeMenuSong.skinNumber == 4)
		{
			txt.text = "Xtrullor -\nScreamroom";
		}
		
		if(CustomizeMenuSong.skinNumber == 5)
		{
			txt.text = "F-777 -\nFlyin n Stuff";
		}
		
		if(CustomizeMenuSong.skinNumber == 6)
		{
			txt.text = "NIGHTKilla -\nPoltergeist";
		}
		
		if(CustomizeMenuSong.skinNumber == 7)
		{
			txt.text = "Detious -\nGolden Haze";
		}
		
		if(CustomizeMenuSong.skinNumber == 8)
		{
			txt.text = "Jomekka -\nEigtho";
		}
		
		if(CustomizeMenuSong.skinNumber == 9)
		{
			txt.text = "K-391 -\nThis Is Felicitas";
		}
	}
}
