/*
 * Drives a looping 15-second visual sequence from one coroutine started in Awake. It steps through
 * eight 1.875-second phases. Each phase restarts the background animation, tints new particles
 * and, in most phases, plays a camera clip, fades the main layer in and the secondary layer out,
 * and calls gradient methods on each layer. Both layer objects must carry a MainGradientScript
 * component, which is fetched again on every call. The sequence never ends on its own.
 */
using UnityEngine;
using System.Collections;

public class BackgroundCounter : MonoBehaviour {

    public Animation BackgroundAnim;
    public ParticleSystem mainParticles;

    /// <summary>
    /// Every color defaults to red, so a phase shows its intended tint only if the inspector sets
    /// that field.
    /// </summary>
    public Color blueColor = Color.red;
    public Color greenColor = Color.red;
    public Color yellowColor = Color.red;
    public Color redColor = Color.red;
    public Color purpleColor = Color.red;
    public Color whiteColor = Color.red;
    public Color blackColor = Color.red;

    public GameObject MAINgameObject;
    public Animation mainAnim;

    public GameObject SECONDARYgameObject;
    public Animation secondaryAnim;

    public Animation CameraAnim;

    /// <summary>
    /// Started in Awake rather than OnEnable, so if this object is deactivated the coroutine stops
    /// and is not started again on reactivation.
    /// </summary>
    void Awake()
    {
       StartCoroutine(WaveEnum()); 
    }

    /// <summary>
    /// Eight waits of 1.875 seconds make one pass last 15 seconds. The phase particle colors run
    /// white, yellow, blue, green, purple, green, white, black.
    /// </summary>
    IEnumerator WaveEnum()
    {
        while (true)
        {
            // This first phase changes only the camera clip, the particle color and the
            // background. It leaves in place the layer fades and gradients from the previous
            // pass's last block.
            CameraAnim.Play("CameraWubWub2");
            // startColor affects particles emitted from now on; particles already alive keep their
            // color.
            mainParticles.startColor = whiteColor;
            BackgroundAnim.Play();
            yield return new WaitForSeconds(1.875f);

            CameraAnim.Play("CameraMoveIn");
            mainParticles.startColor = yellowColor;
            mainAnim.Play("FadeIn");
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
            secondaryAnim.Play("FadeOut");
            SECONDARYgameObject.GetComponent<MainGradientScript>().YellowGradient();
            BackgroundAnim.Play();
            yield return new WaitForSeconds(1.875f);

            CameraAnim.Play("CameraMoveOut");
            mainParticles.startColor = blueColor;
            mainAnim.Play("FadeIn");
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            secondaryAnim.Play("FadeOut");
            SECONDARYgameObject.GetComponent<MainGradientScript>().YellowGradient();
            BackgroundAnim.Play();
            yield return new WaitForSeconds(1.875f);

            CameraAnim.Play("CameraWubWub2");
            mainParticles.startColor = greenColor;
            BackgroundAnim.Play();
            mainAnim.Play("FadeIn");
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
            secondaryAnim.Play("FadeOut");
            SECONDARYgameObject.GetComponent<MainGradientScript>().YellowGradient();

            yield return new WaitForSeconds(1.875f);

            CameraAnim.Play("CameraMoveIn");
            mainParticles.startColor = purpleColor;
            BackgroundAnim.Play();
            mainAnim.Play("FadeIn");
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
            secondaryAnim.Play("FadeOut");
            SECONDARYgameObject.GetComponent<MainGradientScript>().YellowGradient();
            yield return new WaitForSeconds(1.875f);

            CameraAnim.Play("CameraMoveOut");
            mainParticles.startColor = greenColor;
            BackgroundAnim.Play();
            mainAnim.Play("FadeIn");
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
            secondaryAnim.Play("FadeOut");
            SECONDARYgameObject.GetComponent<MainGradientScript>().YellowGradient();

            yield return new WaitForSeconds(1.875f);

            CameraAnim.Play("CameraMoveIn");
            BackgroundAnim.Play();
            mainParticles.startColor = whiteColor;
            mainAnim.Play("FadeIn");
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
            secondaryAnim.Play("FadeOut");
            SECONDARYgameObject.GetComponent<MainGradientScript>().YellowGradient();
            yield return new WaitForSeconds(1.875f);

            CameraAnim.Play("CameraMoveOut");
            mainParticles.startColor = blackColor;
            BackgroundAnim.Play();
            mainAnim.Play("FadeIn");
            MAINgameObject.GetComponent<MainGradientScript>().WhiteGradient();
            secondaryAnim.Play("FadeOut");
            SECONDARYgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            yield return new WaitForSeconds(1.875f);

            // This block has no wait, so it runs in the same frame as the next pass's first phase.
            // Its fade and gradient calls are what that phase shows.
            BackgroundAnim.Play();
            mainAnim.Play("FadeIn");
            MAINgameObject.GetComponent<MainGradientScript>().YellowGradient();
            secondaryAnim.Play("FadeOut");
            SECONDARYgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
    }
	
}
