/*
 * Writes the name of the current scene-animation pick into a Text, both on Start and after each
 * button press.
 */
using UnityEngine;
using UnityEngine.UI;

public class SceneAnimNumber : MonoBehaviour {

	public Text txt;
	private int unlockNum;
	
	void Start()
	{
		DisplayNumber();
	}
	
	/// <summary>
	/// Labels indices 0..5, which matches CustomizeSceneAnim's wrap; any other value leaves the
	/// text unchanged.
	/// </summary>
	public void DisplayNumber()
	{
		if(CustomizeSceneAnim.skinNumber == 0)
		{
			txt.text = "Twist";
		}
		
		if(CustomizeSceneAnim.skinNumber == 1)
		{
			txt.text = "Slide In (Up)";
		}	
		
		if(CustomizeSceneAnim.skinNumber == 2)
		{
			txt.text = "Rotate";
		}	
		
		if(CustomizeSceneAnim.skinNumber == 3)
		{
			txt.text = "Fade";
		}	
		if(CustomizeSceneAnim.skinNumber == 4)
		{
			txt.text = "Slide In (Right)";
		}
		if(CustomizeSceneAnim.skinNumber == 5)
		{
			txt.text = "Original";
		}	
	}
}
