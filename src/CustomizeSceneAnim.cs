/*
 * Cycles the static scene-animation index through 0..5 and refreshes its name text.
 * BackButtonExtras saves the index under CurrentSceneAnim when it has changed.
 */
using UnityEngine;

public class CustomizeSceneAnim : MonoBehaviour {
	
	public GameObject NUMBERgameObject;
	
	public static int skinNumber = 0;
	
	public Animation changeCharAnim;

	public static bool changedSomething;
	
	void Awake()
	{
		changedSomething = false;
		skinNumber = PlayerPrefs.GetInt ("CurrentSceneAnim");
	}
	
	/// <summary>
	/// At 5 the index first becomes -1, so the increment wraps it to 0.
	/// </summary>
	public void RightButton () { 
		changedSomething = true;
		if (skinNumber == 5)
		{
			skinNumber -= 6;
		}
		skinNumber++;
		changeCharAnim.Play("ScaleCharAnim");
		NUMBERgameObject.GetComponent<SceneAnimNumber>().DisplayNumber();
	}
	
	/// <summary>
	/// At 0 the index first becomes 6, so the decrement wraps it to 5.
	/// </summary>
	public void LeftButton () { 
		changedSomething = true;
		if (skinNumber == 0)
		{
			skinNumber += 6;
		}
		skinNumber--;
		changeCharAnim.Play("ScaleCharAnim");
		NUMBERgameObject.GetComponent<SceneAnimNumber>().DisplayNumber();
	}
}
