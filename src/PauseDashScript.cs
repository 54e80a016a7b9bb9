/*
 * Drives the pause menu's buttons. Start reads the showprogressbar, recordgame and orientation
 * preferences to set the toggle sprites. The toggles flip both the sprite and the stored
 * preference. Unpause, ReplayLevel, Practice and MainMenu each clear EndLevelScript.pauseBool, set
 * timeScale back to 1 and unpause audio unless the mute preference is set. Unpause destroys the
 * menu in place, the others load a scene. The static flags of Level1Script through Level16Script
 * tell it which level is running.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PauseDashScript : MonoBehaviour {

	/// <summary>
	/// EveryplayButton is hidden in Start when recordgame is 0.
	/// </summary>
	public GameObject A, B, X, Y, EveryplayButton, LandscapeButton;
	
	//orientation
	public Button orientationButton;
	public Image images;
	public Sprite portraitSprite, landscapeSprite;
	/// <summary>
	/// True means portrait is the current setting, so the next press switches to landscape.
	/// </summary>
	bool orientationBool;

	//progress bar
	public Image progressBarImage;
	public GameObject PROGRESSBARgameObject;
	/// <summary>
	/// Mirrors the showprogressbar preference: true shows the bar.
	/// </summary>
	bool progressBool;
	public Sprite yesSprite, noSprite;
	public GameObject ProgressBar;
	/// <summary>
	/// Set by either branch of progressBarBtn so that Unpause knows to refresh the bar on the main
	/// canvas.
	/// </summary>
	bool pressedProgressBool;
	
	// Use this for initialization
	void Start () {

		// An unset preference reads as 0, so the bar counts as hidden until it is turned on.
		if (PlayerPrefs.GetInt ("showprogressbar") == 0) {
			// If any of levels 7, 8, 9, 10 or 15 is active, neither branch runs. progressBool then
			// stays false and the sprite keeps its inspector value.
			if (!Level7Script.Level7Bool && !Level8Script.Level8Bool && !Level9Script.Level9Bool && !Level10Script.Level10Bool && !Level15Script.Level15Bool) {
				progressBool = false;
				progressBarImage.sprite = noSprite;
			}
		} else {
			if (!Level7Script.Level7Bool && !Level8Script.Level8Bool && !Level9Script.Level9Bool && !Level10Script.Level10Bool && !Level15Script.Level15Bool) {
				progressBool = true;
				progressBarImage.sprite = yesSprite;
			}
		}

		// recordgame of 0, including an unset key, hides the share button.
		if (PlayerPrefs.GetInt ("recordgame") == 0) {
			EveryplayButton.SetActive (false);
		}

		// Only the value 1 means landscape; 0, unset or any other value gives portrait.
		if (PlayerPrefs.GetInt ("orientation") == 1) {
			orientationBool = false;
			images.sprite = landscapeSprite;
		} else {
			orientationBool = true;
			images.sprite = portraitSprite;
		}

	}
	
	public void progressBarBtn(){
		
		// Flips the setting and saves it at once, so it persists even if the level is left without
		// unpausing.
		if (progressBool) {
			pressedProgressBool = true;
			progressBool = false;
			progressBarImage.sprite = noSprite;
			PlayerPrefs.SetInt ("showprogressbar", 0);
		} else {
			pressedProgressBool = true;
			progressBool = true;
			progressBarImage.sprite = yesSprite;
			PlayerPrefs.SetInt ("showprogressbar", 1);
		}
	}

	//Every play function for pause menu
	public void ShareEveryplay(){

        //set title
		if(Level1Script.Level1Bool){Everyplay.SetMetadata ("level","Level 1 - Stereo Madness 2");}
		// Later checks overwrite earlier ones, so if more than one level flag were true, the
		// highest-numbered level sets the title.
		if(Level2Script.Level2Bool){Everyplay.SetMetadata ("level","Level 2 - Neon Lights");}
		if(Level3Script.Level3Bool){Everyplay.SetMetadata ("level","Level 3 - Level Up");}
		if(Level4Script.Level4Bool){Everyplay.SetMetadata ("level","Level 4 - Neglected Perfection");}
		if(Level5Script.Level5Bool){Everyplay.SetMetadata ("level","Level 5 - Xenogenesis");}
		if(Level6Script.Level6Bool){Everyplay.SetMetadata ("level","Level 6 - Time Lapse");}
		if(Level7Script.Level7Bool){Everyplay.SetMetadata ("level","Level 7 - Problematic");}
		if(Level8Script.Level8Bool){Everyplay.SetMetadata ("level","Level 8 - Double Jump");}
		if(Level9Script.Level9Bool){Everyplay.SetMetadata ("level","Level 9 - Windows");}
		if(Level10Script.Level10Bool){Everyplay.SetMetadata ("level","Level 10 - Nine Circles");}
		if(Level11Script.Level11Bool){Everyplay.SetMetadata ("level","Level 11 - Viper");}
		if(Level12Script.Level12Bool){Everyplay.SetMetadata ("level","Level 12 - Haunted");}
		if(Level13Script.Level13Bool){Everyplay.SetMetadata ("level","Level 13 - Pursuit");}
		if(Level14Script.Level14Bool){Everyplay.SetMetadata ("level","Level 14 - Genesis");}
		if(Level15Script.Level15Bool){Everyplay.SetMetadata ("level","Level 15 - Ludicrous Speed");}
		if(Level16Script.Level16Bool){Everyplay.SetMetadata ("level","Level 16 - Unarmed");}

		// Ends the running recording before replaying it, so the playback covers the level up to
		// this pause.
		Everyplay.StopRecording ();
		Everyplay.PlayLastRecording ();
	}

	public void orientationBtn(){
		if (orientationBool) {
			orientationBool = false;
			images.sprite = landscapeSprite;
			PlayerPrefs.SetInt ("orientation", 1);
			Screen.orientation = ScreenOrientation.LandscapeLeft;
		} else {
			orientationBool = true;
			images.sprite = portraitSprite;
			PlayerPrefs.SetInt ("orientation", 0);
			Screen.orientation = ScreenOrientation.Portrait;
		}
	}

    //unpauses game when pressing resume
	public void Unpause(){

		// The bar is only refreshed when the toggle was pressed during this pause; the canvas is
		// found by its MainCanvas tag.
		if (pressedProgressBool) {
			ProgressBar = GameObject.FindGameObjectWithTag ("MainCanvas");
			ProgressBar.GetComponent<ProgressBarScript> ().ButtonProgress ();
		}
		EndLevelScript.pauseBool = false;
		// Returns time to normal speed before this menu goes away.
		Time.timeScale = 1;
        // Audio stays paused for players whose mute preference is set.
        if (PlayerPrefs.GetInt("mute") == 0){
			AudioListener.pause = false;
		}
		// Removes the pause menu itself; the level continues in the same scene.
		Destroy (this.gameObject);

	}

	public void ReplayLevel(){
		// Leaving practice for a normal replay resets countLoads. Replaying a normal run keeps the
		// count going.
		if (DashPlayer.inPractice) {
			TriesCounter.countLoads = 0;
		}
		DashPlayer.inPractice = false;
        if (PlayerPrefs.GetInt("mute") == 0){
			AudioListener.pause = false;
		}
		EndLevelScript.pauseBool = false;
		Time.timeScale = 1;
		// Reloads the current scene by its build index, so this works from any level.
		SceneManager.LoadScene (SceneManager.GetActiveScene().buildIndex);
	}

	public void Practice(){
		// Set before the reload so the reloaded scene starts in practice mode.
		DashPlayer.inPractice = true;
        if (PlayerPrefs.GetInt("mute") == 0){
			AudioListener.pause = false;
		}
		EndLevelScript.pauseBool = false;
		Time.timeScale = 1;
		SceneManager.LoadScene (SceneManager.GetActiveScene().buildIndex);
	}

	public void MainMenu(){
		// Clears the timer and try count before going back.
		TimerScript.setTimer = false;
		TimerScript.timer = 0;
		TriesCounter.countLoads = 0;
		DashPlayer.inPractice = false;

        //level booleans
		if(Level1Script.Level1Bool){Level1Script.Level1Bool = false;}
		// Clears every level flag so that no level is marked active in the menu; the if tests
		// don't change the result.
		if(Level2Script.Level2Bool){Level2Script.Level2Bool = false;}
		if(Level3Script.Level3Bool){Level3Script.Level3Bool = false;}
		if(Level4Script.Level4Bool){Level4Script.Level4Bool = false;}
		if(Level5Script.Level5Bool){Level5Script.Level5Bool = false;}
		if(Level6Script.Level6Bool){Level6Script.Level6Bool = false;}
		if(Level7Script.Level7Bool){Level7Script.Level7Bool = false;}
		if(Level8Script.Level8Bool){Level8Script.Level8Bool = false;}
		if(Level9Script.Level9Bool){Level9Script.Level9Bool = false;}
		if(Level10Script.Level10Bool){Level10Script.Level10Bool = false;}
		if(Level11Script.Level11Bool){Level11Script.Level11Bool = false;}
		if(Level12Script.Level12Bool){Level12Script.Level12Bool = false;}
		if(Level13Script.Level13Bool){Level13Script.Level13Bool = false;}
		if(Level14Script.Level14Bool){Level14Script.Level14Bool = false;}
		if(Level15Script.Level15Bool){Level15Script.Level15Bool = false;}
		if(Level16Script.Level16Bool){Level16Script.Level16Bool = false;}

		if (PlayerPrefs.GetInt("mute") == 0){
			AudioListener.pause = false;
		}
		EndLevelScript.pauseBool = false;
		Time.timeScale = 1;
		// Scene 1 is the same target EndTrophyRoom loads.
		SceneManager.LoadScene (1);
	}

}
