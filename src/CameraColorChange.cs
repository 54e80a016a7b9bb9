/*
 * Drives one timed colour sequence on the Camera attached to this object. A coroutine started in
 * Awake waits through a long chain of delays, then flips the background colour four times and
 * stops. Nothing else in the class changes the camera.
 */
using UnityEngine;
using System.Collections;

public class CameraColorChange : MonoBehaviour {

    /// <summary>
    /// Every colour defaults to red, so any colour left unset in the Inspector shows red.
    /// </summary>
    public Color whiteColor = Color.red;
    public Color blackColor = Color.red;
    public Color blueColor = Color.red;
    public Color greenColor = Color.red;
    public Color redColor = Color.red;
    public Color purpleColor = Color.red;

    void Awake()
    {
        StartCoroutine(ColorChangeStart());
    }

    IEnumerator ColorChangeStart()
    {
        // These delays add up to 54.8 seconds of scaled game time before the first colour change.
        // The first block is 17.2, the second 27.25, the block of five 8.625, and the last one
        // 1.725.
        yield return new WaitForSeconds(1.75f);
        yield return new WaitForSeconds(1.75f);
        yield return new WaitForSeconds(1.7f);
        yield return new WaitForSeconds(1.65f);
        yield return new WaitForSeconds(1.7f);
        yield return new WaitForSeconds(1.7f);
        yield return new WaitForSeconds(1.7f);
        yield return new WaitForSeconds(1.75f);
        yield return new WaitForSeconds(1.8f);
        yield return new WaitForSeconds(1.7f);

        yield return new WaitForSeconds(1.65f);
        yield return new WaitForSeconds(1.7f);
        yield return new WaitForSeconds(1.7f);
        yield return new WaitForSeconds(1.75f);
        yield return new WaitForSeconds(1.65f);
        yield return new WaitForSeconds(1.65f);
        yield return new WaitForSeconds(1.7f);
        yield return new WaitForSeconds(1.75f);
        yield return new WaitForSeconds(1.7f);
        yield return new WaitForSeconds(1.7f);
        yield return new WaitForSeconds(1.8f);
        yield return new WaitForSeconds(1.65f);
        yield return new WaitForSeconds(1.7f);
        yield return new WaitForSeconds(1.7f);
        yield return new WaitForSeconds(1.725f);
        yield return new WaitForSeconds(1.725f);

        yield return new WaitForSeconds(1.725f);
        yield return new WaitForSeconds(1.725f);
        yield return new WaitForSeconds(1.725f);
        yield return new WaitForSeconds(1.725f);
        yield return new WaitForSeconds(1.725f);

        yield return new WaitForSeconds(1.725f);

       
        // The calls come at 54.8 s (red), 55.0 s (purple), 55.2 s (white) and 57.35 s (blue). This
        // assumes the object stays active, because disabling it stops the coroutine.
        GetComponent<Camera>().backgroundColor = redColor;

        yield return new WaitForSeconds(0.2f);

        GetComponent<Camera>().backgroundColor = purpleColor;

        yield return new WaitForSeconds(0.2f);

        GetComponent<Camera>().backgroundColor = whiteColor;

        yield return new WaitForSeconds(2.15f);

        // The sequence ends on blue and does not loop; later changes need a new coroutine.
        GetComponent<Camera>().backgroundColor = blueColor;
    }
}
