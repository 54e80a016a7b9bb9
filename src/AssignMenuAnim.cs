/*
 * When Awake runs, plays one named clip on an Animation component, picked by the CurrentMenuSong
 * value saved in PlayerPrefs. DisplayNumber is public, so calling it again replays the clip for
 * whatever value is saved at that moment.
 */
using UnityEngine;

public class AssignMenuAnim : MonoBehaviour
{

	public Animation thisRenderer;
	
	void Awake () {
		DisplayNumber();
	}
	
	public void DisplayNumber () {
		
		// Values 0 through 9 each map to one clip, and each test reads the key again. An unset key
		// reads as 0 and plays StargazingAnim. Any other value plays nothing.
		if (PlayerPrefs.GetInt("CurrentMenuSong") == 0) {
			thisRenderer.Play("StargazingAnim");
		}
		
		if (PlayerPrefs.GetInt("CurrentMenuSong") == 1) {
			thisRenderer.Play("BreathAnim");
		}

		if (PlayerPrefs.GetInt("CurrentMenuSong") == 2) {
			thisRenderer.Play("SonicBlasterAnim");
		}

		if (PlayerPrefs.GetInt("CurrentMenuSong") == 3) {
			thisRenderer.Play("UpriseAnim");
		}

		if (PlayerPrefs.GetInt("CurrentMenuSong") == 4) {
			thisRenderer.Play("HeroAnim");
		}

		if (PlayerPrefs.GetInt("CurrentMenuSong") == 5) {
			thisRenderer.Play("FlyinNStuffAnim");
		}

		if (PlayerPrefs.GetInt("CurrentMenuSong") == 6) {
			thisRenderer.Play("PoltergeistAnim");
		}

		if (PlayerPrefs.GetInt("CurrentMenuSong") == 7) {
			thisRenderer.Play("GoldenHazeAnim");
		}

		if (PlayerPrefs.GetInt("CurrentMenuSong") == 8) {
			thisRenderer.Play("EightoAnim");
		}

		if (PlayerPrefs.GetInt("CurrentMenuSong") == 9) {
			thisRenderer.Play("ThisIsFelicitasAnim");
		}
	}
}
