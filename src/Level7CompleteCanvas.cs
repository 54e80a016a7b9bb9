/*
 * Runs the end-of-level screen for a group of levels. On Start it reads static per-level flags
 * that are set elsewhere to learn which level just finished, then starts a coroutine that reveals
 * each earned badge in turn and grants any character unlock not yet stored in PlayerPrefs. Buttons
 * on the canvas call NextLevel, MenuButton, RestartButton and the share methods; NextLevel and
 * MenuButton rewrite those same static flags before loading another scene, and the next scene
 * learns its level from them. Progress lives in PlayerPrefs, and each grant checks its own key
 * first so a repeat visit does not award twice. Sharing opens a Twitter or Facebook web page, and
 * the first share of each kind also grants a one-time unlock.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System;


/// <summary>
/// The reveal coroutines and share unlocks use AUDIOgameObject, the five animations and images, and
/// LEVELCOMPLETEgameObject without null checks, so these Inspector references must be assigned for
/// every level that can reach this screen.
/// </summary>
public class Level7CompleteCanvas : MonoBehaviour 
{

    /// <summary>
    /// Only touched in Start, where landscape orientation raises its font size to 60.
    /// </summary>
    public Text text1;

    public GameObject LB;
    public GameObject RB;

    public GameObject X;
    public GameObject Y;

    public GameObject EveryplayButton;

    /// <summary>
    /// Five badge slots. The reveal coroutines fix which achievement drives which slot: wave1 uses
    /// the practice slot, wave2 the complete slot, wave3 the attempt slot, then the secret and
    /// demon secret slots.
    /// </summary>
    public Animation LevelCompleteAnim;
    public Animation LevelAttemptAnim;
    public Animation LevelPracticeAnim;
    public Animation LevelSecretAnim;
    public Animation LevelDemonSecretAnim;

    /// <summary>
    /// One sprite is shared by all three wave badges, while the two secret badges each get their
    /// own sprite below.
    /// </summary>
    public Sprite LevelCompleteSprite04;
    public Sprite LevelSecretSprite;
    public Sprite LevelDemonSecretSprite;

    public Image LevelCompleteImage;
    public Image LevelAttemptImage;
    public Image LevelPracticeImage;
    public Image LevelSecretImage;
    public Image LevelDemonSecretImage;

    /// <summary>
    /// Must carry a PlayAudioDash component, which is looked up with GetComponent on every award
    /// and unlock.
    /// </summary>
    public GameObject AUDIOgameObject;

    /// <summary>
    /// Parent for every spawned unlock popup. The popups are attached with worldPositionStays
    /// false, so the position passed to Instantiate ends up as a local offset under this object.
    /// </summary>
    public GameObject LEVELCOMPLETEgameObject;

	/// <summary>
	/// Base endpoint for the tweet intent page; ShareTwitter appends the query string to it.
	/// </summary>
	private const string Address = "http://twitter.com/intent/tweet";

	/// <summary>
	/// Sent as the app_id query parameter of the feed dialog that ShareToFacebook opens.
	/// </summary>
	private const string FACEBOOK_APP_ID = "YOUR_FACEBOOK_APP_ID";
	private const string FACEBOOK_URL = "http://www.facebook.com/dialog/feed";


    public GameObject everyplayGameObject;

    /// <summary>
    /// Stays in whatever state the scene saved it in unless Start activates it for one of levels 7
    /// to 10.
    /// </summary>
    public GameObject NextLevelGO;

	/// <summary>
	/// These six share fields are passed unchanged to ShareToFacebook, which URL-escapes each one
	/// into its own query parameter.
	/// </summary>
	private string linkParameter = "https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite";
	private string nameParameter = "BEST GAME EVER! Dashy Square is an open riff in the Geometry Dash formula, mixing up side scrolling platforming with gravity shifts, screen flips and awesome music!";
	private string captionParameter = "Download for Free!";
	private string descriptionParameter = "Simple touch to play rhythm-based gameplay with awesome electronic music from TheFatRat, F-777 and more!";
	private string pictureParameter = "http://nebula.wsimg.com/e65f515e2e4a3bf24a52328b86f83371?AccessKeyId=YOUR_ACCESS_KEY_ID&disposition=0&alloworigin=1";
	private string redirectParameter = "http://www.facebook.com/";


    /// <summary>
    /// Moves to the next level by rewriting the static level flags, then loads the next scene by
    /// build index. The checks run from the highest level down so that the flag each block sets is
    /// never seen by a later check. Example: with Level8Bool true, the Level10 and Level9 checks
    /// fail, the Level8 block clears Level8Bool, sets Level9Bool and loads scene 11, and the Level7
    /// check then fails. In ascending order, setting Level8Bool in the Level7 block would have
    /// fired the Level8 block as well.
    /// </summary>
    public void NextLevel()
	{
		// Level 10 hands off to level 15 rather than level 11, so it loads build index 17 and sets
		// Level15Bool.
		if (Level10Script.Level10Bool)
		{
            // Static fields survive SceneManager.LoadScene, so the timer and practice values set
            // here carry into the scene that loads next.
            TimerScript.setTimer = true;
            DashPlayer.inPractice = false;
			Level10Script.Level10Bool = false;
			Level15Script.Level15Bool = true;
            SceneManager.LoadScene(17);
		}

		if (Level9Script.Level9Bool)
        {
            TimerScript.setTimer = true;
            DashPlayer.inPractice = false;
            Level9Script.Level9Bool = false;
			Level10Script.Level10Bool = true;
            SceneManager.LoadScene(12);
        }

        if (Level8Script.Level8Bool)
        {
            TimerScript.setTimer = true;
            DashPlayer.inPractice = false;
            Level8Script.Level8Bool = false;
            Level9Script.Level9Bool = true;
            SceneManager.LoadScene(11);
        }

        if (Level7Script.Level7Bool)
        {
            TimerScript.setTimer = true;
            DashPlayer.inPractice = false;
            Level7Script.Level7Bool = false;
            Level8Script.Level8Bool = true;
            SceneManager.LoadScene(10);
        }
	}

    public void ShareEveryplay()
    {
    }

    /// <summary>
    /// If the Facebook unlock key is still 0, starts the unlock coroutine, which finishes in the
    /// background after a 0.2 s delay, and then immediately opens the feed dialog.
    /// </summary>
    public void FacebookButton()
	{
		if (PlayerPrefs.GetInt("Unlock74") == 0)
		{
			StartCoroutine(facebookLevelEnum());
		}
		ShareToFacebook(linkParameter, nameParameter, captionParameter, descriptionParameter, pictureParameter, redirectParameter);
	}

	/// <summary>
	/// Grants the one-time Facebook share reward. After 0.2 s it plays the power-up sound, spawns
	/// the Unlock74 popup at local offset (0, 1.1, -3.9) under the level-complete object, marks the
	/// key and adds 2 to CharactersUnlocked, where the tweet reward adds 1.
	/// </summary>
	IEnumerator facebookLevelEnum()
	{
		yield return new WaitForSeconds(0.2f);

		AUDIOgameObject.GetComponent<PlayAudioDash>().PlayPowerUp();
		GameObject prefab = Resources.Load("Unlocks/Unlock74") as GameObject;
		GameObject instance = Instantiate(prefab, new Vector3(0, 1.1f, -3.9f), transform.rotation);
		instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

		// The key is written only after the delay, so FacebookButton sees 0 until this coroutine
		// has finished.
		PlayerPrefs.SetInt("Unlock74", 1);
		PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 2);
	}

	private void ShareToFacebook(string linkParameter, string nameParameter, string captionParameter, string descriptionParameter, string pictureParameter, string redirectParameter)
	{
		Application.OpenURL(FACEBOOK_URL + 
			"?app_id=" + FACEBOOK_APP_ID + 
			"&link=" + WWW.EscapeURL(linkParameter) + 
			"&name=" + WWW.EscapeURL(nameParameter) +
			"&caption=" + WWW.EscapeURL(captionParameter) + 
			"&description=" + WWW.EscapeURL(descriptionParameter) + 
			"&picture=" + WWW.EscapeURL(pictureParameter) +
			"&redirect_uri=" + WWW.EscapeURL(redirectParameter)
			);
	}

    /// <summary>
    /// Sets up the screen once per scene load. It shows the next-level button, starts ads, adapts
    /// to landscape orientation, and then starts the badge reveal for whichever level flag is set.
    /// </summary>
    void Start()
    {
        //if you have already completed the level then you should be able to strait to the next level
        if (Level7Script.Level7Bool || Level8Script.Level8Bool || Level9Script.Level9Bool || Level10Script.Level10Bool)
            NextLevelGO.SetActive(true);


        // Initializes Unity Ads with the test-mode argument set to true. MenuButton's
        // Advertisement.Show relies on this call having run first.
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);


		// Stored orientation 1 selects the landscape layout: a larger text font and the landscape
		// clips on the two secret badge animations.
		if (PlayerPrefs.GetInt("orientation") == 1)
		{
			text1.fontSize = 60;
			LevelDemonSecretAnim.Play("landscapeKey2");
			LevelSecretAnim.Play("landscapeKey");
		}

        // Each flag is tested on its own, and every coroutine started here drives the same five
        // badge slots and the same unlock parent.
        if(Level7Script.Level7Bool)
            StartCoroutine(EndLevel7Enum());

        if (Level8Script.Level8Bool)
            StartCoroutine(EndLevel8Enum());

        if (Level9Script.Level9Bool)
            StartCoroutine(EndLevel9Enum());

        if (Level10Script.Level10Bool)
            StartCoroutine(EndLevel10Enum());

		if (Level15Script.Level15Bool)
			StartCoroutine(EndLevel15Enum());
    }

    /// <summary>
    /// Opens a tweet intent whose text reports the wave reached, read from the finished level's own
    /// wave counter static. If the Twitter unlock key is still 0, it first starts the reward
    /// coroutine, which runs in the background while the page opens.
    /// </summary>
    public void ShareTwitter()
    {
        if (PlayerPrefs.GetInt("Unlock28") == 0)
        {
            StartCoroutine(tweetLevelEnum());
        }

		// One block per level flag, each with that level's counter and title. Level 15 reads
		// WaveCounterLv15 although NextLevel and the next-level button never handle it.
		if (Level7Script.Level7Bool)
			Application.OpenURL(Address + "?text=" + WWW.EscapeURL("OMG! I got to Wave " + WaveCounter.waveFloat + " in Level 7 - Problematic in Dashy Square! https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite #dashysquare @dashysquare") + "&amp;url=" + WWW.EscapeURL(string.Empty) + "&amp;related=" + WWW.EscapeURL(string.Empty) + "&amp;lang=" + WWW.EscapeURL("en"));

        if (Level8Script.Level8Bool)
            Application.OpenURL(Address + "?text=" + WWW.EscapeURL("OMG! I got to Wave " + WaveCounterLv8.waveFloat + " in Level 8 - Double Jump in Dashy Square! https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite #dashysquare @dashysquare") + "&amp;url=" + WWW.EscapeURL(string.Empty) + "&amp;related=" + WWW.EscapeURL(string.Empty) + "&amp;lang=" + WWW.EscapeURL("en"));

        if (Level9Script.Level9Bool)
            Application.OpenURL(Address + "?text=" + WWW.EscapeURL("OMG! I got to Wave " + WaveCounterLv9.waveFloat + " in Level 9 - Windows in Dashy Square! https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite #dashysquare @dashysquare") + "&amp;url=" + WWW.EscapeURL(string.Empty) + "&amp;related=" + WWW.EscapeURL(string.Empty) + "&amp;lang=" + WWW.EscapeURL("en"));

        if (Level10Script.Level10Bool)
            Application.OpenURL(Address + "?text=" + WWW.EscapeURL("OMG! I got to Wave " + WaveCounterLv10.waveFloat + " in Level 10 - Nine Circles in Dashy Square! https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite #dashysquare @dashysquare") + "&amp;url=" + WWW.EscapeURL(string.Empty) + "&amp;related=" + WWW.EscapeURL(string.Empty) + "&amp;lang=" + WWW.EscapeURL("en"));

		if (Level15Script.Level15Bool)
			Application.OpenURL(Address + "?text=" + WWW.EscapeURL("OMG! I got to Wave " + WaveCounterLv15.waveFloat + " in Level 15 - Ludicrous Speed in Dashy Square! https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite #dashysquare @dashysquare") + "&amp;url=" + WWW.EscapeURL(string.Empty) + "&amp;related=" + WWW.EscapeURL(string.Empty) + "&amp;lang=" + WWW.EscapeURL("en"));
    }

    /// <summary>
    /// Reveals level 7's badges one by one. After an initial 2 s pause, each earned badge plays the
    /// award sound and its animation, swaps in its sprite and grants its unlock once, then waits
    /// another 2 s. Unearned badges are skipped with no wait. Example: with only wave1 and wave3
    /// earned, the practice badge appears at 2 s and the attempt badge at 4 s. Unlock keys are 33
    /// to 36 and 69.
    /// </summary>
    IEnumerator EndLevel7Enum()
    {


        // 0.2f * 10.0f is a 2 s pause, so the screen can appear before the first badge.
        yield return new WaitForSeconds(0.2f * 10.0f);

		// The LevelNwaveK, LevelNSecret and LevelNDemonSecret keys are set to 1 elsewhere when the
		// achievement is earned; here they are only read.
		if (PlayerPrefs.GetInt("Level7wave1") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelPracticeAnim.Play();
			LevelPracticeImage.sprite = LevelCompleteSprite04;
			// PlayerPrefs.GetInt returns 0 for a missing key, so the first time a badge is earned
			// the unlock is granted and its key is set to 1. Later visits still play the badge but
			// skip the grant.
			if (PlayerPrefs.GetInt("Unlock33") == 0)
			{
				// The CharactersUnlocked count is raised in the same block that sets the unlock
				// key, so the count goes up once per unlock.
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock33") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);
				PlayerPrefs.SetInt("Unlock33", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level7wave2") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelCompleteAnim.Play();
			LevelCompleteImage.sprite = LevelCompleteSprite04;
			if (PlayerPrefs.GetInt("Unlock34") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock34") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);
				PlayerPrefs.SetInt("Unlock34", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level7wave3") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelAttemptAnim.Play();
			LevelAttemptImage.sprite = LevelCompleteSprite04;
			if (PlayerPrefs.GetInt("Unlock35") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock35") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock35", 1);
				// Wave 3 also adds 10 to the stored "Level" value, once per level through its own
				// LevelNLevel key. The check sits inside the unlock block, so the bonus can only
				// be paid on the visit that first grants Unlock35.
				if (PlayerPrefs.GetInt("Level7Level") == 0)
				{
					PlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("Level") + 10);
					PlayerPrefs.SetInt("Level7Level", 1);
				}
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level7Secret") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			// The secret badge uses its own sprite, and in landscape its animation has already
			// been sent the landscape clip in Start.
			LevelSecretAnim.Play();
			LevelSecretImage.sprite = LevelSecretSprite;
			if (PlayerPrefs.GetInt("Unlock36") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock36") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);
				PlayerPrefs.SetInt("Unlock36", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level7DemonSecret") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelDemonSecretAnim.Play();
			LevelDemonSecretImage.sprite = LevelDemonSecretSprite;
			if (PlayerPrefs.GetInt("Unlock69") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock69") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);
				PlayerPrefs.SetInt("Unlock69", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}
    }

    /// <summary>
    /// Same reveal sequence as level 7, using level 8's keys and unlock keys 37 to 40 and 70.
    /// </summary>
    IEnumerator EndLevel8Enum()
    {

        yield return new WaitForSeconds(0.2f * 10.0f);

		if (PlayerPrefs.GetInt("Level8wave1") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelPracticeAnim.Play();
			LevelPracticeImage.sprite = LevelCompleteSprite04;
			if (PlayerPrefs.GetInt("Unlock37") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock37") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock37", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level8wave2") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelCompleteAnim.Play();
			LevelCompleteImage.sprite = LevelCompleteSprite04;
			if (PlayerPrefs.GetInt("Unlock38") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock38") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock38", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level8wave3") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelAttemptAnim.Play();
			LevelAttemptImage.sprite = LevelCompleteSprite04;
			if (PlayerPrefs.GetInt("Unlock39") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock39") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				// Here the level bonus runs before the unlock key is written. There is no yield
				// between them, so the stored result matches the other levels.
				if (PlayerPrefs.GetInt("Level8Level") == 0)
				{
					PlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("Level") + 10);
					PlayerPrefs.SetInt("Level8Level", 1);
				}
				PlayerPrefs.SetInt("Unlock39", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level8Secret") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelSecretAnim.Play();
			LevelSecretImage.sprite = LevelSecretSprite;
			if (PlayerPrefs.GetInt("Unlock40") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock40") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock40", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level8DemonSecret") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelDemonSecretAnim.Play();
			LevelDemonSecretImage.sprite = LevelDemonSecretSprite;
			if (PlayerPrefs.GetInt("Unlock70") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock70") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);
				PlayerPrefs.SetInt("Unlock70", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}
    }
    /// <summary>
    /// Same reveal sequence for level 9, using unlock keys 41 to 44 and 71.
    /// </summary>
    IEnumerator EndLevel9Enum()
    {


        yield return new WaitForSeconds(0.2f * 10.0f);

		if (PlayerPrefs.GetInt("Level9wave1") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelPracticeAnim.Play();
			LevelPracticeImage.sprite = LevelCompleteSprite04;
			if (PlayerPrefs.GetInt("Unlock41") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock41") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock41", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level9wave2") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelCompleteAnim.Play();
			LevelCompleteImage.sprite = LevelCompleteSprite04;
			if (PlayerPrefs.GetInt("Unlock42") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock42") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock42", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level9wave3") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelAttemptAnim.Play();
			LevelAttemptImage.sprite = LevelCompleteSprite04;
			if (PlayerPrefs.GetInt("Unlock43") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock43") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock43", 1);
				if (PlayerPrefs.GetInt("Level9Level") == 0)
				{
					PlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("Level") + 10);
					PlayerPrefs.SetInt("Level9Level", 1);
				}
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level9Secret") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelSecretAnim.Play();
			LevelSecretImage.sprite = LevelSecretSprite;
			if (PlayerPrefs.GetInt("Unlock44") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock44") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock44", 1);

			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level9DemonSecret") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelDemonSecretAnim.Play();
			LevelDemonSecretImage.sprite = LevelDemonSecretSprite;
			if (PlayerPrefs.GetInt("Unlock71") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock71") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);
				PlayerPrefs.SetInt("Unlock71", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}
    }
    /// <summary>
    /// Same reveal sequence for level 10, using unlock keys 55 to 58 and 72.
    /// </summary>
    IEnumerator EndLevel10Enum()
    {


        yield return new WaitForSeconds(0.2f * 10.0f);

		if (PlayerPrefs.GetInt("Level10wave1") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelPracticeAnim.Play();
			LevelPracticeImage.sprite = LevelCompleteSprite04;
			if (PlayerPrefs.GetInt("Unlock55") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock55") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock55", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level10wave2") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelCompleteAnim.Play();
			LevelCompleteImage.sprite = LevelCompleteSprite04;
			if (PlayerPrefs.GetInt("Unlock56") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock56") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock56", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level10wave3") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelAttemptAnim.Play();
			LevelAttemptImage.sprite = LevelCompleteSprite04;
			if (PlayerPrefs.GetInt("Unlock57") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock57") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock57", 1);
				if (PlayerPrefs.GetInt("Level10Level") == 0)
				{
					PlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("Level") + 10);
					PlayerPrefs.SetInt("Level10Level", 1);
				}
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level10Secret") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelSecretAnim.Play();
			LevelSecretImage.sprite = LevelSecretSprite;
			if (PlayerPrefs.GetInt("Unlock58") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock58") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock58", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level10DemonSecret") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelDemonSecretAnim.Play();
			LevelDemonSecretImage.sprite = LevelDemonSecretSprite;
			if (PlayerPrefs.GetInt("Unlock72") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock72") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock72", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}
    }

	/// <summary>
	/// Same reveal sequence for level 15, using unlock keys 94 to 98. Start runs it when
	/// Level15Bool is set, which NextLevel does when leaving level 10.
	/// </summary>
	IEnumerator EndLevel15Enum()
	{


		yield return new WaitForSeconds(0.2f * 10.0f);

		if (PlayerPrefs.GetInt("Level15wave1") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelPracticeAnim.Play();
			LevelPracticeImage.sprite = LevelCompleteSprite04;
			if (PlayerPrefs.GetInt("Unlock94") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock94") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock94", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level15wave2") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelCompleteAnim.Play();
			LevelCompleteImage.sprite = LevelCompleteSprite04;
			if (PlayerPrefs.GetInt("Unlock95") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock95") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock95", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level15wave3") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelAttemptAnim.Play();
			LevelAttemptImage.sprite = LevelCompleteSprite04;
			if (PlayerPrefs.GetInt("Unlock96") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock96") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock96", 1);
				if (PlayerPrefs.GetInt("Level15Level") == 0)
				{
					PlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("Level") + 10);
					PlayerPrefs.SetInt("Level15Level", 1);
				}
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level15Secret") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelSecretAnim.Play();
			LevelSecretImage.sprite = LevelSecretSprite;
			if (PlayerPrefs.GetInt("Unlock97") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock97") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock97", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}

		if (PlayerPrefs.GetInt("Level15DemonSecret") == 1)
		{
			AUDIOgameObject.GetComponent<PlayAudioDash>().PlayAwardSound();

			LevelDemonSecretAnim.Play();
			LevelDemonSecretImage.sprite = LevelDemonSecretSprite;
			if (PlayerPrefs.GetInt("Unlock98") == 0)
			{
				PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
                GameObject prefab = Resources.Load("Unlocks/Unlock98") as GameObject;
                GameObject instance = Instantiate(prefab, Vector3.zero, transform.rotation);
				instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

				PlayerPrefs.SetInt("Unlock98", 1);
			}
			yield return new WaitForSeconds(0.2f * 10.0f);
		}
	}

    /// <summary>
    /// Returns to the menu. It stops and zeroes the shared timer and clears every level flag so
    /// that no later level-complete screen acts on a stale level, then shows an ad and loads build
    /// index 1.
    /// </summary>
    public void MenuButton()
    {
        TimerScript.setTimer = false;
        TimerScript.timer = 0;
        if (Level7Script.Level7Bool)
            Level7Script.Level7Bool = false;

        if(Level8Script.Level8Bool)
            Level8Script.Level8Bool = false;

        if (Level9Script.Level9Bool)
            Level9Script.Level9Bool = false;

        if (Level10Script.Level10Bool)
            Level10Script.Level10Bool = false;

		if (Level15Script.Level15Bool)
			Level15Script.Level15Bool = false;

        // Show is called before LoadScene, so the ad request is made while this scene is still
        // active.
        Advertisement.Show();
        SceneManager.LoadScene(1);
    }

    /// <summary>
    /// Reloads whichever scene is active. The static level flags are left as they are, so the same
    /// level is still selected after the reload.
    /// </summary>
    public void RestartButton()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

    /// <summary>
    /// Grants the one-time tweet reward. After 0.2 s it plays the power-up sound, spawns the
    /// Unlock28 popup at local offset (0, 1.1, -3.9) under the level-complete object, marks the key
    /// and adds 1 to CharactersUnlocked.
    /// </summary>
    IEnumerator tweetLevelEnum()
    {
        yield return new WaitForSeconds(0.2f * 1.0f);

        AUDIOgameObject.GetComponent<PlayAudioDash>().PlayPowerUp();
        GameObject prefab = Resources.Load("Unlocks/Unlock28") as GameObject;
        GameObject instance = Instantiate(prefab, new Vector3(0, 1.1f, -3.9f), transform.rotation);
        instance.transform.SetParent(LEVELCOMPLETEgameObject.transform, false);

        // As with the Facebook reward, the key is set only after the delay, so ShareTwitter sees 0
        // until this coroutine has finished.
        PlayerPrefs.SetInt("Unlock28", 1);
        PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
    }
}
