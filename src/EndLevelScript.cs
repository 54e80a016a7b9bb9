/*
 * Handles the pause button. Awake shows B when a joystick is reported and clears the static
 * pauseBool. Pause acts only when pauseBool is false: it sets the flag, freezes Time.timeScale,
 * pauses all audio unless "mute" is stored nonzero, and spawns a prefab loaded from Resources. The
 * prefab is WavePause if any of the five level flags is set, and DashPause otherwise.
 */
using UnityEngine;
using FyberPlugin;
using UnityEngine.UI;

public class EndLevelScript : MonoBehaviour
{
    public GameObject B;
    public AudioSource audioSource;

    /// <summary>
    /// Static, so every instance shares it; while it is true, Pause does nothing.
    /// </summary>
    public static bool pauseBool;

    public GameObject removePause;

    // Use this for initialization
    void Awake()
    {
        if (Input.GetJoystickNames().Length > 0)
        {
            B.SetActive(true);
        }
        pauseBool = false;
    }

    public void Pause()
    {
        if (!pauseBool && !Level7Script.Level7Bool && !Level8Script.Level8Bool && !Level9Script.Level9Bool && !Level10Script.Level10Bool && !Level15Script.Level15Bool)
        {
            pauseBool = true;
            Time.timeScale = 0;
            // GetInt returns 0 for a missing key, so audio pauses unless "mute" holds a nonzero
            // value.
            if (PlayerPrefs.GetInt("mute") == 0)
            {
                AudioListener.pause = true;
            }
            GameObject pausePrefab = Resources.Load("DashPause") as GameObject;
            Instantiate(pausePrefab, Vector3.zero, transform.rotation);
        }
        else
        {
            // This branch runs when already paused or when a level flag is set; only the second
            // case, while not paused, spawns WavePause.
            if (!pauseBool)
            {
                if (Level7Script.Level7Bool || Level8Script.Level8Bool || Level9Script.Level9Bool || Level10Script.Level10Bool || Level15Script.Level15Bool)
                {
                    pauseBool = true;
                    Time.timeScale = 0;
                    if (PlayerPrefs.GetInt("mute") == 0)
                    {
                        AudioListener.pause = true;
                    }
                    GameObject pausePrefab = Resources.Load("WavePause") as GameObject;
                    Instantiate(pausePrefab, Vector3.zero, transform.rotation);
                }
            }
            
        }
    }

}
