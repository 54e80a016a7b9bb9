/*
 * Cycles the static practice-song index through 0..4 and refreshes its name text. BackButtonExtras
 * saves the index under CurrentPracticeSong when it has changed.
 */
using UnityEngine;

public class CustomizePracticeSong : MonoBehaviour {
	
	public GameObject NUMBERgameObject;
	
	public static int skinNumber = 0;
	
	public Animation changeCharAnim;

	public static bool changedSomething;
	
	void Awake()
	{
		changedSomething = false;
		skinNumber = PlayerPrefs.GetInt ("CurrentPracticeSong");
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
		changeCharAnim.Play("ScaleCharAnim");
		NUMBERgameObject.GetComponent<PracticeSongNumber>().DisplayNumber();
	}
	
	/// <summary>
	/// At 0 the index first becomes 5, so the decrement wraps it to 4.
	/// </summary>
	public void LeftButton () { 
		changedSomething = true;
		if (skinNumber == 0)
		{
			skinNumber += 5;
		}
		skinNumber--;
		changeCharAnim.Play("ScaleCharAnim");
		NUMBERgameObject.GetComponent<PracticeSongNumber>().DisplayNumber();
	}
}
