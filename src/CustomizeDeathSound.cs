/*
 * Cycles the static death-sound index through 0..11 and updates both the name text and the picture
 * for the new pick. BackButtonExtras saves the index under CurrentDeathSound while
 * changedSomething is set.
 */
using UnityEngine;

public class CustomizeDeathSound : MonoBehaviour {
	
	public GameObject NUMBERgameObject;
	public GameObject IMAGEgameObject;
	
	public static int skinNumber = 0;

	public Animation changeCharAnim;
	
	public static bool changedSomething;
	
	/// <summary>
	/// Clears the shared flag and loads the saved pick, which is 0 if none was stored.
	/// </summary>
	void Awake()
	{
		changedSomething = false;
		skinNumber = PlayerPrefs.GetInt ("CurrentDeathSound");
	}
	
	/// <summary>
	/// At 11 the index first becomes -1, so the increment wraps it to 0.
	/// </summary>
	public void RightButton () { 
		changedSomething = true;
		if (skinNumber == 11)
		{
			skinNumber -= 12;
		}
		skinNumber++;
		changeCharAnim.Play("ScaleCharAnim");
		NUMBERgameObject.GetComponent<DeathSoundNumber>().DisplayNumber();
		IMAGEgameObject.GetComponent<DeathImageNumber>().DisplayNumber();
	}
	
	/// <summary>
	/// At 0 the index first becomes 12, so the decrement wraps it to 11.
	/// </summary>
	public void LeftButton () { 
		changedSomething = true;
		if (skinNumber == 0)
		{
			skinNumber += 12;
		}
		skinNumber--;
		changeCharAnim.Play("ScaleCharAnim");
		NUMBERgameObject.GetComponent<DeathSoundNumber>().DisplayNumber();
		IMAGEgameObject.GetComponent<DeathImageNumber>().DisplayNumber();
	}
}
