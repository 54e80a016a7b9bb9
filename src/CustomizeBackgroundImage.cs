/*
 * Cycles a static background-image index through 0..6 with left and right buttons, marks it
 * changed, and refreshes the BackgroundImageNumber sprite.
 */
using UnityEngine;

public class CustomizeBackgroundImage : MonoBehaviour {
	
	public GameObject NUMBERgameObject;
	
	public static int skinNumber = 0;

	public Animation changeCharAnim;
	
	public static bool changedSomething;
	
	void Awake()
	{
		changedSomething = false;
		skinNumber = PlayerPrefs.GetInt ("CurrentBackgroundImage");
	}
	/// <summary>
	/// At 6 the index first drops to -1, so the increment wraps it to 0.
	/// </summary>
	public void RightButton () { 
		changedSomething = true;
		if (skinNumber == 6)
		{
			skinNumber -= 7;
		}
		skinNumber++;
		changeCharAnim.Play("ScaleCharAnim");
		NUMBERgameObject.GetComponent<BackgroundImageNumber>().DisplayNumber();
	}
	
	/// <summary>
	/// At 0 the index first rises to 7, so the decrement wraps it to 6.
	/// </summary>
	public void LeftButton () { 
		changedSomething = true;
		if (skinNumber == 0)
		{
			skinNumber += 7;
		}
		skinNumber--;
		changeCharAnim.Play("ScaleCharAnim");
		NUMBERgameObject.GetComponent<BackgroundImageNumber>().DisplayNumber();
	}
}
