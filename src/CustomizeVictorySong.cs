/*
 * Cycles the static victory-song index through 0..9 and refreshes the VictorySongNumber display.
 * BackButtonExtras saves the index under CurrentVictorySong.
 */
using UnityEngine;

public class CustomizeVictorySong : MonoBehaviour {
	
	public GameObject NUMBERgameObject;
	
	public static int skinNumber = 0;
	
	public Animation changeCharAnim;

	public static bool changedSomething;
	
	void Awake()
	{
		changedSomething = false;
		skinNumber = PlayerPrefs.GetInt ("CurrentVictorySong");
	}
	
	/// <summary>
	/// At 9 the index first becomes -1, so the increment wraps it to 0.
	/// </summary>
	public void RightButton () { 
		changedSomething = true;
		if (skinNumber == 9)
		{
			skinNumber -= 10;
		}
		skinNumber++;
		changeCharAnim.Play("ScaleCharAnim");
		NUMBERgameObject.GetComponent<VictorySongNumber>().DisplayNumber();
	}
	
	/// <summary>
	/// At 0 the index first becomes 10, so the decrement wraps it to 9.
	/// </summary>
	public void LeftButton () { 
		changedSomething = true;
		if (skinNumber == 0)
		{
			skinNumber += 10;
		}
		skinNumber--;
		changeCharAnim.Play("ScaleCharAnim");
		NUMBERgameObject.GetComponent<VictorySongNumber>().DisplayNumber();
	}
}
