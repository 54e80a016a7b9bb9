/*
 * When Awake runs, plays one of six canvas clips on an Animation component, picked by the saved
 * CurrentSceneAnim value.
 */
using UnityEngine;

public class AssignSceneAnim : MonoBehaviour
{

	public Animation thisRenderer;
	
	void Awake () {
		DisplayNumber();
	}
	
	public void DisplayNumber () {
		
		// The mapping is shifted: 0 plays MainCanvasAnim06, 1 to 4 play 02 to 05, and 5 plays 01.
		// Other values play nothing.
		if (PlayerPrefs.GetInt("CurrentSceneAnim") == 0) {
			thisRenderer.Play("MainCanvasAnim06");
		}
		
		if (PlayerPrefs.GetInt("CurrentSceneAnim") == 1) {
			thisRenderer.Play("MainCanvasAnim02");
		}

		if (PlayerPrefs.GetInt("CurrentSceneAnim") == 2) {
			thisRenderer.Play("MainCanvasAnim03");
		}

		if (PlayerPrefs.GetInt("CurrentSceneAnim") == 3) {
			thisRenderer.Play("MainCanvasAnim04");
		}

		if (PlayerPrefs.GetInt("CurrentSceneAnim") == 4) {
			thisRenderer.Play("MainCanvasAnim05");
		}

		if (PlayerPrefs.GetInt("CurrentSceneAnim") == 5) {
			thisRenderer.Play("MainCanvasAnim01");
		}
	}
}
