/*
 * On Awake, freezes game time and pauses this object's AudioSource.
 */
using UnityEngine;

public class PauseGame : MonoBehaviour {

    void Awake()
    {
        Time.timeScale = 0;
        GetComponent<AudioSource>().Pause();
    }
}
