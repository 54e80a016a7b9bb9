/*
 * Runs an endless timed light show for the level. One coroutine steps through nine stages. Each
 * stage plays a camera clip, replays BackgroundAnim, calls a gradient method on the
 * MainGradientScript attached to MAINgameObject, and sets the particle start color and gravity.
 * The waits add up to 2.1 + 1.1 + 1.1 + 2.2 + 1.1 + 1.1 + 2.2 + 1.1 + 1.1 = 13.1 s per cycle. The
 * last gradient call comes after the final wait, so it carries into the first stage of the next
 * cycle.
 */
using UnityEngine;
using System.Collections;

public class BackgroundCounterLv8 : MonoBehaviour
{

    public Animation BackgroundAnim;
    public ParticleSystem mainParticles;
    /// <summary>
    /// Each color defaults to red, so any color not set in the Inspector shows up as red particles.
    /// </summary>
    public Color blueColor = Color.red;
    public Color greenColor = Color.red;
    public Color yellowColor = Color.red;
    public Color redColor = Color.red;
    public Color purpleColor = Color.red;
    public Color whiteColor = Color.red;
    public Color blackColor = Color.red;

    public GameObject MAINgameObject;
    public Animation CameraAnim;

    /// <summary>
    /// Awake runs once per object, so only one copy of the sequence is started.
    /// </summary>
    void Awake()
    {
        StartCoroutine(WaveEnum());
    }

    IEnumerator WaveEnum()
    {
        while (true)
        {
            BackgroundAnim.Play();
            CameraAnim.Play("CameraZoom1");

            mainParticles.startColor = blueColor;
            // Gravity switches between +1.5 and -1.5 at each stage, so particles alternate between
            // falling and rising. The ninth stage and the next cycle's first stage both use +1.5.
            mainParticles.gravityModifier = 1.5f;

            yield return new WaitForSeconds(2.1f);

            CameraAnim.Play("CameraMoveIn");
            // GetComponent is looked up again at each stage. MAINgameObject must carry a
            // MainGradientScript or this line throws.
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
            BackgroundAnim.Play();

            mainParticles.startColor = greenColor;
            mainParticles.gravityModifier = -1.5f;

            yield return new WaitForSeconds(1.1f);


            CameraAnim.Play("CameraMoveOut");
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            BackgroundAnim.Play();

            mainParticles.startColor = purpleColor;
            mainParticles.gravityModifier = 1.5f;

            yield return new WaitForSeconds(1.1f);

            CameraAnim.Play("CameraFlip180");
            MAINgameObject.GetComponent<MainGradientScript>().YellowGradient();
            BackgroundAnim.Play();

            mainParticles.startColor = blueColor;
            mainParticles.gravityModifier = -1.5f;

            yield return new WaitForSeconds(2.2f);

            CameraAnim.Play("CameraMoveIn");
            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
            BackgroundAnim.Play();

            mainParticles.startColor = greenColor;
            mainParticles.gravityModifier = 1.5f;

            yield return new WaitForSeconds(1.1f);
            CameraAnim.Play("CameraMoveOut");
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
            BackgroundAnim.Play();

            mainParticles.startColor = purpleColor;
            mainParticles.gravityModifier = -1.5f;

            yield return new WaitForSeconds(1.1f);

            CameraAnim.Play("CameraFlip0");
            MAINgameObject.GetComponent<MainGradientScript>().YellowGradient();
            BackgroundAnim.Play();

            mainParticles.startColor = blueColor;
            mainParticles.gravityModifier = 1.5f;

            yield return new WaitForSeconds(2.2f);
            CameraAnim.Play("CameraMoveIn");
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
            mainParticles.startColor = greenColor;
            mainParticles.gravityModifier = -1.5f;
            BackgroundAnim.Play();

            yield return new WaitForSeconds(1.1f);

            CameraAnim.Play("CameraMoveOut");
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            mainParticles.startColor = yellowColor;
            mainParticles.gravityModifier = 1.5f;
            BackgroundAnim.Play();

            yield return new WaitForSeconds(1.1f);
            // This runs right before the loop restarts, with no wait after it, so yellow holds
            // through the first 2.1 s stage of the next cycle.
            MAINgameObject.GetComponent<MainGradientScript>().YellowGradient();
        }

    }

}
