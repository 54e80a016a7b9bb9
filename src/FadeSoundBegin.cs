/*
 * When the scene starts, a coroutine raises the assigned music source's volume by 0.05 every 0.3
 * seconds and then jumps it to 0.5.
 */
using UnityEngine;
using System.Collections;

public class FadeSoundBegin : MonoBehaviour {

    /// <summary>
    /// Started uses this with no null check, so it must be assigned before Start runs.
    /// </summary>
    public AudioSource musicPlayer;

	// Use this for initialization
	void Start () {
        StartCoroutine(Started());
	}
	
    IEnumerator Started () {//when scene loaded, change the volume of the music from almost 0 to 0.5

        musicPlayer.volume = 0.05f;
        yield return new WaitForSeconds(0.3f);

        musicPlayer.volume = 0.1f;
        yield return new WaitForSeconds(0.3f);

        musicPlayer.volume = 0.15f;
        yield return new WaitForSeconds(0.3f);

        musicPlayer.volume = 0.2f;
        yield return new WaitForSeconds(0.3f);

        musicPlayer.volume = 0.25f;
        yield return new WaitForSeconds(0.3f);

        musicPlayer.volume = 0.3f;
        yield return new WaitForSeconds(0.3f);

        musicPlayer.volume = 0.35f;
        yield return new WaitForSeconds(0.3f);

        // Seven 0.3 second waits put this last step about 2.1 seconds after Start, and it rises by
        // 0.15 instead of the usual 0.05.
        musicPlayer.volume = 0.5f;
    }
}
