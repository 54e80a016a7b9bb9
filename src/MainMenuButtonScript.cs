using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
#if UNITY_EDITOR

using UnityEditor;

#endif
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;
/// <summary>
/// Button script.
/// </summary>
[RequireComponent(typeof(Button))]
public class MainMenuButtonScript : MonoBehaviour
{
    public GameObject StartButton;
    public GameObject A;
    public GameObject B;
    public GameObject X;
    public GameObject Y;
    public GameObject RightBumper;
    public GameObject LeftBumper;
    public GameObject MAINCANVASgameObject;
    public GameObject AUDIOgameObject;
    public GameObject AUDIOBUTTONgameObject;
    public Sprite audioON;
    public Sprite audioOFF;
    public Button audioButton;
    bool soundOn;

    public Image images;

    public static bool showAd = false;
    bool shownCrossPromo = false;
    public GameObject TapToPlayGameObject;
    public GameObject TranslateTextGameObject;

    public GameObject CrossPromoImage;

    string leaderboardID = "YOUR_LEADERBOARD_ID_CHARACTERS";
    string leaderboardIDLv7 = "YOUR_LEADERBOARD_ID_LEVEL7";
    string leaderboardIDLv8 = "YOUR_LEADERBOARD_ID_LEVEL8";
    string leaderboardIDLv9 = "YOUR_LEADERBOARD_ID_LEVEL9";
    string leaderboardIDLv10 = "YOUR_LEADERBOARD_ID_LEVEL10";
    string leaderboardIDLv15 = "YOUR_LEADERBOARD_ID_LEVEL15";
    #region
    void Start()
    {
        if (PlayerPrefs.GetInt("orientation") == 1 && !shownCrossPromo)
        {
            CrossPromoImage.SetActive(true);
            shownCrossPromo = true;
        }

        if (showAd == true && PlayerPrefs.GetInt("orientation") == 1)
        {
            CrossPromoImage.SetActive(false);
        }
        if (PlayerPrefs.GetInt("recordgame") == 1)
        {
            Everyplay.Initialize();
            Everyplay.StartRecording();
        }

        if (PlayerPrefs.GetInt("mute") == 1)
        {
            AudioListener.pause = true;
            soundOn = false;
        }
        else
        {
            AudioListener.pause = false;
            soundOn = true;

        }
    }
    public void ExitButton()
    {
        if (ExitGameScript.inExit == false)
        {

            GameObject unlockPrefab = (GameObject)Resources.Load("Unlocks/Unlock0");
            GameObject unlockInstance = Instantiate(unlockPrefab, new Vector3(0, 1.1f, -3.9f), transform.rotation);
            unlockInstance.transform.SetParent(MAINCANVASgameObject.transform, false);

        }
    }
    public void LanguageButton()
    {
        if (PlayerPrefs.GetInt("English") == 0)
        {
            PlayerPrefs.SetInt("English", 1);
            TapToPlayGameObject.GetComponent<TranslateTapToPlay>().TranslateFunc();
            TranslateTextGameObject.GetComponent<TranslateLanguageTextButton>().TranslateFunc();
        }
        else if (PlayerPrefs.GetInt("English") == 1)
        {
            PlayerPrefs.SetInt("English", 2);
            TapToPlayGameObject.GetComponent<TranslateTapToPlay>().TranslateFunc();
            TranslateTextGameObject.GetComponent<TranslateLanguageTextButton>().TranslateFunc();
        }
        else if (PlayerPrefs.GetInt("English") == 2)
        {
            PlayerPrefs.SetInt("English", 3);
            TapToPlayGameObject.GetComponent<TranslateTapToPlay>().TranslateFunc();
            TranslateTextGameObject.GetComponent<TranslateLanguageTextButton>().TranslateFunc();
        }
        else if (PlayerPrefs.GetInt("English") == 3)
        {
            PlayerPrefs.SetInt("English", 4);
            TapToPlayGameObject.GetComponent<TranslateTapToPlay>().TranslateFunc();
            TranslateTextGameObject.GetComponent<TranslateLanguageTextButton>().TranslateFunc();
        }
        else if (PlayerPrefs.GetInt("English") == 4)
        {
            PlayerPrefs.SetInt("English", 0);
            TapToPlayGameObject.GetComponent<TranslateTapToPlay>().TranslateFunc();
            TranslateTextGameObject.GetComponent<TranslateLanguageTextButton>().TranslateFunc();
        }
    }
    public void CrossPromoRemove()
    {
        showAd = true;
        CrossPromoImage.SetActive(false);
    }

    public void CrossPromoDownload()
    {
        showAd = true;
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.belrovo.dashysquare");

        CrossPromoImage.SetActive(false);
    }

    public void MainMenu()
    {
        SceneManager.LoadScene(1);
    }

    public void PostHighscore()
    {

        if (Social.localUser.authenticated)
        {
            Social.ReportScore(PlayerPrefs.GetInt("CharactersUnlocked"), leaderboardID, (bool success) =>
            {
            });

         
            Social.ReportScore(PlayerPrefs.GetInt("Level7wavebest"), leaderboardIDLv7, (bool success) =>
            {
            });

            Social.ReportScore(PlayerPrefs.GetInt("Level8wavebest"), leaderboardIDLv8, (bool success) =>
            {
            });

            Social.ReportScore(PlayerPrefs.GetInt("Level9wavebest"), leaderboardIDLv9, (bool success) =>
            {
            });

            Social.ReportScore(PlayerPrefs.GetInt("Level10wavebest"), leaderboardIDLv10, (bool success) =>
            {
            });


            Social.ReportScore(PlayerPrefs.GetInt("Level15wavebest"), leaderboardIDLv15, (bool success) =>
            {
            });



            Social.ShowLeaderboardUI();

        }

        if (PlayerPrefs.GetInt("Unlock4") == 0)
        {
            AUDIOgameObject.GetComponent<PlaySoundsSlow>().NewUnlockSound();
            GameObject unlockPrefab = (GameObject)Resources.Load("Unlocks/Unlock4");
            GameObject unlockInstance = Instantiate(unlockPrefab, new Vector3(0, 1.1f, -3.9f), transform.rotation);
            unlockInstance.transform.SetParent(MAINCANVASgameObject.transform, false);

            PlayerPrefs.SetInt("Unlock4", 1);
            PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
        }
    }

    public void rateButton()
    {

        if (PlayerPrefs.GetInt("Unlock1") == 0)
        {
            StartCoroutine(rateEnum());
        }
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.belrovo.dashysquarelite&hl=en");
    }


    IEnumerator rateEnum()
    {

        yield return new WaitForSeconds(0.2f);

        AUDIOgameObject.GetComponent<PlaySoundsSlow>().NewUnlockSound();
        GameObject unlockPrefab = (GameObject)Resources.Load("Unlocks/Unlock1");
        GameObject unlockInstance = Instantiate(unlockPrefab, new Vector3(0, 1.1f, -3.9f), transform.rotation);
        unlockInstance.transform.SetParent(MAINCANVASgameObject.transform, false);

        PlayerPrefs.SetInt("Unlock1", 1);
        PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
        PlayerPrefs.SetInt("RateGame", 1);
    }

    public void wikiButton()
    {
        if (PlayerPrefs.GetInt("Unlock100") == 0)
        {
            StartCoroutine(wikiEnum());
        }

        Application.OpenURL("https://dashy-square.wikia.com/wiki/Dashy_Square_Wikia");
    }

    IEnumerator wikiEnum()
    {
        yield return new WaitForSeconds(0.2f);

        AUDIOgameObject.GetComponent<PlaySoundsSlow>().NewUnlockSound();
        GameObject unlockPrefab = (GameObject)Resources.Load("Unlocks/Unlock100");
        GameObject unlockInstance = Instantiate(unlockPrefab, new Vector3(0, 1.1f, -3.9f), transform.rotation);
        unlockInstance.transform.SetParent(MAINCANVASgameObject.transform, false);

        PlayerPrefs.SetInt("Unlock100", 1);
        PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
    }

    public void twitterButton()
    {
        Application.OpenURL("https://twitter.com/belrovo");
        if (PlayerPrefs.GetInt("Unlock3") == 0)
        {
            StartCoroutine(twitterEnum());
        }
    }

    IEnumerator twitterEnum()
    {
        yield return new WaitForSeconds(0.2f);
        AUDIOgameObject.GetComponent<PlaySoundsSlow>().NewUnlockSound();
        GameObject unlockPrefab = (GameObject)Resources.Load("Unlocks/Unlock3");
        GameObject unlockInstance = Instantiate(unlockPrefab, new Vector3(0, 1.1f, -3.9f), transform.rotation);
        unlockInstance.transform.SetParent(MAINCANVASgameObject.transform, false);

        PlayerPrefs.SetInt("Unlock3", 1);
        PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
        PlayerPrefs.SetInt("TwitterFollow", 1);
    }

    public void facebookButton()
    {
        Application.OpenURL("https://www.facebook.com/dashysquare");
        if (PlayerPrefs.GetInt("Unlock2") == 0)
        {
            StartCoroutine(facebookEnum());
        }
    }

    IEnumerator facebookEnum()
    {
        yield return new WaitForSeconds(0.2f);
        AUDIOgameObject.GetComponent<PlaySoundsSlow>().NewUnlockSound();
        GameObject unlockPrefab = (GameObject)Resources.Load("Unlocks/Unlock2");
        GameObject unlockInstance = Instantiate(unlockPrefab, new Vector3(0, 1.1f, -3.9f), transform.rotation);
        unlockInstance.transform.SetParent(MAINCANVASgameObject.transform, false);

        PlayerPrefs.SetInt("Unlock2", 1);
        PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
        PlayerPrefs.SetInt("FacebookLike", 1);
    }
    public void youtubeButton()
    {
        Application.OpenURL("https://www.youtube.com/subscription_center?add_user=belrovo");
        if (PlayerPrefs.GetInt("Unlock25") == 0)
        {
            StartCoroutine(youtubeEnum());
        }
    }

    IEnumerator youtubeEnum()
    {
        yield return new WaitForSeconds(0.2f);
        AUDIOgameObject.GetComponent<PlaySoundsSlow>().NewUnlockSound();
        GameObject unlockPrefab = (GameObject)Resources.Load("Unlocks/Unlock25");
        GameObject unlockInstance = Instantiate(unlockPrefab, new Vector3(0, 1.1f, -3.9f), transform.rotation);
        unlockInstance.transform.SetParent(MAINCANVASgameObject.transform, false);

        PlayerPrefs.SetInt("Unlock25", 1);
        PlayerPrefs.SetInt("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
    }

    public void audioBtn()
    {

        if (soundOn == true)
        {
            soundOn = false;
            images.sprite = audioOFF;
            PlayerPrefs.SetInt("mute", 1);
            AudioListener.pause = true;

        }
        else
        {
            soundOn = true;
            images.sprite = audioON;
            AudioListener.pause = false;
            PlayerPrefs.SetInt("mute", 0);
        }
    }

    public void PlayButton()
    {
        if (PlayerPrefs.GetInt("orientation") == 0)
        {
            Destroy(MAINCANVASgameObject);
            GameObject levelscanvas = (GameObject)Resources.Load("levelscanvas");
            Instantiate(levelscanvas, new Vector3(0, 1.1f, -3.9f), transform.rotation);
        }

        else
        {
            Destroy(MAINCANVASgameObject);
            GameObject levelscanvas = (GameObject)Resources.Load("levelscanvaslandscape");
            Instantiate(levelscanvas, new Vector3(0, 1.1f, -3.9f), transform.rotation);
        }
        if (CustomizeButtonsMM.changedSomething && CustomizeButtonsMM.canPlay)
        {
            PlayerPrefs.SetInt("CurrentCharacter", CustomizeButtonsMM.skinNumber);
            CustomizeButtons.skinNumber = CustomizeButtonsMM.skinNumber;
        }

    }
    public void CustomizeButton()
    {
        if (PlayerPrefs.GetInt("orientation") == 0)
        {
            Destroy(MAINCANVASgameObject);
            GameObject characterselect = (GameObject)Resources.Load("characterselect");
            Instantiate(characterselect, new Vector3(0, 1.1f, -3.9f), transform.rotation);
        }

        else
        {
            Destroy(MAINCANVASgameObject);
            GameObject characterselect = (GameObject)Resources.Load("characterselectlandscape");
            Instantiate(characterselect, new Vector3(0, 1.1f, -3.9f), transform.rotation);
        }

        if (CustomizeButtonsMM.changedSomething && CustomizeButtonsMM.canPlay)
        {
            PlayerPrefs.SetInt("CurrentCharacter", CustomizeButtonsMM.skinNumber);
            CustomizeButtons.skinNumber = CustomizeButtonsMM.skinNumber;
        }


    }
    public void CustomizeExtras()
    {
        if (PlayerPrefs.GetInt("orientation") == 0)
        {
            Destroy(MAINCANVASgameObject);
            GameObject characterextras = (GameObject)Resources.Load("characterextras");
            Instantiate(characterextras, new Vector3(0, 1.1f, -3.9f), transform.rotation);
        }

        else
        {
            Destroy(MAINCANVASgameObject);
            GameObject characterextras = (GameObject)Resources.Load("characterextraslandscape");
            Instantiate(characterextras, new Vector3(0, 1.1f, -3.9f), transform.rotation);
        }
    }
    public void CustomizeTextures()
    {
        if (PlayerPrefs.GetInt("orientation") == 0)
        {
            Destroy(MAINCANVASgameObject);
            GameObject charactertexturecustomize = (GameObject)Resources.Load("charactertexturecustomize");
            Instantiate(charactertexturecustomize, new Vector3(0, 1.1f, -3.9f), transform.rotation);
        }

        else
        {
            Destroy(MAINCANVASgameObject);
            GameObject charactertexturecustomize = (GameObject)Resources.Load("charactertexturecustomizelandscape");
            Instantiate(charactertexturecustomize, new Vector3(0, 1.1f, -3.9f), transform.rotation);
        }
    }

    public void OptionsButton()
    {
        Destroy(MAINCANVASgameObject);
        GameObject optionscanvas = (GameObject)Resources.Load("optionscanvas");
        Instantiate(optionscanvas, new Vector3(0, 1.1f, -3.9f), transform.rotation);
    }
    public void TrophyRoom()
    {
        SceneManager.LoadScene(2);
    }
    #endregion
}
