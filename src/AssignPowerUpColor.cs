/*
 * Tints a SpriteRenderer with one of twenty-one colors set in the inspector when Start runs.
 * Outside practice mode, DisplayNumber picks the color from the saved CurrentPowerUpColor index.
 * When the static DashPlayer.inPractice flag is set, color00 is used whatever the saved choice is.
 */
using UnityEngine;

public class AssignPowerUpColor : MonoBehaviour
{	
	public SpriteRenderer thisRenderer;
	/// <summary>
	/// Every slot defaults to red, so a slot not set in the inspector still tints red.
	/// </summary>
	public Color color00 = Color.red;
	public Color color01 = Color.red;
	public Color color02 = Color.red;
	public Color color03 = Color.red;
	public Color color04 = Color.red;
	public Color color05 = Color.red;
	public Color color06 = Color.red;
	public Color color07 = Color.red;
	public Color color08 = Color.red;
	public Color color09 = Color.red;
	public Color color10 = Color.red;
	public Color color11 = Color.red;
	public Color color12 = Color.red;
	public Color color13 = Color.red;
	public Color color14 = Color.red;
	public Color color15 = Color.red;
	public Color color16 = Color.red;
	public Color color17 = Color.red;
	public Color color18 = Color.red;
	public Color color19 = Color.red;
	public Color color20 = Color.red;
	
	void Start ()
	{
		// The flag is read once, in Start, so changing it later does not retint this object unless
		// DisplayNumber is called again.
		if(!DashPlayer.inPractice) { DisplayNumber(); }
		else { thisRenderer.color = color00; }
		
	}
	/// <summary>
	/// Compares the saved index with 0 to 20 in turn, reading PlayerPrefs once per test. An unset
	/// key reads as 0 and gives color00. A value below 0 or above 20 leaves the renderer's existing
	/// color untouched.
	/// </summary>
	public void DisplayNumber() {
		
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 0) {
			thisRenderer.color = color00 ;
		}
		
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 1) {
			thisRenderer.color =  color01;
		}
		
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 2) {
			thisRenderer.color =  color02;
		}
		
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 3) {
			thisRenderer.color =  color03;
		}
		
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 4) {
			thisRenderer.color =  color04;
		}
		
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 5) {
			thisRenderer.color =  color05;
		}
		
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 6) {
			thisRenderer.color =  color06;
		}
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 7) {
			thisRenderer.color =  color07;
		}
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 8) {
			thisRenderer.color =  color08;
		}
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 9) {
			thisRenderer.color =  color09;
		}
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 10) {
			thisRenderer.color =  color10;
		}
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 11) {
			thisRenderer.color =  color11;
		}
		
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 12) {
			thisRenderer.color =  color12;
		}
		
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 13) {
			thisRenderer.color =  color13;
		}
		
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 14) {
			thisRenderer.color =  color14;
		}
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 15) {
			thisRenderer.color =  color15;
		}
		
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 16) {
			thisRenderer.color =  color16;
		}
		
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 17) {
			thisRenderer.color =  color17;
		}
		
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 18) {
			thisRenderer.color =  color18;
		}
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 19) {
			thisRenderer.color =  color19;
		}
		// Index 20 is the last slot, so adding a color needs both a new field and a new test here.
		if (PlayerPrefs.GetInt("CurrentPowerUpColor") == 20) {
			thisRenderer.color =  color20;
		}
	}
}
