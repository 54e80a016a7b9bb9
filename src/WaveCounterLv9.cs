/*
 * Shows the wave number on this object's Text, adding one and replaying waveAnim every 5.625 s
 * (1.5 × 3.75) after Awake resets the static count to 0. The font grows by 3 at each wave, so with
 * a starting size of 40, wave 5 shows at 55.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class WaveCounterLv9 : MonoBehaviour
{
    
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
            txt.fontSize = txt.fontSize + 3;

            waveFloat += 1;
            WaveUpdate();
            yield return new WaitForSeconds(5.625f);
        }
    }
}
