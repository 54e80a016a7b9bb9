/*
 * Shows the wave number on this object's Text. Awake resets the shared static waveFloat to 0. The
 * coroutine then replays waveAnim and adds one every 7.5 s, so WAVE 1 appears at once and wave n
 * at (n − 1) × 7.5 s.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class WaveCounter : MonoBehaviour
{

    /// <summary>
    /// This count is static, so WaveEnd can read it after play ends.
    /// </summary>
    public static int waveFloat;
    Text txt;

    public Animation waveAnim;

    void Awake()
    {
        waveFloat = 0;
        txt = gameObject.GetComponent<Text>();
        txt.text = "WAVE\n" + waveFloat;

        StartCoroutine(WaveEnum());
    }

    void WaveUpdate()
    {
        txt.text = "WAVE\n" + waveFloat;
    }

    IEnumerator WaveEnum()
    {
        while (true)
        {
            waveAnim.Play();
            waveFloat += 1;
            WaveUpdate();
            yield return new WaitForSeconds(7.5f);
        }
    }
}
