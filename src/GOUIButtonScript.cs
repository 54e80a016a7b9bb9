using UnityEngine;


public class GOUIButtonScript : MonoBehaviour {

	/// <summary>
	/// The flag is static, so it outlives a scene reload; Awake clears it on each load. A second
	/// Pause call in the same scene does nothing.
	/// </summary>
	public static bool pauseBool;

	void Awake () {
		// Static, so it is reset per scene load, or a reload would block pausing.
		pauseBool = false;
	}

	public void Pause () {
		if(pauseBool == false) {
			pauseBool = true;
			// Time scale 0 stops time-based movement and WaitForSeconds, so the pause prefab must
			// work on unscaled time.
			Time.timeScale = 0;
			// Audio is only touched when unmuted, so unpausing later cannot override the player's
			// mute.
			if(PlayerPrefs.GetInt("mute") == 0) {
				AudioListener.pause = true;
			}
			GameObject pausePrefab = Resources.Load("JumpPause") as GameObject;
			Instantiate(pausePrefab, Vector3.zero, transform.rotation);
		}
	}

	public void Replay() {
		if (PlayerPrefs.GetInt ("mute") == 0) {
			AudioListener.pause = false;
		}
		Time.timeScale = 1;
		UnityEngine.SceneManagement.SceneManager.LoadScene (UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex);
	}

	public void MainMenu() {
		if (PlayerPrefs.GetInt ("mute") == 0) {
			AudioListener.pause = false;
		}
		Time.timeScale = 1;
		// Scene build index 1 is treated as the main menu and index 2 as awards.
		UnityEngine.SceneManagement.SceneManager.LoadScene (1);
	}

	public void AwardsButton() {
		if (PlayerPrefs.GetInt ("mute") == 0) {
			AudioListener.pause = false;
		}
		Time.timeScale = 1;
		UnityEngine.SceneManagement.SceneManager.LoadScene (2);
	}
}
