/*
 * Runs an endless four-step cycle that starts from Awake. Each step plays a named camera clip,
 * sets the start colour of the particles, replays the background and main animations and, on three
 * of the four steps, calls a gradient method on the MainGradientScript found on MAINgameObject.
 * Steps are 1.45 seconds apart, so a full cycle takes 5.8 seconds, the same as the wave wait in
 * WaveCounterLv15.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class BackgroundCounterLv15 : MonoBehaviour
{

    public Animation BackgroundAnim;

    /// <summary>
    /// All five colours default to red in code, so the colours actually shown come from the
    /// Inspector.
    /// </summary>
    public Color blueColor = Color.red;
    public Color greenColor = Color.red;
    public Color yellowColor = Color.red;
    public Color redColor = Color.red;
    public Color purpleColor = Color.red;
    public ParticleSystem mainParticles;

    public GameObject MAINgameObject;

    public Animation mainAnim;
    public Animation CameraAnim;

    // Use this for initialization
    void Awake()
    {
        // StartCoroutine runs the loop body at once, up to its first wait, so the first step
        // happens inside Awake and every referenced component must already be assigned.
        StartCoroutine(WaveEnum());
    }

    IEnumerator WaveEnum()
    {
        while (true)
        {
            CameraAnim.Play("CameraRotate90Left");
            mainParticles.startColor = redColor;
            BackgroundAnim.Play();
            mainAnim.Play("FadeOutQuickIn2");
            yield return new WaitForSeconds(1.45f);
            CameraAnim.Play("CameraRotate90LeftBack");
            mainParticles.startColor = purpleColor;
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
            BackgroundAnim.Play();
            mainAnim.Play("FadeOutQuickIn2");
            yield return new WaitForSeconds(1.45f);
            CameraAnim.Play("CameraRotate90Right");
            mainParticles.startColor = greenColor;
            BackgroundAnim.Play();
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            mainAnim.Play("FadeOutQuickIn2");
            yield return new WaitForSeconds(1.45f);
            CameraAnim.Play("CameraRotate90RightBack");
            mainParticles.startColor = blueColor;
            BackgroundAnim.Play();
            mainAnim.Play("FadeOutQuickIn2");
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
            yield return new WaitForSeconds(1.45f);
            // PurpleGradient runs right after the last wait, and the loop then restarts in the
            // same frame, so the first camera clip follows with no pause.
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
    }
}
