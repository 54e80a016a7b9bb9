/*
 * Drives an extras screen in three ways: SwitchFunc steps through eleven page objects in a cycle,
 * PlusButton swaps between two pairs of animated objects, and BackButton commits picks and
 * replaces this screen with a fresh main canvas. BackButton reads the static skinNumber and
 * changedSomething fields that the Customize classes set. It writes each changed pick to
 * PlayerPrefs under its own key, and those classes' Awake methods read that key back the next time
 * they load. A changed menu song also restarts the tagged music object at once. BackButton
 * destroys this screen, so it should be the last call made on it.
 */
using UnityEngine;
using UnityEngine.UI;

public class BackButtonExtras : MonoBehaviour
{

	public GameObject A;
	public GameObject B;

	/// <summary>
	/// The current page index, this screen's own, so a rebuilt screen starts on its first page.
	/// </summary>
	public int switchInt;

	/// <summary>
	/// SwitchFunc only toggles the two pages around each step, so the scene must start with just
	/// object00 active for exactly one page to be visible at a time.
	/// </summary>
	public GameObject object00;
	public GameObject object01;
	public GameObject object02;
	public GameObject object03;
	public GameObject object04;
	public GameObject object05;
	public GameObject object06;
	public GameObject object07;
	public GameObject object08;
	public GameObject object09;
	public GameObject object10;

	public GameObject GOgameObject;
	public Animation GOanim;
	public GameObject GO2gameObject;
	public Animation GO2anim;
	public GameObject HOVERgameObject;
	public Animation HOVERanim;
	public GameObject HOVER2gameObject;
	public Animation HOVER2anim;
	
	
	/// <summary>
	/// Starts false. It is false while the GO pair is showing and true while the HOVER pair is
	/// showing, and each PlusButton call flips it.
	/// </summary>
	private bool plusBool;
	
	public GameObject MAINCANVASgameObject;

	public GameObject mainMusicGO;
	public GameObject mainMusicGOAnim;
	

	/// <summary>
	/// Advances switchInt through 0..10 and wraps from 10 back to 0, then shows the new page and
	/// hides the one before it. For example, from 10 it goes to 0, showing object00 and hiding
	/// object10. Landing on 0 or on 8 also calls PlusButton, so a full cycle of eleven steps
	/// toggles the pairs twice and leaves them as they were.
	/// </summary>
	public void SwitchFunc() {
		if (switchInt < 10) {
			switchInt ++;
		} else {
			switchInt = 0;
		}

		if (switchInt == 0) {
			PlusButton();
			object00.SetActive (true);
			object10.SetActive (false);
		}

		if (switchInt == 1) {
			object01.SetActive (true);
			object00.SetActive (false);
		}

		if (switchInt == 2) {
			object02.SetActive (true);
			object01.SetActive (false);
		}

		if (switchInt == 3) {
			object03.SetActive (true);
			object02.SetActive (false);
		}

		if (switchInt == 4) {
			object04.SetActive (true);
			object03.SetActive (false);
		}

		if (switchInt == 5) {
			object05.SetActive (true);
			object04.SetActive (false);
		}

		if (switchInt == 6) {
			object06.SetActive (true);
			object05.SetActive (false);
		}

		if (switchInt == 7) {
			object07.SetActive (true);
			object06.SetActive (false);
		}

		if (switchInt == 8) {
			PlusButton();
			object08.SetActive (true);
			object07.SetActive (false);
		}

		if (switchInt == 9) {
			object09.SetActive (true);
			object08.SetActive (false);
		}

		if (switchInt == 10) {
			object10.SetActive (true);
			object09.SetActive (false);
		}
	}


	/// <summary>
	/// When plusBool is false, this activates and plays both HOVER animations and hides both GO
	/// objects. When it is true, it does the reverse and replays both GO animations.
	/// </summary>
	public void PlusButton() {
		if (!plusBool) {
			HOVERgameObject.SetActive (true);
			HOVERanim.Play ();
			HOVER2gameObject.SetActive(true);
			HOVER2anim.Play ();
			GOgameObject.SetActive (false);
			GO2gameObject.SetActive (false);
			plusBool = true;
		} else {
			GOgameObject.SetActive (true);
			GOanim.Play ();
			GO2gameObject.SetActive(true);
			GO2anim.Play ();
			HOVERgameObject.SetActive (false);
			HOVER2gameObject.SetActive(false);
			plusBool = false;
		}
	}

	/// <summary>
	/// Saves only the categories listed here, and only those whose changedSomething flag is set, so
	/// the stored key of an unchanged pick is left alone.
	/// </summary>
	public void BackButton()
	{
		if (CustomizePlaySounds.changedSomething) {
			PlayerPrefs.SetInt ("CurrentPlaySound", CustomizePlaySounds.skinNumber);
		}
		if (CustomizeHoverboardAnimation.changedSomething) {
			PlayerPrefs.SetInt ("CurrentHoverboardAnimation", CustomizeHoverboardAnimation.skinNumber);
		}
		if (CustomizePracticeSong.changedSomething) {
			PlayerPrefs.SetInt ("CurrentPracticeSong", CustomizePracticeSong.skinNumber);
		}
		// A new menu song is applied right away. The objects tagged MainMusic and Dangerous are
		// looked up on every call, so both must exist in the scene when this runs. Both are
		// refreshed, and the music is restarted.
		if (CustomizeMenuSong.changedSomething) {
			PlayerPrefs.SetInt ("CurrentMenuSong", CustomizeMenuSong.skinNumber);
			mainMusicGO = GameObject.FindGameObjectWithTag ("MainMusic");
			mainMusicGO.GetComponent<AssignMenuSong> ().DisplayNumber ();
			mainMusicGO.GetComponent<AudioSource> ().Play ();
			mainMusicGOAnim = GameObject.FindGameObjectWithTag ("Dangerous");
			mainMusicGOAnim.GetComponent<AssignMenuAnim> ().DisplayNumber ();
		}
		if (CustomizeDeathSound.changedSomething) {
			PlayerPrefs.SetInt ("CurrentDeathSound", CustomizeDeathSound.skinNumber);
		}
		if (CustomizeTrail.changedSomething) {
			PlayerPrefs.SetInt ("CurrentTrail", CustomizeTrail.skinNumber);
		}
		if (CustomizeTrailColor.changedSomething) {
			PlayerPrefs.SetInt ("CurrentTrailColor", CustomizeTrailColor.skinNumber);
		}
		if (CustomizePowerUpColor.changedSomething) {
			PlayerPrefs.SetInt ("CurrentPowerUpColor", CustomizePowerUpColor.skinNumber);
		}
		if (CustomizePowerUpImage.changedSomething) {
			PlayerPrefs.SetInt ("CurrentPowerUpImage", CustomizePowerUpImage.skinNumber);
		}
		if (CustomizeVictorySong.changedSomething) {
			PlayerPrefs.SetInt ("CurrentVictorySong", CustomizeVictorySong.skinNumber);
		}
		if (CustomizeSceneAnim.changedSomething) {
			PlayerPrefs.SetInt ("CurrentSceneAnim", CustomizeSceneAnim.skinNumber);
		}
		
		// Unity defers Destroy until the end of the frame, so the lines below still run and can
		// read transform.
		Destroy(this.gameObject);

		// An orientation of 0, which is also what GetInt returns when the key was never saved,
		// loads the maincanvas prefab. Any other value loads mainlandscapecanvas. Both prefabs are
		// placed at the same fixed position with this screen's rotation.
		if (PlayerPrefs.GetInt ("orientation") == 0) {
			GameObject MAIN = Resources.Load ("maincanvas") as GameObject;
			Instantiate (MAIN, new Vector3 (0, 1.1f, -3.9f), transform.rotation);
		} else {
			GameObject MAIN = Resources.Load ("mainlandscapecanvas") as GameObject;
			Instantiate (MAIN, new Vector3 (0, 1.1f, -3.9f), transform.rotation);
		}
	}
}
