/*
 * Cycles the static power-up color index through 0..20 and refreshes the PowerUpColorNumber
 * sprite. BackButtonExtras saves the index under CurrentPowerUpColor.
 */
using UnityEngine;

public class CustomizePowerUpColor : MonoBehaviour {
	
	public GameObject NUMBERgameObject;
	
	public static int skinNumber = 0;
	
	public Animation changeCharAnim;

	public static bool changedSomething;
	
	void Awake()
	{
		changedSomething = false;
		skinNumber = PlayerPrefs.GetInt ("CurrentPowerUpColor");
	}
	
	/// <summary>
	/// At 20 the index first becomes -1, so the increment wraps it to 0.
	/// </summary>
	public void RightButton () { 
		changedSomething = true;
		if (skinNumber == 20)
		{
			skinNumber -= 21;
		}
		skinNumber++;
		changeCharAnim.Play("ScaleCharAnim");
		NUMBERgameObject.GetComponent<PowerUpColorNumber>().DisplayNumber();
	}
	
	/// <summary>
	/// At 0 the index first becomes 21, so the decrement wraps it to 20.
	/// </summary>
	public void LeftButton () { 
		changedSomething = true;
		if (skinNumber == 0)
		{
			skinNumber += 21;
		}
		skinNumber--;
		changeCharAnim.Play("ScaleCharAnim");
		NUMBERgameObject.GetComponent<PowerUpColorNumber>().DisplayNumber();
	}
}
