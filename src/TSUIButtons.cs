/*
 * Drives a level-select menu. Arrow presses step a shared level index around a ring of 1 to 17,
 * and each step swaps the preview image and shows the matching level canvas. Each of the play
 * handlers Level1 to Level16 sets static flags on the timer, player and level scripts and marks
 * the game as started. It then runs a coroutine that plays the chosen button animation and sound
 * and loads that level's scene one second later. Once a level is picked, the started flag blocks
 * further canvas refreshes and the return-to-menu action. An orientation toggle stores its choice
 * in PlayerPrefs, and ReturnToMenu reads it back to pick which main-menu canvas prefab to spawn.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TSUIButtons : MonoBehaviour
{
    /// <summary>
    /// False until one of the LevelN play handlers runs. While it is false, arrow presses refresh
    /// the shown canvas and ReturnToMenu may rebuild the menu. Once it is true, both are skipped
    /// for the rest of this component's life.
    /// </summary>
    private bool startedGame;
    public GameObject A;
    public GameObject B;
    public GameObject RightBumper;
    public GameObject LeftBumper;

    /// <summary>
    /// Static, so every instance and other scripts share one current level. RightButton and
    /// LeftButton keep it in 1 to 17, and Awake resets it to 1. Only the exact values 17 and 1
    /// wrap, so a value set outside that range elsewhere is not pulled back by the arrow handlers.
    /// </summary>
    public static int levelNumber = 1;

    /// <summary>
    /// Each LevelNEnum coroutine plays a clip on this by name, playbutton00 to playbutton05, chosen
    /// from the CurrentPlaySound setting.
    /// </summary>
    public Animation playLevelAnim;

    /// <summary>
    /// Static flag that Awake forces to false each time this component is created.
    /// </summary>
    public static bool canPlay;
    /// <summary>
    /// PB01Enum switches these three on in sequence when play sound 1 is selected. Nothing in this
    /// class switches them off again.
    /// </summary>
    public GameObject PB01;
    public GameObject PB011;
    public GameObject PB012;

    /// <summary>
    /// PB02Enum switches these two on in sequence when play sound 2 is selected.
    /// </summary>
    public GameObject PB02;
    public GameObject PB021;
    
    /// <summary>
    /// Level1Enum hides level1PlayButton as level 1 starts loading.
    /// </summary>
    public GameObject level1PlayButton;
    public GameObject level2PlayButton;
    public GameObject level3PlayButton;
    public GameObject level4PlayButton;
    public GameObject level5PlayButton;
    public GameObject level6PlayButton;
    public GameObject level7PlayButton;
    public GameObject level8PlayButton;
    public GameObject level9PlayButton;
    public GameObject level10PlayButton;
    public GameObject level11PlayButton;
    public GameObject level12PlayButton;
    public GameObject level13PlayButton;
    public GameObject level14PlayButton;
    public GameObject level15PlayButton;
    public GameObject level16PlayButton;

    /// <summary>
    /// One canvas per ring position from 1 to 17. LevelsButton activates the canvas for levelNumber
    /// and deactivates its two neighbours on the ring.
    /// </summary>
    public GameObject level1Canvas;
    public GameObject level2Canvas;
    public GameObject level3Canvas;
    public GameObject level4Canvas;
    public GameObject level5Canvas;
    public GameObject level6Canvas;
    public GameObject level7Canvas;
    public GameObject level8Canvas;
    public GameObject level9Canvas;
    public GameObject level10Canvas;
    public GameObject level11Canvas;
    public GameObject level12Canvas;
    public GameObject level13Canvas;
    public GameObject level14Canvas;
    public GameObject level15Canvas;
    public GameObject level16Canvas;
    public GameObject level17Canvas;

    /// <summary>
    /// Must carry a ChangeLevelImage component. LevelsButton looks it up on every call to swap the
    /// preview picture.
    /// </summary>
    public GameObject LEVELIMAGEgameObject;
    /// <summary>
    /// Supplies the PlaySoundsSlow component for the play sounds, and is the object ReturnToMenu
    /// destroys before spawning the main menu.
    /// </summary>
    public GameObject LEVELSgameObject;

    /// <summary>
    /// Played on every LeftButton or RightButton press, even after a level has been started.
    /// </summary>
    public Animation leftButton;
    public Animation rightButton;

    public Sprite everyplayON;
    public Sprite everyplayOFF;

    /// <summary>
    /// images2 shows portraitSprite or landscapeSprite to mirror the choice made in orientationBtn.
    /// </summary>
    public Button orientationButton;
    public Image images2;
    public Sprite portraitSprite;
    public Sprite landscapeSprite;
    /// <summary>
    /// This is not loaded from PlayerPrefs here, so it starts false on each new instance and the
    /// first press of orientationBtn always selects portrait.
    /// </summary>
    bool orientationBool;

    /// <summary>
    /// Reveals three objects one after another: PB01 at once, PB011 after 0.2 s and PB012 after a
    /// further 0.3 s. All three are shown 0.5 s in, ahead of the 1 s scene load in the LevelNEnum
    /// coroutines. WaitForSeconds uses scaled time, so a time scale of zero would hold the
    /// sequence.
    /// </summary>
    IEnumerator PB01Enum()
    {
        PB01.SetActive(true);
        yield return new WaitForSeconds(0.2f);
        PB011.SetActive(true);
        yield return new WaitForSeconds(0.3f);
        PB012.SetActive(true);
    }

    /// <summary>
    /// Reveals PB02 at once and PB021 after 0.5 s, which also falls inside the 1 s wait before the
    /// level scene loads.
    /// </summary>
    IEnumerator PB02Enum()
    {
        PB02.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        PB021.SetActive(true);
    }

    /// <summary>
    /// Flips between portrait and landscape. True means portrait is current, so a press switches to
    /// landscape and stores 1 under the orientation key. False switches to portrait and stores 0.
    /// ReturnToMenu reads that key, where 0 or a missing key picks the portrait canvas.
    /// </summary>
    public void orientationBtn()
    {
        if (orientationBool == true)
        {
            orientationBool = false;
            images2.sprite = landscapeSprite;
            // Stored so that the next menu rebuild in ReturnToMenu spawns the landscape canvas
            // prefab.
            PlayerPrefs.SetInt("orientation", 1);
            Screen.orientation = ScreenOrientation.Landscape;
        }
        else
        {
            orientationBool = true;
            images2.sprite = portraitSprite;
            PlayerPrefs.SetInt("orientation", 0);
            Screen.orientation = ScreenOrientation.Portrait;
        }
    }

    /// <summary>
    /// Opens an external songs page in the platform browser through Application.OpenURL, leaving
    /// the game's own state as it was.
    /// </summary>
    public void DownloadMusic()
    {
        Application.OpenURL("https://www.songs-site.example/songs.html");
    }


    /// <summary>
    /// Loads build index 2 at once. The level scenes occupy indexes 3 to 18, so this index sits
    /// just below them.
    /// </summary>
    public void TrophyRoom()
    {
        SceneManager.LoadScene(2);
    }

    /// <summary>
    /// Steps the shared level forward around the ring of 1 to 17 and plays the right arrow
    /// animation. At 17 the value first drops to 0 so that the increment lands on 1: 17 becomes 0
    /// and then 1, while 5 simply becomes 6.
    /// </summary>
    public void RightButton()
    {
        if(levelNumber == 17)
        {
            levelNumber -= 17;
        }

        levelNumber += 1;
        rightButton.Play();
        // Once a level has been started, the canvas swap is skipped, so the screen of the level
        // being loaded stays up during its one-second wait even if the arrows are pressed.
        if(startedGame == false)
        {
            LevelsButton();
        }
    }

    /// <summary>
    /// Mirror of RightButton. At 1 the value is raised to 18 so that the decrement lands on 17: 1
    /// becomes 18 and then 17, while 6 simply becomes 5.
    /// </summary>
    public void LeftButton()
    {
        if(levelNumber == 1)
        {
            levelNumber += 17;
        }

        // Decrement applied on every press, after the wrap check, which keeps the result within 1
        // to 17.
        levelNumber -= 1;
        leftButton.Play();
        if (startedGame == false)
        {
            LevelsButton();
        }
    }

    /// <summary>
    /// Shows the preview for levelNumber. Each branch calls the matching ChangeLevelImage method,
    /// activates that level's canvas and deactivates only the canvases one step either side on the
    /// ring. Moving one step at a time from a single visible canvas therefore leaves exactly one
    /// visible. A canvas further away is left as it was. The checks are separate ifs, but
    /// levelNumber does not change inside them, so at most one branch runs and a value outside 1 to
    /// 17 changes nothing.
    /// </summary>
    public void LevelsButton()
    {
        if(levelNumber == 1)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level1Image();
            level1Canvas.SetActive(true);
            level2Canvas.SetActive(false);
            // Level 1's previous neighbour on the ring is 17, which LeftButton reaches by wrapping
            // from 1, so canvas 17 is the one to clear.
            level17Canvas.SetActive(false);
        } 
        // Levels 2 to 16 follow one pattern: image n, canvas n-1 off, canvas n on, canvas n+1 off.
        // For level 2, canvases 1 and 3 go off.
        if(levelNumber == 2)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level2Image();
            level1Canvas.SetActive(false);
            level2Canvas.SetActive(true);
            level3Canvas.SetActive(false);
        } 
        if(levelNumber == 3)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level3Image();
            level2Canvas.SetActive(false);
            level3Canvas.SetActive(true);
            level4Canvas.SetActive(false);
        }
        if(levelNumber == 4)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level4Image();
            level3Canvas.SetActive(false);
            level4Canvas.SetActive(true);
            level5Canvas.SetActive(false);
        }
        if(levelNumber == 5)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level5Image();
            level4Canvas.SetActive(false);
            level5Canvas.SetActive(true);
            level6Canvas.SetActive(false);
        }
        if(levelNumber == 6)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level6Image();
            level5Canvas.SetActive(false);
            level6Canvas.SetActive(true);
            level7Canvas.SetActive(false);
        }
        if(levelNumber == 7)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level7Image();
            level6Canvas.SetActive(false);
            level7Canvas.SetActive(true);
            level8Canvas.SetActive(false);
        }
        if(levelNumber == 8)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level8Image();
            level7Canvas.SetActive(false);
            level8Canvas.SetActive(true);
            level9Canvas.SetActive(false);
        }
        if(levelNumber == 9)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level9Image();
            level8Canvas.SetActive(false);
            level9Canvas.SetActive(true);
            level10Canvas.SetActive(false);
        }
        // For level 10, canvases 9 and 11 are the neighbours switched off around canvas 10.
        if(levelNumber == 10)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level10Image();
            level9Canvas.SetActive(false);
            level10Canvas.SetActive(true);
            level11Canvas.SetActive(false);
        }
        if(levelNumber == 11)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level11Image();
            level10Canvas.SetActive(false);
            level11Canvas.SetActive(true);
            level12Canvas.SetActive(false);
        }
        if(levelNumber == 12)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level12Image();
            level11Canvas.SetActive(false);
            level12Canvas.SetActive(true);
            level13Canvas.SetActive(false);
        }
        if(levelNumber == 13)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level13Image();
            level12Canvas.SetActive(false);
            level13Canvas.SetActive(true);
            level14Canvas.SetActive(false);
        }
        if(levelNumber == 14)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level14Image();
            level13Canvas.SetActive(false);
            level14Canvas.SetActive(true);
            level15Canvas.SetActive(false);
        }
        if(levelNumber == 15)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level15Image();
            level14Canvas.SetActive(false);
            level15Canvas.SetActive(true);
            level16Canvas.SetActive(false);
        }
        if(levelNumber == 16)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level16Image();
            level15Canvas.SetActive(false);
            level16Canvas.SetActive(true);
            level17Canvas.SetActive(false);
        }
        // The last ring position turns off canvas 16 behind it and canvas 1 ahead of it, since
        // RightButton wraps from 17 to 1.
        if (levelNumber == 17)
        {
            LEVELIMAGEgameObject.GetComponent<ChangeLevelImage>().Level17Image();
            level16Canvas.SetActive(false);
            // Level 17's next neighbour is 1, reached when RightButton wraps 17 back to 1.
            level1Canvas.SetActive(false);
            level17Canvas.SetActive(true);
        }
    }

    /// <summary>
    /// Acts only before a level is chosen. It destroys the level-select object and spawns a
    /// main-menu canvas prefab from a Resources folder, at a fixed position and with this object's
    /// rotation. Destroy takes effect at the end of the frame, so the old and new canvases exist
    /// together until then.
    /// </summary>
    public void ReturnToMenu()
    {
        if(startedGame == false)
        {
            Destroy(LEVELSgameObject);
            // A stored 0, or no stored value (GetInt then returns 0), picks the portrait prefab
            // maincanvas. Any other value, such as the 1 written by orientationBtn, picks
            // mainlandscapecanvas.
            if (PlayerPrefs.GetInt("orientation") == 0)
            {
                GameObject go;
                go = Resources.Load("maincanvas") as GameObject;
                // Both branches use the same position, so only the prefab differs between the two
                // orientations.
                Instantiate(go, new Vector3(0, 1.1f, -3.9f), transform.rotation);
            }
            else
            {
                GameObject go;
                go = Resources.Load("mainlandscapecanvas") as GameObject;
                Instantiate(go, new Vector3(0, 1.1f, -3.9f), transform.rotation);
            }
        }
    }

    /// <summary>
    /// Resets the static state each time this component wakes. Returning to this scene therefore
    /// starts the selector at level 1 rather than at the last level from an earlier visit.
    /// </summary>
    void Awake()
    {
        levelNumber = 1;
        canPlay = false;
    }

    /// <summary>
    /// Play handler for level 1. It sets the static timer flag, turns practice mode off, raises
    /// Level1Script's flag and sets startedGame before starting the delayed load. The arrow refresh
    /// and ReturnToMenu are therefore already blocked during the wait. Level2 to Level16 repeat
    /// these steps with their own script flag and coroutine.
    /// </summary>
    public void Level1()
    {
        TimerScript.setTimer = true;
        startedGame = true;
        DashPlayer.inPractice = false;
        Level1Script.Level1Bool = true;
        StartCoroutine(Level1Enum());
    }

    /// <summary>
    /// Reads the CurrentPlaySound setting and plays the animation clip and button sound with the
    /// matching suffix, 00 to 05. A missing key reads as 0, and a value outside 0 to 5 plays
    /// neither. Settings 1 and 2 also start the PB01Enum or PB02Enum reveal. After one second of
    /// scaled time it loads build index 3, which is the level number plus 2.
    /// </summary>
    IEnumerator Level1Enum()
    {
        // Each else-if calls PlayerPrefs.GetInt again, so the key is read once per comparison
        // until one matches.
        if (PlayerPrefs.GetInt("CurrentPlaySound") == 0)
        {
            playLevelAnim.Play("playbutton00");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound00();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 1)
        {
            playLevelAnim.Play("playbutton01");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound01();
            StartCoroutine(PB01Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 2)
        {
            playLevelAnim.Play("playbutton02");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound02();
            StartCoroutine(PB02Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 3)
        {
            playLevelAnim.Play("playbutton03");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound03();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 4)
        {
            playLevelAnim.Play("playbutton04");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound04();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 5)
        {
            playLevelAnim.Play("playbutton05");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound05();
        }

        // This coroutine alone hides its play button, straight after the animation and sound
        // start.
        level1PlayButton.SetActive(false);

        // The one-second pause lets the animation, the sound and any PB reveal play before
        // LoadScene replaces this scene and ends these coroutines with it.
        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(3);

    }

    /// <summary>
    /// Same steps as Level1, raising Level2Script's flag instead.
    /// </summary>
    public void Level2()
    {
        TimerScript.setTimer = true;
        startedGame = true;
        DashPlayer.inPractice = false;
        Level2Script.Level2Bool = true;
        StartCoroutine(Level2Enum());
    }

    /// <summary>
    /// Same sound and animation choice as Level1Enum but without hiding a play button. It loads
    /// index 4, which is 2 plus 2, after one second.
    /// </summary>
    IEnumerator Level2Enum()
    {
        if (PlayerPrefs.GetInt("CurrentPlaySound") == 0)
        {
            playLevelAnim.Play("playbutton00");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound00();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 1)
        {
            playLevelAnim.Play("playbutton01");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound01();
            StartCoroutine(PB01Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 2)
        {
            playLevelAnim.Play("playbutton02");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound02();
            StartCoroutine(PB02Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 3)
        {
            playLevelAnim.Play("playbutton03");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound03();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 4)
        {
            playLevelAnim.Play("playbutton04");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound04();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 5)
        {
            playLevelAnim.Play("playbutton05");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound05();
        }

        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(4);

    }

    /// <summary>
    /// Same steps as Level1, raising Level3Script's flag.
    /// </summary>
    public void Level3()
    {
        TimerScript.setTimer = true;
        startedGame = true;
        DashPlayer.inPractice = false;
        Level3Script.Level3Bool = true;
        StartCoroutine(Level3Enum());
    }

    /// <summary>
    /// Picks the clip and sound from CurrentPlaySound as in Level1Enum, then loads index 5 (3 plus
    /// 2) one second later.
    /// </summary>
    IEnumerator Level3Enum()
    {
        if (PlayerPrefs.GetInt("CurrentPlaySound") == 0)
        {
            playLevelAnim.Play("playbutton00");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound00();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 1)
        {
            playLevelAnim.Play("playbutton01");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound01();
            StartCoroutine(PB01Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 2)
        {
            playLevelAnim.Play("playbutton02");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound02();
            StartCoroutine(PB02Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 3)
        {
            playLevelAnim.Play("playbutton03");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound03();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 4)
        {
            playLevelAnim.Play("playbutton04");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound04();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 5)
        {
            playLevelAnim.Play("playbutton05");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound05();
        }

        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(5);
    }

    /// <summary>
    /// Same steps as Level1, raising Level4Script's flag.
    /// </summary>
    public void Level4()
    {
        TimerScript.setTimer = true;
        startedGame = true;
        DashPlayer.inPractice = false;
        Level4Script.Level4Bool = true;
        StartCoroutine(Level4Enum());
    }

    /// <summary>
    /// Same choice by CurrentPlaySound, then after one second loads index 6, which is 4 plus 2.
    /// </summary>
    IEnumerator Level4Enum()
    {
        if (PlayerPrefs.GetInt("CurrentPlaySound") == 0)
        {
            playLevelAnim.Play("playbutton00");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound00();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 1)
        {
            playLevelAnim.Play("playbutton01");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound01();
            StartCoroutine(PB01Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 2)
        {
            playLevelAnim.Play("playbutton02");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound02();
            StartCoroutine(PB02Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 3)
        {
            playLevelAnim.Play("playbutton03");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound03();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 4)
        {
            playLevelAnim.Play("playbutton04");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound04();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 5)
        {
            playLevelAnim.Play("playbutton05");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound05();
        }

        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(6);
    }

    /// <summary>
    /// Same steps as Level1, raising Level5Script's flag.
    /// </summary>
    public void Level5()
    {
        TimerScript.setTimer = true;
        startedGame = true;
        DashPlayer.inPractice = false;
        Level5Script.Level5Bool = true;
        StartCoroutine(Level5Enum());
    }

    /// <summary>
    /// Same choice by CurrentPlaySound, with the PB reveals for settings 1 and 2, then loads index
    /// 7 (5 plus 2).
    /// </summary>
    IEnumerator Level5Enum()
    {
        if (PlayerPrefs.GetInt("CurrentPlaySound") == 0)
        {
            playLevelAnim.Play("playbutton00");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound00();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 1)
        {
            playLevelAnim.Play("playbutton01");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound01();
            StartCoroutine(PB01Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 2)
        {
            playLevelAnim.Play("playbutton02");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound02();
            StartCoroutine(PB02Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 3)
        {
            playLevelAnim.Play("playbutton03");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound03();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 4)
        {
            playLevelAnim.Play("playbutton04");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound04();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 5)
        {
            playLevelAnim.Play("playbutton05");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound05();
        }

        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(7);
    }

    /// <summary>
    /// Same steps as Level1, raising Level6Script's flag.
    /// </summary>
    public void Level6()
    {
        TimerScript.setTimer = true;
        startedGame = true;
        DashPlayer.inPractice = false;
        Level6Script.Level6Bool = true;
        StartCoroutine(Level6Enum());
    }

    /// <summary>
    /// Same choice by CurrentPlaySound, then loads index 8, which is 6 plus 2, after the one-second
    /// wait.
    /// </summary>
    IEnumerator Level6Enum()
    {
        if (PlayerPrefs.GetInt("CurrentPlaySound") == 0)
        {
            playLevelAnim.Play("playbutton00");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound00();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 1)
        {
            playLevelAnim.Play("playbutton01");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound01();
            StartCoroutine(PB01Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 2)
        {
            playLevelAnim.Play("playbutton02");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound02();
            StartCoroutine(PB02Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 3)
        {
            playLevelAnim.Play("playbutton03");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound03();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 4)
        {
            playLevelAnim.Play("playbutton04");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound04();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 5)
        {
            playLevelAnim.Play("playbutton05");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound05();
        }

        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(8);
    }

    /// <summary>
    /// Same steps as Level1, raising Level7Script's flag.
    /// </summary>
    public void Level7()
    {
        TimerScript.setTimer = true;
        startedGame = true;
        DashPlayer.inPractice = false;
        Level7Script.Level7Bool = true;
        StartCoroutine(Level7Enum());
    }

    /// <summary>
    /// Same choice by CurrentPlaySound, then loads index 9 (7 plus 2) one second later.
    /// </summary>
    IEnumerator Level7Enum()
    {
        if (PlayerPrefs.GetInt("CurrentPlaySound") == 0)
        {
            playLevelAnim.Play("playbutton00");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound00();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 1)
        {
            playLevelAnim.Play("playbutton01");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound01();
            StartCoroutine(PB01Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 2)
        {
            playLevelAnim.Play("playbutton02");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound02();
            StartCoroutine(PB02Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 3)
        {
            playLevelAnim.Play("playbutton03");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound03();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 4)
        {
            playLevelAnim.Play("playbutton04");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound04();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 5)
        {
            playLevelAnim.Play("playbutton05");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound05();
        }

        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(9);
    }

    /// <summary>
    /// Same steps as Level1, raising Level8Script's flag.
    /// </summary>
    public void Level8()
    {
        TimerScript.setTimer = true;
        startedGame = true;
        DashPlayer.inPractice = false;
        Level8Script.Level8Bool = true;
        StartCoroutine(Level8Enum());
    }

    /// <summary>
    /// Same choice by CurrentPlaySound, then loads index 10, which is 8 plus 2.
    /// </summary>
    IEnumerator Level8Enum()
    {
        if (PlayerPrefs.GetInt("CurrentPlaySound") == 0)
        {
            playLevelAnim.Play("playbutton00");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound00();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 1)
        {
            playLevelAnim.Play("playbutton01");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound01();
            StartCoroutine(PB01Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 2)
        {
            playLevelAnim.Play("playbutton02");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound02();
            StartCoroutine(PB02Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 3)
        {
            playLevelAnim.Play("playbutton03");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound03();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 4)
        {
            playLevelAnim.Play("playbutton04");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound04();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 5)
        {
            playLevelAnim.Play("playbutton05");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound05();
        }

        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(10);
    }

    /// <summary>
    /// Same steps as Level1, raising Level9Script's flag.
    /// </summary>
    public void Level9()
    {
        TimerScript.setTimer = true;
        startedGame = true;
        DashPlayer.inPractice = false;
        Level9Script.Level9Bool = true;
        StartCoroutine(Level9Enum());
    }

    /// <summary>
    /// Same choice by CurrentPlaySound, then after one second loads index 11 (9 plus 2).
    /// </summary>
    IEnumerator Level9Enum()
    {
        if (PlayerPrefs.GetInt("CurrentPlaySound") == 0)
        {
            playLevelAnim.Play("playbutton00");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound00();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 1)
        {
            playLevelAnim.Play("playbutton01");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound01();
            StartCoroutine(PB01Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 2)
        {
            playLevelAnim.Play("playbutton02");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound02();
            StartCoroutine(PB02Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 3)
        {
            playLevelAnim.Play("playbutton03");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound03();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 4)
        {
            playLevelAnim.Play("playbutton04");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound04();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 5)
        {
            playLevelAnim.Play("playbutton05");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound05();
        }

        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(11);
    }

    /// <summary>
    /// Same steps as Level1, raising Level10Script's flag.
    /// </summary>
    public void Level10()
    {
        TimerScript.setTimer = true;
        startedGame = true;
        DashPlayer.inPractice = false;
        Level10Script.Level10Bool = true;
        StartCoroutine(Level10Enum());
    }

    /// <summary>
    /// Same choice by CurrentPlaySound, then loads index 12, which is 10 plus 2.
    /// </summary>
    IEnumerator Level10Enum()
    {
        if (PlayerPrefs.GetInt("CurrentPlaySound") == 0)
        {
            playLevelAnim.Play("playbutton00");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound00();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 1)
        {
            playLevelAnim.Play("playbutton01");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound01();
            StartCoroutine(PB01Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 2)
        {
            playLevelAnim.Play("playbutton02");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound02();
            StartCoroutine(PB02Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 3)
        {
            playLevelAnim.Play("playbutton03");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound03();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 4)
        {
            playLevelAnim.Play("playbutton04");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound04();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 5)
        {
            playLevelAnim.Play("playbutton05");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound05();
        }

        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(12);
    }

    /// <summary>
    /// Same steps as Level1, raising Level11Script's flag.
    /// </summary>
    public void Level11()
    {
        TimerScript.setTimer = true;
        startedGame = true;
        DashPlayer.inPractice = false;
        Level11Script.Level11Bool = true;
        StartCoroutine(Level11Enum());
    }

    /// <summary>
    /// Same choice by CurrentPlaySound, then loads index 13 (11 plus 2) after one second.
    /// </summary>
    IEnumerator Level11Enum()
    {
        if (PlayerPrefs.GetInt("CurrentPlaySound") == 0)
        {
            playLevelAnim.Play("playbutton00");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound00();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 1)
        {
            playLevelAnim.Play("playbutton01");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound01();
            StartCoroutine(PB01Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 2)
        {
            playLevelAnim.Play("playbutton02");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound02();
            StartCoroutine(PB02Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 3)
        {
            playLevelAnim.Play("playbutton03");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound03();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 4)
        {
            playLevelAnim.Play("playbutton04");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound04();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 5)
        {
            playLevelAnim.Play("playbutton05");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound05();
        }

        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(13);
    }

    /// <summary>
    /// Same steps as Level1, raising Level12Script's flag.
    /// </summary>
    public void Level12()
    {
        TimerScript.setTimer = true;
        startedGame = true;
        DashPlayer.inPractice = false;
        Level12Script.Level12Bool = true;
        StartCoroutine(Level12Enum());
    }

    /// <summary>
    /// Same choice by CurrentPlaySound, then loads index 14, which is 12 plus 2.
    /// </summary>
    IEnumerator Level12Enum()
    {
        if (PlayerPrefs.GetInt("CurrentPlaySound") == 0)
        {
            playLevelAnim.Play("playbutton00");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound00();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 1)
        {
            playLevelAnim.Play("playbutton01");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound01();
            StartCoroutine(PB01Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 2)
        {
            playLevelAnim.Play("playbutton02");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound02();
            StartCoroutine(PB02Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 3)
        {
            playLevelAnim.Play("playbutton03");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound03();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 4)
        {
            playLevelAnim.Play("playbutton04");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound04();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 5)
        {
            playLevelAnim.Play("playbutton05");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound05();
        }

        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(14);
    }

    /// <summary>
    /// Same steps as Level1, raising Level13Script's flag.
    /// </summary>
    public void Level13()
    {
        TimerScript.setTimer = true;
        startedGame = true;
        DashPlayer.inPractice = false;
        Level13Script.Level13Bool = true;
        StartCoroutine(Level13Enum());
    }

    /// <summary>
    /// Same choice by CurrentPlaySound, then after one second loads index 15 (13 plus 2).
    /// </summary>
    IEnumerator Level13Enum()
    {
        if (PlayerPrefs.GetInt("CurrentPlaySound") == 0)
        {
            playLevelAnim.Play("playbutton00");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound00();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 1)
        {
            playLevelAnim.Play("playbutton01");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound01();
            StartCoroutine(PB01Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 2)
        {
            playLevelAnim.Play("playbutton02");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound02();
            StartCoroutine(PB02Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 3)
        {
            playLevelAnim.Play("playbutton03");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound03();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 4)
        {
            playLevelAnim.Play("playbutton04");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound04();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 5)
        {
            playLevelAnim.Play("playbutton05");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound05();
        }

        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(15);
    }

    /// <summary>
    /// Same steps as Level1, raising Level14Script's flag.
    /// </summary>
    public void Level14()
    {
        TimerScript.setTimer = true;
        startedGame = true;
        DashPlayer.inPractice = false;
        Level14Script.Level14Bool = true;
        StartCoroutine(Level14Enum());
    }

    /// <summary>
    /// Same choice by CurrentPlaySound, then loads index 16, which is 14 plus 2.
    /// </summary>
    IEnumerator Level14Enum()
    {
        if (PlayerPrefs.GetInt("CurrentPlaySound") == 0)
        {
            playLevelAnim.Play("playbutton00");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound00();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 1)
        {
            playLevelAnim.Play("playbutton01");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound01();
            StartCoroutine(PB01Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 2)
        {
            playLevelAnim.Play("playbutton02");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound02();
            StartCoroutine(PB02Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 3)
        {
            playLevelAnim.Play("playbutton03");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound03();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 4)
        {
            playLevelAnim.Play("playbutton04");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound04();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 5)
        {
            playLevelAnim.Play("playbutton05");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound05();
        }

        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(16);
    }

    /// <summary>
    /// Same steps as Level1, raising Level15Script's flag.
    /// </summary>
    public void Level15()
    {
        TimerScript.setTimer = true;
        startedGame = true;
        DashPlayer.inPractice = false;
        Level15Script.Level15Bool = true;
        StartCoroutine(Level15Enum());
    }

    /// <summary>
    /// Same choice by CurrentPlaySound, then loads index 17 (15 plus 2) one second later.
    /// </summary>
    IEnumerator Level15Enum()
    {
        if (PlayerPrefs.GetInt("CurrentPlaySound") == 0)
        {
            playLevelAnim.Play("playbutton00");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound00();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 1)
        {
            playLevelAnim.Play("playbutton01");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound01();
            StartCoroutine(PB01Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 2)
        {
            playLevelAnim.Play("playbutton02");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound02();
            StartCoroutine(PB02Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 3)
        {
            playLevelAnim.Play("playbutton03");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound03();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 4)
        {
            playLevelAnim.Play("playbutton04");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound04();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 5)
        {
            playLevelAnim.Play("playbutton05");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound05();
        }

        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene(17);
    }

    /// <summary>
    /// Same steps as Level1, raising Level16Script's flag. This is the last handler that starts a
    /// load.
    /// </summary>
    public void Level16()
    {
        TimerScript.setTimer = true;
        startedGame = true;
        DashPlayer.inPractice = false;
        Level16Script.Level16Bool = true;
        StartCoroutine(Level16Enum());
    }

    /// <summary>
    /// Same choice by CurrentPlaySound, then loads index 18, which is 16 plus 2 and the highest
    /// index any handler in this class loads.
    /// </summary>
    IEnumerator Level16Enum()
    {
        if (PlayerPrefs.GetInt("CurrentPlaySound") == 0)
        {
            playLevelAnim.Play("playbutton00");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound00();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 1)
        {
            playLevelAnim.Play("playbutton01");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound01();
            StartCoroutine(PB01Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 2)
        {
            playLevelAnim.Play("playbutton02");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound02();
            StartCoroutine(PB02Enum());
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 3)
        {
            playLevelAnim.Play("playbutton03");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound03();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 4)
        {
            playLevelAnim.Play("playbutton04");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound04();
        }
        else if (PlayerPrefs.GetInt("CurrentPlaySound") == 5)
        {
            playLevelAnim.Play("playbutton05");
            LEVELSgameObject.GetComponent<PlaySoundsSlow>().ButtonSound05();
        }

        yield return new WaitForSeconds(1f);
        // Index 18 must exist in the build list for this load to succeed.
        SceneManager.LoadScene(18);
    }

    public void Level17()
    {

    }
}
