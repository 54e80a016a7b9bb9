/*
 * Cycles a static background-color index through 0..7 with left and right buttons, marks it
 * changed, and refreshes the BackgroundColorNumber sprite.
 */
using UnityEngine;

public class CustomizeBackgroundColor : MonoBehaviour {
	
	public GameObject NUMBERgameObject;
	
	public static int skinNumber = 0;

	public Animation changeCharAnim;
	
	public static bool changedSomething;
	
	void Awake()
	{
		changedSomething = false;
		skinNumber = PlayerPrefs.GetInt ("CurrentBackgroundColor");
	}
	
	/// <summary>
	/// At 7 the index first drops to -1, so the increment wraps it to 0.
	/// </summary>
	public void RightButton () { 
		changedSomething = true;
		if (skinNumber == 7)
		{
			skinNumber -= 8;
		}
		skinNumber++;
		changeCharAnim.Play("ScaleCharAnim");
		NUMBERgameObject.GetComponent<BackgroundColorNumber>().DisplayNumber();
	}
	
	/// <summary>
	/// At 0 the index first rises to 8, so the decrement wraps it to 7.
	/// </summary>
	public void LeftButton () { 
		changedSomething = true;
		if (skinNumber == 0)
		{
			skinNumber += 8;
		}
		skinNumber--;
		changeCharAnim.Play("ScaleCharAnim");
		NUMBERgameObject.GetComponent<BackgroundColorNumber>().DisplayNumber();
	}
}
