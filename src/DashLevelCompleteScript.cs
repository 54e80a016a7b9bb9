/*
 * Runs the level-complete screen. On Start it checks the static level flags that the level scripts
 * set and starts one award coroutine for each flag that is true. That coroutine adds the level's
 * score once and plays an award for each achievement key stored as 1 in PlayerPrefs. Start also
 * shows either the practice or the normal completion panel. The button handlers read the same
 * flags to load the next level, to tag and replay an Everyplay recording, or to open a tweet or
 * feed dialog with text for that level, and the first share of each kind grants a one-time unlock.
 * Each award and unlock is guarded by a PlayerPrefs key that reads 0 until claimed and is then
 * written non-zero. MenuButton and RestartButton reset the shared static state in DashPlayer,
 * TriesCounter and the level scripts before loading a scene, and MenuButton also resets
 * TimerScript.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Advertisements;

/// <summary>
/// Every reference below is assigned in the Inspector. The level that was just finished is known
/// only through the static flags of the level scripts, not through any field of this class.
/// </summary>
public class DashLevelCompleteScript : MonoBehaviour
{

	/// <summary>
	/// Start sets both labels to font size 60 when the stored orientation value is 1. Otherwise
	/// they keep the size set in the scene.
	/// </summary>
	public Text text1;
	public Text text2;

	public GameObject LB;
	public GameObject RB;
	public GameObject X;
	public GameObject Y;
	/// <summary>
	/// Start deactivates this button when the recordgame preference is 0. GetInt returns 0 for a
	/// key that was never written, so the button stays hidden until that preference is set to a
	/// non-zero value.
	/// </summary>
	public GameObject EveryplayButton;

	/// <summary>
	/// There is one animation per award kind, and each EndLevel coroutine plays the matching one
	/// when that level's Complete, Attempt, Practice, Secret or DemonSecret key is 1. In landscape,
	/// Start first plays the named landscapeKey clips on the two secret animations.
	/// </summary>
	public Animation LevelCompleteAnim;
	public Animation LevelAttemptAnim;
	public Animation LevelPracticeAnim;
	public Animation LevelSecretAnim;
	public Animation LevelDemonSecretAnim;

	/// <summary>
	/// These tiered badges are used by the Complete, Attempt and Practice awards. Levels 1 and 2
	/// use 01, levels 3 and 4 use 02, levels 5, 6 and 16 use 03, levels 11 and 14 use 04, and
	/// levels 12 and 13 use 05.
	/// </summary>
	public Sprite LevelCompleteSprite01;
	public Sprite LevelCompleteSprite02;
	public Sprite LevelCompleteSprite03;
	public Sprite LevelCompleteSprite04;
	public Sprite LevelCompleteSprite05;
	/// <summary>
	/// The secret and demon-secret badges use these two sprites whatever the level.
	/// </summary>
	public Sprite LevelSecretSprite;
	public Sprite LevelDemonSecretSprite;

	/// <summary>
	/// Each award block swaps the sprite on the matching image just after starting that image's
	/// animation.
	/// </summary>
	public Image LevelCompleteImage;
	public Image LevelAttemptImage;
	public Image LevelPracticeImage;
	public Image LevelSecretImage;
	public Image LevelDemonSecretImage;

	/// <summary>
	/// This object must carry a PlayAudioDash component. Every award block and both share unlocks
	/// fetch it with GetComponent at the moment a sound plays.
	/// </summary>
	public GameObject AUDIOgameObject;
	/// <summary>
	/// Every unlock prefab spawned on this screen becomes a child of this object. SetParent is
	/// called with worldPositionStays false, so the position given to Instantiate ends up as the
	/// local position under this object.
	/// </summary>
	public GameObject LEVELCOMPLETEgameObject;

	/// <summary>
	/// Start activates exactly one of these two, chosen by DashPlayer.inPractice.
	/// </summary>
	public GameObject LevelComplete;
	public GameObject PracticeComplete;

	//FACEBOOK----------------------------------------------------------------------

	private const string Address = "http://twitter.com/intent/tweet";

	/// <summary>
	/// ShareToFacebook inserts the app id into the query without escaping it. It escapes every
	/// other parameter.
	/// </summary>
	private const string FACEBOOK_APP_ID = "YOUR_FACEBOOK_APP_ID";
	private const string FACEBOOK_URL = "http://www.facebook.com/dialog/feed";

	public GameObject everyplayGameObject;

	/// <summary>
	/// Start activates this button only for levels that NextLevel has a branch for.
	/// </summary>
	public GameObject NextLevelGO;

	/// <summary>
	/// These defaults are handed to ShareToFacebook by FacebookButton. The method's parameters have
	/// the same names and shadow these fields inside it.
	/// </summary>
	string linkParameter = ("https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite");
	string nameParameter = ("BEST GAME EVER! Dashy Square is an open riff in the Geometry Dash formula, mixing up side scrolling platforming with gravity shifts, screen flips and awesome music!");
	string captionParameter = ("Download for Free!");
	string descriptionParameter = ("Simple touch to play rhythm-based gameplay with awesome electronic music from TheFatRat, F-777 and more!");
	string pictureParameter = ("http://images.example/dashysquare-share.png");
	string redirectParameter = ("http://www.facebook.com/");

	void Start ()
	{

		// This list holds ten level flags, the same ten that NextLevel can advance from.
		// Level16Bool is not among them, so the next-level button stays in whatever state the
		// scene gives it after level 16.
		if (Level1Script.Level1Bool || Level2Script.Level2Bool || Level3Script.Level3Bool || Level4Script.Level4Bool || Level5Script.Level5Bool || Level6Script.Level6Bool || Level11Script.Level11Bool || Level12Script.Level12Bool || Level13Script.Level13Bool || Level14Script.Level14Bool) {

			NextLevelGO.SetActive (true);

		}
		// The second argument turns on test mode. MenuButton later calls Advertisement.Show, which
		// relies on this initialisation having been made on this screen.
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", true);

		// An orientation value of 1 switches the labels to the larger font and starts the
		// landscape clips on the two secret animations. Any other value, including an unset key,
		// leaves the scene's layout as it is.
		if (PlayerPrefs.GetInt ("orientation") == 1) {
			text1.fontSize = 60;
			text2.fontSize = 60;
			LevelDemonSecretAnim.Play ("landscapeKey2");
			LevelSecretAnim.Play ("landscapeKey");
		}

		// GetInt returns 0 for a missing key, so a player who never touched the recording setting
		// gets no replay button.
		if (PlayerPrefs.GetInt ("recordgame") == 0) {

			EveryplayButton.SetActive (false);

		}


		// Each true flag starts its own coroutine, and Start does not wait for it. The completion
		// panel chosen below is therefore active before the first award appears, since every
		// coroutine first waits 2 s.
		if (Level1Script.Level1Bool) {
			StartCoroutine (EndLevel1Enum ());


		}
		if (Level2Script.Level2Bool) {
			StartCoroutine (EndLevel2Enum ());

		}
		if (Level3Script.Level3Bool) {
			StartCoroutine (EndLevel3Enum ());

		}
		if (Level4Script.Level4Bool) {
			StartCoroutine (EndLevel4Enum ());


		}
		if (Level5Script.Level5Bool) {
			StartCoroutine (EndLevel5Enum ());


		}
		if (Level6Script.Level6Bool) {
			StartCoroutine (EndLevel6Enum ());


		}
		if (Level11Script.Level11Bool) {
			StartCoroutine (EndLevel11Enum ());


		}
		if (Level12Script.Level12Bool) {
			StartCoroutine (EndLevel12Enum ());


		}
		if (Level13Script.Level13Bool) {
			StartCoroutine (EndLevel13Enum ());


		}
		if (Level14Script.Level14Bool) {
			StartCoroutine (EndLevel14Enum ());


		}
		if (Level16Script.Level16Bool) {
			StartCoroutine (EndLevel16Enum ());


		}

		// Practice runs get the practice panel. The award coroutines still run in practice, but
		// each one skips the score step when DashPlayer.inPractice is true.
		if (DashPlayer.inPractice) {
			PracticeComplete.SetActive (true);
		} else {
			LevelComplete.SetActive (true);
		}

	}

	/// <summary>
	/// Advances from the finished level to the following one. The matching branch clears the
	/// current flag, sets the next level's flag, sets the timer flag, leaves practice mode, zeroes
	/// the tries counter and loads the next scene by build index. The branches are tested from
	/// level 14 down to level 1 because each branch sets a higher flag to true. Testing upward
	/// would let level 1's branch set Level2Bool and then satisfy the level 2 test in the same
	/// call. Example: with Level3Bool true, the tests for 14 down to 4 fail, the level 3 branch
	/// sets Level4Bool and loads index 6, and the tests for 2 and 1 then see false.
	/// </summary>
	public void NextLevel ()
	{

		if (Level14Script.Level14Bool) {

			// Every branch repeats this same reset. A new level's branch must go above the branch
			// of the level before it, to keep the descending order.
			TimerScript.setTimer = true;
			DashPlayer.inPractice = false;
			Level14Script.Level14Bool = false;

			Level16Script.Level16Bool = true;
			TriesCounter.countLoads = 0;
			// LoadScene only takes effect after the current frame, so the remaining tests below
			// still run in this call. With a single level flag set, all of them fail.
			SceneManager.LoadScene (18);


		}

		if (Level13Script.Level13Bool) {

			TimerScript.setTimer = true;
			DashPlayer.inPractice = false;
			Level13Script.Level13Bool = false;

			Level14Script.Level14Bool = true;
			TriesCounter.countLoads = 0;
			// The target build indices do not follow the level numbers one for one, so each branch
			// names its own scene index.
			SceneManager.LoadScene (16);


		}

		if (Level12Script.Level12Bool) {

			TimerScript.setTimer = true;
			DashPlayer.inPractice = false;
			Level12Script.Level12Bool = false;

			Level13Script.Level13Bool = true;
			TriesCounter.countLoads = 0;
			SceneManager.LoadScene (15);


		}

		if (Level11Script.Level11Bool) {

			TimerScript.setTimer = true;
			DashPlayer.inPractice = false;
			Level11Script.Level11Bool = false;

			Level12Script.Level12Bool = true;
			TriesCounter.countLoads = 0;
			SceneManager.LoadScene (14);


		}

		if (Level6Script.Level6Bool) {

			TimerScript.setTimer = true;
			DashPlayer.inPractice = false;
			Level6Script.Level6Bool = false;

			// After level 6 this chain goes straight to level 11. No branch here sets the flags
			// for levels 7 to 10.
			Level11Script.Level11Bool = true;
			TriesCounter.countLoads = 0;
			SceneManager.LoadScene (13);


		}

		if (Level5Script.Level5Bool) {

			TimerScript.setTimer = true;
			DashPlayer.inPractice = false;
			Level5Script.Level5Bool = false;

			Level6Script.Level6Bool = true;
			TriesCounter.countLoads = 0;
			// Level 5 leads to index 8, while level 6 leads to index 13. The gap in indices sits
			// between these two branches.
			SceneManager.LoadScene (8);


		}

		if (Level4Script.Level4Bool) {

			TimerScript.setTimer = true;
			DashPlayer.inPractice = false;
			Level4Script.Level4Bool = false;

			Level5Script.Level5Bool = true;
			TriesCounter.countLoads = 0;
			SceneManager.LoadScene (7);


		}

		if (Level3Script.Level3Bool) {

			TimerScript.setTimer = true;
			DashPlayer.inPractice = false;
			Level3Script.Level3Bool = false;

			Level4Script.Level4Bool = true;
			TriesCounter.countLoads = 0;
			SceneManager.LoadScene (6);


		}

		if (Level2Script.Level2Bool) {

			TimerScript.setTimer = true;
			DashPlayer.inPractice = false;
			Level2Script.Level2Bool = false;

			Level3Script.Level3Bool = true;
			TriesCounter.countLoads = 0;
			SceneManager.LoadScene (5);


		}

		if (Level1Script.Level1Bool) {

			TimerScript.setTimer = true;
			DashPlayer.inPractice = false;
			Level1Script.Level1Bool = false;

			Level2Script.Level2Bool = true;
			TriesCounter.countLoads = 0;
			// Level 1's branch is tested last. Whatever flag it sets can no longer be picked up by
			// a branch in this call.
			SceneManager.LoadScene (4);


		}

	}

	/// <summary>
	/// Tags the active Everyplay recording with the finished level's title, then stops the
	/// recording and plays back the last recording. If no level flag is true, the recording is
	/// still stopped and replayed, with no level metadata set by this method.
	/// </summary>
	public void ShareEveryplay ()
	{
		if (Level1Script.Level1Bool) {
			
			// The metadata key is "level" for every branch; only the title text changes.
			Everyplay.SetMetadata ("level", "Level 1 - Stereo Madness 2");
		}
		if (Level2Script.Level2Bool) {
			Everyplay.SetMetadata ("level", "Level 2 - Neon Lights");
		}
		if (Level3Script.Level3Bool) {
			Everyplay.SetMetadata ("level", "Level 3 - Level Up");
		}
		if (Level4Script.Level4Bool) {
			Everyplay.SetMetadata ("level", "Level 4 - Neglected Perfection");
		}
		if (Level5Script.Level5Bool) {
			Everyplay.SetMetadata ("level", "Level 5 - Xenogenesis");
		}
		if (Level6Script.Level6Bool) {
			Everyplay.SetMetadata ("level", "Level 6 - Time Lapse");
		}
		if (Level11Script.Level11Bool) {
			Everyplay.SetMetadata ("level", "Level 11 - Viper");
		}
		if (Level12Script.Level12Bool) {
			Everyplay.SetMetadata ("level", "Level 12 - Haunted");
		}
		if (Level13Script.Level13Bool) {
			Everyplay.SetMetadata ("level", "Level 13 - Pursuit");
		}
		if (Level14Script.Level14Bool) {
			Everyplay.SetMetadata ("level", "Level 14 - Genesis");
		}
		if (Level16Script.Level16Bool) {
			Everyplay.SetMetadata ("level", "Level 16 - Unarmed");
		}

		// Metadata is set before the recording is stopped, and playback is asked for only after
		// the stop call.
		Everyplay.StopRecording ();
		Everyplay.PlayLastRecording ();

	}

	/// <summary>
	/// On the first press, while Unlock74 is still 0, this starts the delayed unlock. It then opens
	/// the feed dialog in the same call. The URL therefore opens right away, and the unlock appears
	/// 0.2 s later.
	/// </summary>
	public void FacebookButton ()
	{

		if (PlayerPrefs.GetInt ("Unlock74") == 0) {

			StartCoroutine (facebookLevelEnum ());

		}

		ShareToFacebook(linkParameter,nameParameter,captionParameter,descriptionParameter,pictureParameter,redirectParameter);

	}

	/// <summary>
	/// Waits 0.2 s, then plays the power-up sound and spawns the Unlock74 prefab at local offset
	/// (0, 1.1, -3.9) under the level-complete object. It then marks Unlock74 claimed and adds 2 to
	/// CharactersUnlocked, where each award unlock adds 1. Example: a CharactersUnlocked of 5
	/// becomes 7.
	/// </summary>
	IEnumerator facebookLevelEnum ()
	{

		yield return new WaitForSeconds (0.2f);

		AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayPowerUp ();

		GameObject prefab = Resources.Load ("Unlocks/Unlock74") as GameObject;

		// The offset becomes a local position once SetParent keeps local values. The share unlock
		// therefore sits away from the origin, where the award unlocks appear.
		GameObject instance = Instantiate (prefab, new Vector3 (0.0f, 1.1f, -3.9f), transform.rotation);
		instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

		// Once this key is 1, FacebookButton stops starting this coroutine. The key is written
		// only after the 0.2 s wait, not at the moment of the button press.
		PlayerPrefs.SetInt ("Unlock74", 1);

		// This reads the current count and writes it back plus 2 in one step, with no wait in
		// between.
		PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 2);

	}

	void ShareToFacebook(string linkParameter, string nameParameter, string captionParameter, string descriptionParameter, string pictureParameter, string redirectParameter)
	{

		Application.OpenURL(FACEBOOK_URL + "?app_id=" + FACEBOOK_APP_ID +
			"&link=" + WWW.EscapeURL(linkParameter) +
			"&name=" + WWW.EscapeURL(nameParameter) +
			"&caption=" + WWW.EscapeURL(captionParameter) +
			"&description=" + WWW.EscapeURL(descriptionParameter) +
			"&picture=" + WWW.EscapeURL(pictureParameter) +
			"&redirect_uri=" + WWW.EscapeURL(redirectParameter));
	}

	/// <summary>
	/// On the first press, while Unlock28 is still 0, this starts the delayed tweet unlock. It then
	/// opens a tweet intent whose text names the finished level. With no level flag set, the unlock
	/// can still start, but no URL is opened.
	/// </summary>
	public void ShareTwitter ()
	{

		// This guard reads the key at press time. The coroutine writes it only after its own 0.2 s
		// wait.
		if (PlayerPrefs.GetInt ("Unlock28") == 0) {

			StartCoroutine (tweetLevelEnum ());

		}

		// Each level has its own prebuilt message containing the level title, a store link and the
		// hashtag. Only the text value carries content; url and related are sent as escaped empty
		// strings, and lang is fixed to "en".
		if (Level1Script.Level1Bool) {
			Application.OpenURL(Address +
				"?text=" + WWW.EscapeURL("OMG! I just beat Level 1 - Stereo Madness 2 in Dashy Square! https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite #dashysquare @dashysquare") +  
				"&amp;url=" + WWW.EscapeURL(string.Empty) +
				"&amp;related=" + WWW.EscapeURL(string.Empty) +
				"&amp;lang=" + WWW.EscapeURL("en"));
		}


		// Every branch is an independent if. If more than one level flag were true, one tweet URL
		// would be opened for each of them.
		if (Level2Script.Level2Bool) {
			Application.OpenURL(Address +
				"?text=" + WWW.EscapeURL("OMG! I just beat Level 2 - Neon Lights in Dashy Square! https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite #dashysquare @dashysquare") +  
				"&amp;url=" + WWW.EscapeURL(string.Empty) +
				"&amp;related=" + WWW.EscapeURL(string.Empty) +
				"&amp;lang=" + WWW.EscapeURL("en"));
		}

		if (Level3Script.Level3Bool) {
			Application.OpenURL(Address +
				"?text=" + WWW.EscapeURL("OMG! I just beat Level 3 - Level Up in Dashy Square! https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite #dashysquare @dashysquare") +  
				"&amp;url=" + WWW.EscapeURL(string.Empty) +
				"&amp;related=" + WWW.EscapeURL(string.Empty) +
				"&amp;lang=" + WWW.EscapeURL("en"));
		}

		if (Level4Script.Level4Bool) {
			Application.OpenURL(Address +
				"?text=" + WWW.EscapeURL("OMG! I just beat Level 4 - Neglected Perfection in Dashy Square! https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite #dashysquare @dashysquare") +  
				"&amp;url=" + WWW.EscapeURL(string.Empty) +
				"&amp;related=" + WWW.EscapeURL(string.Empty) +
				"&amp;lang=" + WWW.EscapeURL("en"));
		}

		if (Level5Script.Level5Bool) {
			Application.OpenURL(Address +
				"?text=" + WWW.EscapeURL("OMG! I just beat Level 5 - Xenogenesis in Dashy Square! https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite #dashysquare @dashysquare") +  
				"&amp;url=" + WWW.EscapeURL(string.Empty) +
				"&amp;related=" + WWW.EscapeURL(string.Empty) +
				"&amp;lang=" + WWW.EscapeURL("en"));
		}

		if (Level6Script.Level6Bool) {
			Application.OpenURL(Address +
				"?text=" + WWW.EscapeURL("OMG! I just beat Level 6 - Time Lapse in Dashy Square! https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite #dashysquare @dashysquare") +  
				"&amp;url=" + WWW.EscapeURL(string.Empty) +
				"&amp;related=" + WWW.EscapeURL(string.Empty) +
				"&amp;lang=" + WWW.EscapeURL("en"));
		}

		if (Level11Script.Level11Bool) {
			Application.OpenURL(Address +
				"?text=" + WWW.EscapeURL("OMG! I just beat Level 11 - Viper in Dashy Square! https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite #dashysquare @dashysquare") +  
				"&amp;url=" + WWW.EscapeURL(string.Empty) +
				"&amp;related=" + WWW.EscapeURL(string.Empty) +
				"&amp;lang=" + WWW.EscapeURL("en"));
		}

		if (Level12Script.Level12Bool) {
			Application.OpenURL(Address +
				"?text=" + WWW.EscapeURL("OMG! I just beat Level 12 - Haunted in Dashy Square! https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite #dashysquare @dashysquare") +  
				"&amp;url=" + WWW.EscapeURL(string.Empty) +
				"&amp;related=" + WWW.EscapeURL(string.Empty) +
				"&amp;lang=" + WWW.EscapeURL("en"));
		}

		if (Level13Script.Level13Bool) {
			Application.OpenURL(Address +
				"?text=" + WWW.EscapeURL("OMG! I just beat Level 13 - Pursuit in Dashy Square! https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite #dashysquare @dashysquare") +  
				"&amp;url=" + WWW.EscapeURL(string.Empty) +
				"&amp;related=" + WWW.EscapeURL(string.Empty) +
				"&amp;lang=" + WWW.EscapeURL("en"));
		}

		if (Level14Script.Level14Bool) {
			Application.OpenURL(Address +
				"?text=" + WWW.EscapeURL("OMG! I just beat Level 14 - Genesis in Dashy Square! https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite #dashysquare @dashysquare") +  
				"&amp;url=" + WWW.EscapeURL(string.Empty) +
				"&amp;related=" + WWW.EscapeURL(string.Empty) +
				"&amp;lang=" + WWW.EscapeURL("en"));
		}

		// Level 16 has a tweet branch and an Everyplay title, even though NextLevel has no branch
		// for it.
		if (Level16Script.Level16Bool) {
			Application.OpenURL(Address +
				"?text=" + WWW.EscapeURL("OMG! I just beat Level 16 - Unarmed in Dashy Square! https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite #dashysquare @dashysquare") +  
				"&amp;url=" + WWW.EscapeURL(string.Empty) +
				"&amp;related=" + WWW.EscapeURL(string.Empty) +
				"&amp;lang=" + WWW.EscapeURL("en"));
		}

	}


	//AFTER LEVEL COMPLETE------------------------------------------------------------


	IEnumerator EndLevel1Enum ()
	{

		// The first 2 s wait lets the completion panel show before any award. The level score is
		// added only outside practice and only while Level1Level is still 0. Example: a Level of
		// 10 becomes 12 and Level1Level becomes 1, so a later clear of level 1 adds nothing. Each
		// award block then runs only if its key was set to 1 elsewhere, and it ends with its own 2
		// s wait, so awards appear one after another. Example: with Complete and Secret set, they
		// show at 2 s and 4 s, and the coroutine ends at 6 s.
		yield return new WaitForSeconds (2.0f);

		if (PlayerPrefs.GetInt ("Level1Level") == 0 && !DashPlayer.inPractice) {
			// The Level value is read and written back in the same step. The per-level marker
			// written next is what stops a second addition.
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 2);
			PlayerPrefs.SetInt ("Level1Level", 1);
		}

		// The sound, animation and badge play on every visit while this key is 1. The character
		// unlock inside runs once, guarded by its own Unlock key.
		if (PlayerPrefs.GetInt ("Level1Complete") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelCompleteAnim.Play ();

			LevelCompleteImage.sprite = LevelCompleteSprite01;

			if (PlayerPrefs.GetInt ("Unlock6") == 0) {

				// The count is raised, the prefab spawned and the key marked all in the same
				// frame, with no yield between them.
				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				// The path is looked up relative to a Resources folder in the project. The prefab
				// name and the PlayerPrefs key share the same text.
				GameObject prefab = Resources.Load ("Unlocks/Unlock6") as GameObject;

				// After SetParent with local values kept, Vector3.zero places the unlock at the
				// origin of the level-complete object.
				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				// Writing 1 here is what makes every later visit skip this unlock block while
				// still showing the badge.
				PlayerPrefs.SetInt ("Unlock6", 1);
			}

			// WaitForSeconds counts scaled time, so this sequence stalls while Time.timeScale is
			// 0.
			yield return new WaitForSeconds (2.0f);

		}
		// The Attempt badge uses the same tier sprite as the Complete badge, but it has its own
		// image, animation and unlock key.
		if (PlayerPrefs.GetInt ("Level1Attempt") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelAttemptAnim.Play ();

			LevelAttemptImage.sprite = LevelCompleteSprite01;

			if (PlayerPrefs.GetInt ("Unlock7") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock7") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock7", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		// The Practice award is keyed by Level1Practice, not by DashPlayer.inPractice, so it shows
		// on any visit once that key is 1.
		if (PlayerPrefs.GetInt ("Level1Practice") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelPracticeAnim.Play ();

			LevelPracticeImage.sprite = LevelCompleteSprite01;

			if (PlayerPrefs.GetInt ("Unlock5") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock5") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock5", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		// The secret badge always uses LevelSecretSprite. Level 1 ties it to Unlock8.
		if (PlayerPrefs.GetInt ("Level1Secret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelSecretAnim.Play ();

			LevelSecretImage.sprite = LevelSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock8") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock8") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock8", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		// The demon secret award comes last in the sequence, so with all five keys set it appears
		// at 10 s and the coroutine ends at 12 s.
		if (PlayerPrefs.GetInt ("Level1DemonSecret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelDemonSecretAnim.Play ();

			LevelDemonSecretImage.sprite = LevelDemonSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock63") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock63") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock63", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

	}


	/// <summary>
	/// Follows the same sequence as the level 1 coroutine, with level 2 keys, the tier 01 sprite
	/// and unlocks 10, 11, 9, 12 and 64 in award order.
	/// </summary>
	IEnumerator EndLevel2Enum ()
	{
		yield return new WaitForSeconds (2.0f);

		if (PlayerPrefs.GetInt ("Level2Level") == 0 && !DashPlayer.inPractice) {
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 2);
			// This writes 2 rather than 1. The guard above only tests for 0, so any non-zero value
			// keeps the score from being added again.
			PlayerPrefs.SetInt ("Level2Level", 2);
		}

		if (PlayerPrefs.GetInt ("Level2Complete") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelCompleteAnim.Play ();

			LevelCompleteImage.sprite = LevelCompleteSprite01;

			// Each unlock number is tied to one award of one level. Reusing a number elsewhere
			// would make that award see it as already claimed.
			if (PlayerPrefs.GetInt ("Unlock10") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock10") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock10", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		if (PlayerPrefs.GetInt ("Level2Attempt") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelAttemptAnim.Play ();

			LevelAttemptImage.sprite = LevelCompleteSprite01;

			if (PlayerPrefs.GetInt ("Unlock11") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock11") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock11", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		if (PlayerPrefs.GetInt ("Level2Practice") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelPracticeAnim.Play ();

			LevelPracticeImage.sprite = LevelCompleteSprite01;

			if (PlayerPrefs.GetInt ("Unlock9") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock9") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock9", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level2Secret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelSecretAnim.Play ();

			LevelSecretImage.sprite = LevelSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock12") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock12") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock12", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level2DemonSecret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelDemonSecretAnim.Play ();

			LevelDemonSecretImage.sprite = LevelDemonSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock64") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock64") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock64", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

	}

	/// <summary>
	/// Level 3 adds 4 to Level on the first non-practice clear, uses the tier 02 sprite and checks
	/// unlocks 14, 15, 13, 16 and 65.
	/// </summary>
	IEnumerator EndLevel3Enum ()
	{
		yield return new WaitForSeconds (2.0f);

		if (PlayerPrefs.GetInt ("Level3Level") == 0 && !DashPlayer.inPractice) {
			// Example: a Level of 12 becomes 16, and Level3Level becomes 1.
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 4);
			PlayerPrefs.SetInt ("Level3Level", 1);
		}

		if (PlayerPrefs.GetInt ("Level3Complete") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelCompleteAnim.Play ();

			LevelCompleteImage.sprite = LevelCompleteSprite02;

			if (PlayerPrefs.GetInt ("Unlock14") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock14") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock14", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		// The Attempt award always runs after the Complete award's wait, whether or not the
		// Complete block ran.
		if (PlayerPrefs.GetInt ("Level3Attempt") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelAttemptAnim.Play ();

			LevelAttemptImage.sprite = LevelCompleteSprite02;

			if (PlayerPrefs.GetInt ("Unlock15") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock15") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock15", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		if (PlayerPrefs.GetInt ("Level3Practice") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelPracticeAnim.Play ();

			LevelPracticeImage.sprite = LevelCompleteSprite02;

			if (PlayerPrefs.GetInt ("Unlock13") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock13") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock13", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level3Secret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelSecretAnim.Play ();

			LevelSecretImage.sprite = LevelSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock16") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock16") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock16", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level3DemonSecret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelDemonSecretAnim.Play ();

			LevelDemonSecretImage.sprite = LevelDemonSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock65") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock65") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock65", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

	}

	/// <summary>
	/// Level 4 matches level 3's score step of 4 and its tier 02 sprite, with unlocks 18, 19, 17,
	/// 20 and 66.
	/// </summary>
	IEnumerator EndLevel4Enum ()
	{
		yield return new WaitForSeconds (2.0f);

		if (PlayerPrefs.GetInt ("Level4Level") == 0 && !DashPlayer.inPractice) {
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 4);
			PlayerPrefs.SetInt ("Level4Level", 1);
		}

		if (PlayerPrefs.GetInt ("Level4Complete") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelCompleteAnim.Play ();

			LevelCompleteImage.sprite = LevelCompleteSprite02;

			if (PlayerPrefs.GetInt ("Unlock18") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock18") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock18", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		// If the Complete key is 0, this block starts right after the first 2 s wait instead of 2
		// s later.
		if (PlayerPrefs.GetInt ("Level4Attempt") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelAttemptAnim.Play ();

			LevelAttemptImage.sprite = LevelCompleteSprite02;

			if (PlayerPrefs.GetInt ("Unlock19") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock19") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock19", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		if (PlayerPrefs.GetInt ("Level4Practice") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelPracticeAnim.Play ();

			LevelPracticeImage.sprite = LevelCompleteSprite02;

			if (PlayerPrefs.GetInt ("Unlock17") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock17") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock17", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level4Secret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelSecretAnim.Play ();

			LevelSecretImage.sprite = LevelSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock20") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock20") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock20", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level4DemonSecret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelDemonSecretAnim.Play ();

			LevelDemonSecretImage.sprite = LevelDemonSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock66") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock66") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock66", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

	}

	/// <summary>
	/// Level 5 adds 6 on the first non-practice clear, uses the tier 03 sprite and checks unlocks
	/// 22, 23, 21, 24 and 67.
	/// </summary>
	IEnumerator EndLevel5Enum ()
	{
		yield return new WaitForSeconds (2.0f);

		if (PlayerPrefs.GetInt ("Level5Level") == 0 && !DashPlayer.inPractice) {
			// Example: a Level of 16 becomes 22.
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 6);
			PlayerPrefs.SetInt ("Level5Level", 1);
		}

		if (PlayerPrefs.GetInt ("Level5Complete") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelCompleteAnim.Play ();

			LevelCompleteImage.sprite = LevelCompleteSprite03;

			if (PlayerPrefs.GetInt ("Unlock22") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock22") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock22", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		// Only the blocks whose keys equal 1 add waits. A level with no keys set ends right after
		// the score step.
		if (PlayerPrefs.GetInt ("Level5Attempt") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelAttemptAnim.Play ();

			LevelAttemptImage.sprite = LevelCompleteSprite03;

			if (PlayerPrefs.GetInt ("Unlock23") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock23") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock23", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		if (PlayerPrefs.GetInt ("Level5Practice") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelPracticeAnim.Play ();

			LevelPracticeImage.sprite = LevelCompleteSprite03;

			if (PlayerPrefs.GetInt ("Unlock21") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock21") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock21", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level5Secret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelSecretAnim.Play ();

			LevelSecretImage.sprite = LevelSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock24") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock24") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock24", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level5DemonSecret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelDemonSecretAnim.Play ();

			LevelDemonSecretImage.sprite = LevelDemonSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock67") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock67") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock67", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

	}

	/// <summary>
	/// Level 6 matches level 5's score step of 6 and its tier 03 sprite, with unlocks 30, 31, 29,
	/// 32 and 68.
	/// </summary>
	IEnumerator EndLevel6Enum ()
	{
		yield return new WaitForSeconds (2.0f);

		if (PlayerPrefs.GetInt ("Level6Level") == 0 && !DashPlayer.inPractice) {
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 6);
			PlayerPrefs.SetInt ("Level6Level", 1);
		}

		if (PlayerPrefs.GetInt ("Level6Complete") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelCompleteAnim.Play ();

			LevelCompleteImage.sprite = LevelCompleteSprite03;

			if (PlayerPrefs.GetInt ("Unlock30") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock30") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock30", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		// Unlock numbers within a level are not in award order; the Practice unlock is the lowest
		// of the first three.
		if (PlayerPrefs.GetInt ("Level6Attempt") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelAttemptAnim.Play ();

			LevelAttemptImage.sprite = LevelCompleteSprite03;

			if (PlayerPrefs.GetInt ("Unlock31") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock31") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock31", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		if (PlayerPrefs.GetInt ("Level6Practice") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelPracticeAnim.Play ();

			LevelPracticeImage.sprite = LevelCompleteSprite03;

			if (PlayerPrefs.GetInt ("Unlock29") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock29") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock29", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level6Secret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelSecretAnim.Play ();

			LevelSecretImage.sprite = LevelSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock32") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock32") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock32", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level6DemonSecret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelDemonSecretAnim.Play ();

			LevelDemonSecretImage.sprite = LevelDemonSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock68") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock68") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock68", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

	}

	/// <summary>
	/// Level 11 adds 8 on the first non-practice clear, uses the tier 04 sprite and checks unlocks
	/// 60, 61, 59, 62 and 73.
	/// </summary>
	IEnumerator EndLevel11Enum ()
	{
		yield return new WaitForSeconds (2.0f);

		if (PlayerPrefs.GetInt ("Level11Level") == 0 && !DashPlayer.inPractice) {
			// Example: a Level of 20 becomes 28, and later clears of level 11 leave it there.
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 8);
			PlayerPrefs.SetInt ("Level11Level", 1);
		}

		if (PlayerPrefs.GetInt ("Level11Complete") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelCompleteAnim.Play ();

			LevelCompleteImage.sprite = LevelCompleteSprite04;

			if (PlayerPrefs.GetInt ("Unlock60") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock60") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock60", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		if (PlayerPrefs.GetInt ("Level11Attempt") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelAttemptAnim.Play ();

			LevelAttemptImage.sprite = LevelCompleteSprite04;

			if (PlayerPrefs.GetInt ("Unlock61") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock61") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock61", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		if (PlayerPrefs.GetInt ("Level11Practice") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelPracticeAnim.Play ();

			LevelPracticeImage.sprite = LevelCompleteSprite04;

			if (PlayerPrefs.GetInt ("Unlock59") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock59") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock59", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level11Secret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelSecretAnim.Play ();

			LevelSecretImage.sprite = LevelSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock62") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock62") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock62", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		// The demon secret unlock for level 11 uses 73, apart from the 59 to 62 range used by its
		// other awards.
		if (PlayerPrefs.GetInt ("Level11DemonSecret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelDemonSecretAnim.Play ();

			LevelDemonSecretImage.sprite = LevelDemonSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock73") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock73") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock73", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

	}

	/// <summary>
	/// Level 12 adds 12 on the first non-practice clear, uses the tier 05 sprite and checks unlocks
	/// 80, 81, 79, 82 and 83.
	/// </summary>
	IEnumerator EndLevel12Enum ()
	{
		yield return new WaitForSeconds (2.0f);

		if (PlayerPrefs.GetInt ("Level12Level") == 0 && !DashPlayer.inPractice) {
			// Example: a Level of 28 becomes 40.
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 12);
			PlayerPrefs.SetInt ("Level12Level", 1);
		}

		if (PlayerPrefs.GetInt ("Level12Complete") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelCompleteAnim.Play ();

			LevelCompleteImage.sprite = LevelCompleteSprite05;

			if (PlayerPrefs.GetInt ("Unlock80") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock80") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock80", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		// When the unlock key is already 1, only the sound, animation, sprite and 2 s wait run for
		// this award.
		if (PlayerPrefs.GetInt ("Level12Attempt") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelAttemptAnim.Play ();

			LevelAttemptImage.sprite = LevelCompleteSprite05;

			if (PlayerPrefs.GetInt ("Unlock81") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock81") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock81", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		if (PlayerPrefs.GetInt ("Level12Practice") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelPracticeAnim.Play ();

			LevelPracticeImage.sprite = LevelCompleteSprite05;

			if (PlayerPrefs.GetInt ("Unlock79") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock79") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock79", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level12Secret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelSecretAnim.Play ();

			LevelSecretImage.sprite = LevelSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock82") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock82") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock82", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level12DemonSecret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelDemonSecretAnim.Play ();

			LevelDemonSecretImage.sprite = LevelDemonSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock83") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock83") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock83", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

	}

	/// <summary>
	/// Level 13 matches level 12's score step of 12 and its tier 05 sprite, with unlocks 85, 86,
	/// 84, 87 and 88.
	/// </summary>
	IEnumerator EndLevel13Enum ()
	{
		yield return new WaitForSeconds (2.0f);

		if (PlayerPrefs.GetInt ("Level13Level") == 0 && !DashPlayer.inPractice) {
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 12);
			PlayerPrefs.SetInt ("Level13Level", 1);
		}

		if (PlayerPrefs.GetInt ("Level13Complete") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelCompleteAnim.Play ();

			LevelCompleteImage.sprite = LevelCompleteSprite05;

			if (PlayerPrefs.GetInt ("Unlock85") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock85") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock85", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		// All five award blocks write to the same shared images and animations, so only the sprite
		// set by each level's coroutine is ever shown for this level.
		if (PlayerPrefs.GetInt ("Level13Attempt") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelAttemptAnim.Play ();

			LevelAttemptImage.sprite = LevelCompleteSprite05;

			if (PlayerPrefs.GetInt ("Unlock86") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock86") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock86", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		if (PlayerPrefs.GetInt ("Level13Practice") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelPracticeAnim.Play ();

			LevelPracticeImage.sprite = LevelCompleteSprite05;

			if (PlayerPrefs.GetInt ("Unlock84") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock84") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock84", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level13Secret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelSecretAnim.Play ();

			LevelSecretImage.sprite = LevelSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock87") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock87") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock87", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level13DemonSecret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelDemonSecretAnim.Play ();

			LevelDemonSecretImage.sprite = LevelDemonSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock88") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock88") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock88", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

	}

	/// <summary>
	/// Level 14 adds 8 on the first non-practice clear, uses the tier 04 sprite and checks unlocks
	/// 90, 91, 89, 92 and 93.
	/// </summary>
	IEnumerator EndLevel14Enum ()
	{
		yield return new WaitForSeconds (2.0f);

		if (PlayerPrefs.GetInt ("Level14Level") == 0 && !DashPlayer.inPractice) {
			// Example: a Level of 40 becomes 48, and Level14Level becomes 1.
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 8);
			PlayerPrefs.SetInt ("Level14Level", 1);
		}

		if (PlayerPrefs.GetInt ("Level14Complete") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelCompleteAnim.Play ();

			LevelCompleteImage.sprite = LevelCompleteSprite04;

			if (PlayerPrefs.GetInt ("Unlock90") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock90") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock90", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		if (PlayerPrefs.GetInt ("Level14Attempt") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelAttemptAnim.Play ();

			LevelAttemptImage.sprite = LevelCompleteSprite04;

			if (PlayerPrefs.GetInt ("Unlock91") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock91") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock91", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		if (PlayerPrefs.GetInt ("Level14Practice") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelPracticeAnim.Play ();

			LevelPracticeImage.sprite = LevelCompleteSprite04;

			if (PlayerPrefs.GetInt ("Unlock89") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock89") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock89", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level14Secret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelSecretAnim.Play ();

			LevelSecretImage.sprite = LevelSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock92") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock92") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock92", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level14DemonSecret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelDemonSecretAnim.Play ();

			LevelDemonSecretImage.sprite = LevelDemonSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock93") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock93") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock93", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

	}

	/// <summary>
	/// Level 16 adds 6 on the first non-practice clear, uses the tier 03 sprite and checks unlocks
	/// 102, 103, 101, 104 and 105.
	/// </summary>
	IEnumerator EndLevel16Enum ()
	{
		yield return new WaitForSeconds (2.0f);

		if (PlayerPrefs.GetInt ("Level16Level") == 0 && !DashPlayer.inPractice) {
			// Example: a Level of 48 becomes 54.
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 6);
			PlayerPrefs.SetInt ("Level16Level", 1);
		}

		if (PlayerPrefs.GetInt ("Level16Complete") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelCompleteAnim.Play ();

			LevelCompleteImage.sprite = LevelCompleteSprite03;

			if (PlayerPrefs.GetInt ("Unlock102") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock102") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock102", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		if (PlayerPrefs.GetInt ("Level16Attempt") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelAttemptAnim.Play ();

			LevelAttemptImage.sprite = LevelCompleteSprite03;

			if (PlayerPrefs.GetInt ("Unlock103") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock103") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock103", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}
		if (PlayerPrefs.GetInt ("Level16Practice") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelPracticeAnim.Play ();

			LevelPracticeImage.sprite = LevelCompleteSprite03;

			if (PlayerPrefs.GetInt ("Unlock101") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock101") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock101", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		if (PlayerPrefs.GetInt ("Level16Secret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelSecretAnim.Play ();

			LevelSecretImage.sprite = LevelSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock104") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock104") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock104", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

		// Reaching this block takes between 2 s and 10 s of waits, depending on how many earlier
		// keys for level 16 are 1.
		if (PlayerPrefs.GetInt ("Level16DemonSecret") == 1) {

			AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayAwardSound ();
			LevelDemonSecretAnim.Play ();

			LevelDemonSecretImage.sprite = LevelDemonSecretSprite;

			if (PlayerPrefs.GetInt ("Unlock105") == 0) {

				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

				GameObject prefab = Resources.Load ("Unlocks/Unlock105") as GameObject;

				GameObject instance = Instantiate (prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt ("Unlock105", 1);
			}

			yield return new WaitForSeconds (2.0f);

		}

	}

	/// <summary>
	/// Returns to the scene at build index 1 after clearing all the shared static state this screen
	/// knows about and showing an ad. The timer is both stopped and zeroed here, whereas NextLevel
	/// only sets setTimer to true.
	/// </summary>
	public void MenuButton ()
	{

		TimerScript.setTimer = false;
		TimerScript.timer = 0;

		// Both secret key flags and practice mode are cleared, so the next level starts without a
		// carried-over key or practice state.
		DashPlayer.secretDemonKeyBool = false;

		DashPlayer.inPractice = false;

		DashPlayer.secretKeyBool = false;

		// Every level flag is cleared, not only the one just played, so no flag survives into the
		// menu.
		if (Level1Script.Level1Bool) {
			Level1Script.Level1Bool = false;
		}

		if (Level2Script.Level2Bool) {
			Level2Script.Level2Bool = false;
		}

		if (Level3Script.Level3Bool) {
			Level3Script.Level3Bool = false;
		}

		if (Level4Script.Level4Bool) {
			Level4Script.Level4Bool = false;
		}

		if (Level5Script.Level5Bool) {
			Level5Script.Level5Bool = false;
		}

		if (Level6Script.Level6Bool) {
			Level6Script.Level6Bool = false;
		}

		if (Level11Script.Level11Bool) {
			Level11Script.Level11Bool = false;
		}

		if (Level12Script.Level12Bool) {
			Level12Script.Level12Bool = false;
		}

		if (Level13Script.Level13Bool) {
			Level13Script.Level13Bool = false;
		}

		if (Level14Script.Level14Bool) {
			Level14Script.Level14Bool = false;
		}

		if (Level16Script.Level16Bool) {
			Level16Script.Level16Bool = false;
		}


		// The tries counter is zeroed on every exit path: NextLevel, MenuButton and RestartButton.
		TriesCounter.countLoads = 0;

		// The ad is requested before the scene change, which itself takes effect only after the
		// current frame.
		Advertisement.Show ();

		SceneManager.LoadScene (1);

	}

	/// <summary>
	/// Reloads the active scene by its build index with practice mode off, both key flags cleared
	/// and the tries counter zeroed. The level flags and TimerScript values are not touched here.
	/// </summary>
	public void RestartButton ()
	{

		if (DashPlayer.inPractice) {
			
			DashPlayer.inPractice = false;

		}

		TriesCounter.countLoads = 0;

		if (DashPlayer.secretKeyBool) {
			
			DashPlayer.secretKeyBool = false;

		}

		if (DashPlayer.secretDemonKeyBool) {
			
			DashPlayer.secretDemonKeyBool = false;

		}

		// Using the active scene's own build index means this works unchanged for every level
		// scene.
		SceneManager.LoadScene (SceneManager.GetActiveScene ().buildIndex);

	}

	/// <summary>
	/// Waits 0.2 s, then plays the power-up sound and spawns Unlock28 at the same local offset as
	/// the feed unlock. It then marks Unlock28 claimed and adds 1 to CharactersUnlocked. Example: a
	/// CharactersUnlocked of 5 becomes 6.
	/// </summary>
	IEnumerator tweetLevelEnum ()
	{

		yield return new WaitForSeconds (0.2f);

		AUDIOgameObject.GetComponent<PlayAudioDash> ().PlayPowerUp ();

		GameObject prefab = Resources.Load ("Unlocks/Unlock28") as GameObject;

		GameObject instance = Instantiate (prefab, new Vector3 (0.0f, 1.1f, -3.9f), transform.rotation);
		instance.transform.SetParent (LEVELCOMPLETEgameObject.transform, false);

		// Once this key is 1, ShareTwitter no longer starts this coroutine, but the tweet URL
		// still opens on every press.
		PlayerPrefs.SetInt ("Unlock28", 1);

		PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);

	}

}
