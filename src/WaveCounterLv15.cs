/*
 * Counts waves on a Text label. A loop started in Awake replays waveAnim, enlarges the font by 2,
 * and increments and shows the counter every 5.8 seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class WaveCounterLv15 : MonoBehaviour
{

    public Animation waveAnim;

    public static int waveFloat;
    private Text txt;


    // Use this for initialization
    void Awake()
    {
        // The counter is static and so outlives this object; resetting it here stops an earlier
        // run's count from carrying over. The loop's first step, run inside StartCoroutine, then
        // raises it to 1 at once.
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
            txt.fontSize += 2;
            waveFloat++;
            WaveUpdate();
            yield return new WaitForSeconds(5.8f);
        }
    }
}
