/*
 * Drives a repeating fourteen-step timed sequence for the level. Most steps play a named camera
 * clip, replay BackgroundAnim, set the particle start color, call a gradient method on
 * MAINgameObject's MainGradientScript and fire both collide clips. The first wait is 0.85 s and
 * the next twelve are 3.75 s each, so a cycle lasts 0.85 + 12 × 3.75 = 45.85 s. The last step has
 * no wait of its own, so it runs in the same frame as the next cycle's first step, and their
 * combined state lasts 0.85 s.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class BackgroundCounterLv9 : MonoBehaviour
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
    /// Both collide animations get the same clip name at every step from the second on. Each object
    /// needs a clip named TopCollideAnimQuickInOut or BottomCollideAnimQuickInOut, respectively,
    /// for those calls to play anything.
    /// </summary>
    public Animation topCollideAnim;
    public Animation bottomCollideAnim;


    /// <summary>
    /// Awake runs once per object, so only one copy of the sequence is started.
    /// </summary>
    void Awake()
    {
        StartCoroutine(WaveEnum());

    }

    IEnumerator WaveEnum()
    {
        // Each pass through the loop is one 45.85 s cycle. The yields hand control back to Unity,
        // so the endless loop never blocks a frame.
        while (true)
        {
            // The first step only recolors particles and replays the background. Gravity is never
            // set in this sequence, so particles keep whatever gravityModifier the system already
            // has.
            mainParticles.startColor = blueColor;
            BackgroundAnim.Play();
            // This 0.85 s lead-in is the only wait that differs from the 3.75 s step length.
            yield return new WaitForSeconds(0.85f);

            // Each later step looks up MainGradientScript on MAINgameObject again. Without that
            // component these calls throw.
            CameraAnim.Play("CameraTiltDown1");
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
            topCollideAnim.Play("TopCollideAnimQuickInOut");
            bottomCollideAnim.Play("BottomCollideAnimQuickInOut");

            mainParticles.startColor = whiteColor;
            BackgroundAnim.Play();
            yield return new WaitForSeconds(3.75f);

            CameraAnim.Play("CameraTiltDown2");
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            mainParticles.startColor = blueColor;
            BackgroundAnim.Play();
            topCollideAnim.Play("TopCollideAnimQuickInOut");
            bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
            yield return new WaitForSeconds(3.75f);

            CameraAnim.Play("CameraTiltUp1");

            MAINgameObject.GetComponent<MainGradientScript>().YellowGradient();

            mainParticles.startColor = whiteColor;
            BackgroundAnim.Play();
            topCollideAnim.Play("TopCollideAnimQuickInOut");
            bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
            yield return new WaitForSeconds(3.75f);

            CameraAnim.Play("CameraTiltUp2");

            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();

            mainParticles.startColor = yellowColor;
            BackgroundAnim.Play();
            topCollideAnim.Play("TopCollideAnimQuickInOut");
            bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
            yield return new WaitForSeconds(3.75f);


            CameraAnim.Play("CameraRotateRight");
            MAINgameObject.GetComponent<MainGradientScript>().YellowGradient();
            BackgroundAnim.Play();
            mainParticles.startColor = purpleColor;
            topCollideAnim.Play("TopCollideAnimQuickInOut");
            bottomCollideAnim.Play("BottomCollideAnimQuickInOut");

            yield return new WaitForSeconds(3.75f);


            CameraAnim.Play("CameraRotateLeft");

            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            BackgroundAnim.Play();
            mainParticles.startColor = blueColor;
            topCollideAnim.Play("TopCollideAnimQuickInOut");
            bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
            yield return new WaitForSeconds(3.75f);


            CameraAnim.Play("CameraZoom1");
            MAINgameObject.GetComponent<MainGradientScript>().YellowGradient();
            BackgroundAnim.Play();
            mainParticles.startColor = whiteColor;
            topCollideAnim.Play("TopCollideAnimQuickInOut");
            bottomCollideAnim.Play("BottomCollideAnimQuickInOut");

            yield return new WaitForSeconds(3.75f);


            // CameraZoom1 is requested for a second step in a row. Only the gradient, now red, and
            // the particle color, now purple, change from the step before.
            CameraAnim.Play("CameraZoom1");
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
            BackgroundAnim.Play();
            topCollideAnim.Play("TopCollideAnimQuickInOut");
            bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
            mainParticles.startColor = purpleColor;

            yield return new WaitForSeconds(3.75f);

            CameraAnim.Play("CameraAroundTheWorld");
            MAINgameObject.GetComponent<MainGradientScript>().YellowGradient();
            topCollideAnim.Play("TopCollideAnimQuickInOut");
            bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
            BackgroundAnim.Play();
            mainParticles.startColor = blueColor;

            yield return new WaitForSeconds(3.75f);

            CameraAnim.Play("CameraAnimMain");
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            BackgroundAnim.Play();
            mainParticles.startColor = greenColor;
            topCollideAnim.Play("TopCollideAnimQuickInOut");
            bottomCollideAnim.Play("BottomCollideAnimQuickInOut");

            yield return new WaitForSeconds(3.75f);

            CameraAnim.Play("CameraTiltDown1");
            MAINgameObject.GetComponent<MainGradientScript>().YellowGradient();
            mainParticles.startColor = blueColor;
            topCollideAnim.Play("TopCollideAnimQuickInOut");
            bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
            BackgroundAnim.Play();

            yield return new WaitForSeconds(3.75f);



            CameraAnim.Play("CameraTiltDown2");
            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
            mainParticles.startColor = purpleColor;
            BackgroundAnim.Play();
            topCollideAnim.Play("TopCollideAnimQuickInOut");
            bottomCollideAnim.Play("BottomCollideAnimQuickInOut");

            yield return new WaitForSeconds(3.75f);


            // This is the last step, and no wait follows it, so the loop jumps straight back to
            // the first step within this same frame.
            CameraAnim.Play("CameraAnimMain");
            MAINgameObject.GetComponent<MainGradientScript>().WhiteGradient();
            topCollideAnim.Play("TopCollideAnimQuickInOut");
            bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
        }

    }

}
