/*
 * Runs a random character-box draw. A click plays a spin animation and the slot sound and hides
 * the ad button. Three seconds later it plays a new-or-repeat sound, chosen from the stored unlock
 * flag of the drawn value, and spawns that value's prefab onto the main canvas. A flag blocks new
 * draws until the sequence ends 5.35 seconds after the click and the button returns.
 * UnityAdsFuncCharacters adds a Unity Ads display four seconds after the draw starts, and the
 * static randomInt lets other scripts such as SlotMachineUnlocks read the last draw.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;

public class CharacterBoxPick : MonoBehaviour {
	/// <summary>
	/// Last drawn value, 1 to 10. It is static so other components can still read it after the
	/// coroutine ends, and each accepted click overwrites it.
	/// </summary>
	public static int randomInt;
	public Animation lennyAnim;
    /// <summary>
    /// True from the start of CharacterBoxEnum until its last step; while it is set, CharacterBox
    /// ignores clicks.
    /// </summary>
    bool lennyClicked;
    public GameObject ReqWIFI;
    /// <summary>
    /// Hidden while a draw is running and shown again at the end of CharacterBoxEnum.
    /// </summary>
    public GameObject UnityAdsButtonChar;
    /// <summary>
    /// Must carry a PlaySounds component, since every sound here is fetched from it; spawned
    /// results are parented under its transform.
    /// </summary>
    public GameObject MAINCANVASgameObject;
    // Use this for initialization
    void Start()
    {
        
        // The second argument turns on Unity Ads test mode; initialization has to happen before
        // Advertisement.Show is called.
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);
    }


    IEnumerator Wait4Seconds()
    {
        // The ad comes four seconds after the click: one second after the result appears at three
        // seconds, and before the button returns at 5.35 seconds.
        yield return new WaitForSeconds(4f);

        // Called with no placement argument, so the default placement is shown.
        Advertisement.Show();

    }

    /// <summary>
    /// Entry point for the ad button: it starts the draw and, separately, the timer that shows the
    /// ad.
    /// </summary>
    public void UnityAdsFuncCharacters()
    {
        CharacterBox();
        StartCoroutine(Wait4Seconds());
    }


    public void CharacterBox(){
		// The guard holds even within one frame, because StartCoroutine runs CharacterBoxEnum
		// synchronously up to its first yield, so lennyClicked is already true when this method
		// returns.
		if (!lennyClicked){
			// The integer overload of Random.Range excludes its maximum, so the value lies between
			// 1 and 10.
			randomInt = Random.Range (1, 11);
			lennyAnim.Play();
            // Hiding the button stops further ad-button clicks until the sequence finishes.
            UnityAdsButtonChar.SetActive(false);
            MAINCANVASgameObject.GetComponent<PlaySounds>().SlotMachineSound();
            StartCoroutine (CharacterBoxEnum ());
		}
	}

	IEnumerator CharacterBoxEnum(){
		lennyClicked = true;
		// The result appears three seconds after the click, while the spin animation and slot
		// sound have been playing.
		yield return new WaitForSeconds (3f);
		// Value n maps to key and prefab Unlock(44+n); for example, randomInt 3 uses PlayerPrefs
		// key Unlock47 and Resources path Unlocks/Unlock47.
		if (randomInt == 1) {
			// A stored 0, which is also what GetInt returns for a missing key, counts as not yet
			// owned and gets the highscore sound. Any other value gets the not-unlocked sound.
			// This file only reads the flag; SlotMachineUnlocks is where it is set to 1.
			if (PlayerPrefs.GetInt ("Unlock45") == 0) {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NewHighscoreSound();
                // Resources.Load returns null when no prefab exists at that path, and Instantiate
                // then throws, so each Unlocks/UnlockNN prefab must sit under a Resources folder.
                GameObject butt = Resources.Load ("Unlocks/Unlock45") as GameObject;
			    	GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                // worldPositionStays false keeps the prefab's local layout relative to the canvas
                // instead of preserving its world position.
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            } else {
                // This branch spawns the same prefab as the new-unlock branch; only the sound
                // differs.
                MAINCANVASgameObject.GetComponent<PlaySounds>().NotUnlockedSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock45") as GameObject;
				GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            }
		}
		if (randomInt == 2) {
			if (PlayerPrefs.GetInt ("Unlock46") == 0) {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NewHighscoreSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock46") as GameObject;
			    	GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            } else {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NotUnlockedSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock46") as GameObject;
				GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            }
		}
		if (randomInt == 3) {
			if (PlayerPrefs.GetInt ("Unlock47") == 0) {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NewHighscoreSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock47") as GameObject;
			    	GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            } else {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NotUnlockedSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock47") as GameObject;
				GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            }
		}
		if (randomInt == 4) {
			if (PlayerPrefs.GetInt ("Unlock48") == 0) {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NewHighscoreSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock48") as GameObject;
			    	GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            } else {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NotUnlockedSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock48") as GameObject;
				GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            }
		}
		if (randomInt == 5) {
			if (PlayerPrefs.GetInt ("Unlock49") == 0) {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NewHighscoreSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock49") as GameObject;
			    	GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            } else {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NotUnlockedSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock49") as GameObject;
				GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            }
		}
		if (randomInt == 6) {
			if (PlayerPrefs.GetInt ("Unlock50") == 0) {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NewHighscoreSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock50") as GameObject;
			    	GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            } else {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NotUnlockedSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock50") as GameObject;
				GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            }
		}
		if (randomInt == 7) {
			if (PlayerPrefs.GetInt ("Unlock51") == 0) {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NewHighscoreSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock51") as GameObject;
			    	GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            } else {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NotUnlockedSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock51") as GameObject;
				GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            }
		}
		if (randomInt == 8) {
			if (PlayerPrefs.GetInt ("Unlock52") == 0) {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NewHighscoreSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock52") as GameObject;
			    	GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            } else {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NotUnlockedSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock52") as GameObject;
				GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            }
		}
		if (randomInt == 9) {
			if (PlayerPrefs.GetInt ("Unlock53") == 0) {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NewHighscoreSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock53") as GameObject;
			    	GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            } else {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NotUnlockedSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock53") as GameObject;
				GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            }
		}
        if (randomInt == 10) {
			if (PlayerPrefs.GetInt ("Unlock54") == 0) {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NewHighscoreSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock54") as GameObject;
			    	GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            } else {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NotUnlockedSound();
                GameObject butt = Resources.Load ("Unlocks/Unlock54") as GameObject;
				GameObject enBut = Instantiate(butt, Vector3.zero , transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            }}
        if (randomInt == 11)
        {
            if (PlayerPrefs.GetInt("Unlock55") == 0)
            {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NewHighscoreSound();
                GameObject butt = Resources.Load("Unlocks/Unlock55") as GameObject;
                GameObject enBut = Instantiate(butt, Vector3.zero, transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            }
            else
            {
                MAINCANVASgameObject.GetComponent<PlaySounds>().NotUnlockedSound();
                GameObject butt = Resources.Load("Unlocks/Unlock55") as GameObject;
                GameObject enBut = Instantiate(butt, Vector3.zero, transform.rotation);
                enBut.transform.SetParent(MAINCANVASgameObject.transform, false);
            }
        }

        // After a further 2.35 seconds, 5.35 seconds after the click in all, the button returns
        // and the guard clears.
        yield return new WaitForSeconds (2.35f);
        UnityAdsButtonChar.SetActive(true);
        // Clearing the flag last re-enables CharacterBox. If this coroutine is stopped early, for
        // example by deactivating the object, the flag stays true.
        lennyClicked = false;
    }

}
