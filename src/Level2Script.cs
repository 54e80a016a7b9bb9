/*
 * Runs a scripted level as one timed sequence. Awake first prepares the player through DashPlayer,
 * then starts a single coroutine that steps through forty-nine fixed waits. After each wait it
 * runs a batch of calls: it recolors the background particles, switches the MainGradientScript
 * gradient, plays camera and fade clips, and asks SpawnLv1 to place obstacles or change the
 * player's power. Spawns fire at set times, not in response to the player's position, so the order
 * and length of the waits is the level layout. The static DashPlayer.inPractice flag is checked at
 * almost every step and gates only color and gradient changes.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Level2Script : MonoBehaviour {

    public static bool Level2Bool = false;

    /// <summary>
    /// Played with no clip name at almost every step, so the component's default clip is started
    /// again once per step.
    /// </summary>
    public Animation BackgroundAnim;
    /// <summary>
    /// Receives startColor and gravityModifier changes from the coroutine. Gravity goes from 0 to
    /// 0.25 at the first normalPower switch, to -0.5 with FlappyPower, and back to 0.25 after the
    /// second normalPower.
    /// </summary>
    public ParticleSystem mainParticles;

    /// <summary>
    /// Used only in Awake, where its DashPlayer component is prepared before the timeline starts.
    /// </summary>
    public GameObject PLAYERgameObject;

    /// <summary>
    /// Holds the MainGradientScript whose gradient methods are called throughout the timeline.
    /// GetComponent looks the component up again on every call, so if it is missing, that step
    /// throws and the coroutine stops there.
    /// </summary>
    public GameObject MAINgameObject;
    /// <summary>
    /// Only the clips FadeIn, FadeInSlow and FadeOutSlow are requested from this component, always
    /// by name.
    /// </summary>
    public Animation mainAnim;

    public GameObject SECONDARYgameObject;
    public Animation secondaryAnim;

    /// <summary>
    /// The two collide clips play only between the FlappyPower call and the second normalPower
    /// call. QuickInOut is replayed on most beats, while the Out clips play twice: once before a
    /// 3.7 second gap, and once where that section ends.
    /// </summary>
    public Animation topCollideAnim;
    public Animation bottomCollideAnim;

    /// <summary>
    /// Holds SpawnLv1. Every obstacle spawn and every power switch in the timeline is routed
    /// through it.
    /// </summary>
    public GameObject SPAWNgameObject;

    /// <summary>
    /// Played once, in the same step that ends the first slow-motion stretch.
    /// </summary>
    public ParticleSystem cloudOfSmoke;

    /// <summary>
    /// Started in the same step as the first switch back to 0.25 particle gravity, after
    /// normalPower.
    /// </summary>
    public Animation holdAnim;
    /// <summary>
    /// Played at the start of the timeline and again when the FlappyPower section begins.
    /// </summary>
    public Animation tapAnim;

    /// <summary>
    /// Each Play call names a clip, so the camera moves from one named clip to the next at each
    /// step.
    /// </summary>
    public Animation CameraAnim;

    /// <summary>
    /// Each color is initialized to Color.red, so any color not set in the Inspector shows as red.
    /// Values serialized from the Inspector replace these initializers.
    /// </summary>
    public Color blueColor = Color.red;
    public Color greenColor = Color.red;
    public Color yellowColor = Color.red;
    public Color redColor = Color.red;
    public Color purpleColor = Color.red;
    public Color whiteColor = Color.red;
    public Color blackColor = Color.red;


    /// <summary>
    /// Order matters here. boardFunc runs first; then StartCoroutine runs GradientStart
    /// synchronously up to its first yield. By the time the practice check below runs, the
    /// background, tap and FadeIn clips are already playing and particle gravity is already 0.
    /// </summary>
    void Awake()
    {
        PLAYERgameObject.GetComponent<DashPlayer>().boardFunc();
        StartCoroutine(GradientStart());

        // In practice mode the particles are set to green once, here. Nearly every later
        // startColor assignment is skipped in practice, so the particles stay green for the whole
        // run.
        if (DashPlayer.inPractice)

        {

            mainParticles.startColor = greenColor;

        }

    }


    /// <summary>
    /// Holds the whole level timeline in one coroutine, so deactivating or destroying this object
    /// stops every later spawn. WaitForSeconds counts scaled time. The waits add up to 96.65 scaled
    /// seconds before EndLevelSpawn; the two half-speed stretches add 1.8 and 1.0 seconds, giving
    /// about 99.45 real seconds.
    /// </summary>
    IEnumerator GradientStart()
    {
        BackgroundAnim.Play();
        // Zero gravity leaves particles emitted during the intro unaffected by gravity until the
        // first normalPower switch sets 0.25.
        mainParticles.gravityModifier = 0f;


        tapAnim.Play();
        mainAnim.Play("FadeIn");
        // This first gap is 3.6 seconds, about double the usual 1.8 to 2.0 second step, and no
        // obstacle spawns until it ends.
        yield return new WaitForSeconds(3.6f);
        BackgroundAnim.Play();

        // Each step follows the same pattern. Only the particle color and the gradient call sit
        // inside practice guards, while camera clips, fades, spawns, gravity and time scale run in
        // both modes.
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = purpleColor;

        }
        CameraAnim.Play("CameraZoom1");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();

        }
        // The first obstacle arrives 3.6 seconds into the timeline. The board spawn calls that
        // follow cover the opening section, up to the first normalPower switch.
        SPAWNgameObject.GetComponent<SpawnLv1>().boardCube1Spawn();
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = greenColor;

        }
        CameraAnim.Play("CameraZoom1");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();

        }
        mainAnim.Play("FadeInSlow");
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike2Spawn();
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = blueColor;

        }
        CameraAnim.Play("CameraTiltDown1");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();

        }
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
        // A 3.7 second wait, the longest before the slow-motion step, follows this spike spawn.
        yield return new WaitForSeconds(3.7f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = purpleColor;

        }
        CameraAnim.Play("CameraTiltDown2");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();

        }
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().boardCube2Spawn();
        yield return new WaitForSeconds(2f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = redColor;

        }
        CameraAnim.Play("CameraZoom1");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();

        }
        BackgroundAnim.Play();
        // Some steps spawn nothing and only change color, camera or background, which leaves a
        // longer gap before the next obstacle.
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = blueColor;

        }
        CameraAnim.Play("CameraTiltUp1");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();

        }
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().boardCube3Spawn();
        yield return new WaitForSeconds(1.85f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = purpleColor;

        }
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();

        }
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.85f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = greenColor;

        }
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();

        }
        CameraAnim.Play("CameraTiltUp2"); 
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = redColor;

        }
        CameraAnim.Play("CameraAnimMain");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();

        }
        mainAnim.Play("FadeInSlow");
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike2Spawn();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = blueColor;

        }
        CameraAnim.Play("CameraZoom1");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();

        }
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().boardCube2Spawn();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {

            // White and then black are set on consecutive steps, with no spawns, just before the
            // first power switch.
            mainParticles.startColor = whiteColor;

        }
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = blackColor;

        }
        mainAnim.Play("FadeOutSlow");

        BackgroundAnim.Play();
        // Halving Time.timeScale slows everything that runs on scaled time, including this
        // coroutine. The 1.8 second wait below therefore lasts 3.6 real seconds. normalPower is
        // called while time is slowed.
        Time.timeScale = 0.5f;
        SPAWNgameObject.GetComponent<SpawnLv1>().normalPower();
        CameraAnim.Play("CameraMoveIn");
        yield return new WaitForSeconds(1.8f);
        mainAnim.Play("FadeInSlow");
        mainParticles.gravityModifier = 0.25f;
        holdAnim.Play();
        // Time scale must return to 1 before the next wait; otherwise every remaining wait would
        // take twice as long in real time. Gravity, hold clip, smoke and camera move-out all start
        // in this same frame.
        Time.timeScale = 1f;
        cloudOfSmoke.Play();
        CameraAnim.Play("CameraMoveOut");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(2.1f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = whiteColor;

        }
        // After normalPower the spawns switch from the board calls to spike, bolder and spikeDrop
        // calls, until FlappyPower.
        SPAWNgameObject.GetComponent<SpawnLv1>().spikeSpawn();
        CameraAnim.Play("CameraAnimMain");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(2.1f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = blueColor;

        }
        SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn();
        CameraAnim.Play("CameraAnimMain");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();

        }
        mainAnim.Play("FadeOutSlow");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.3f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = whiteColor;

        }
        CameraAnim.Play("CameraRotateLeft");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(2.2f);
        // Unlike the other color steps, this one has no practice guard. In practice the color is
        // already green from Awake, so both modes show green after this step.
        mainParticles.startColor = greenColor;
        CameraAnim.Play("CameraAnimMain");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();

        }
        mainAnim.Play("FadeInSlow");
        // spikeDropSpawn and bolderSpawn alternate with spike spawns over the next steps, about
        // 1.7 to 2.2 seconds apart.
        SPAWNgameObject.GetComponent<SpawnLv1>().spikeDropSpawn();
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = whiteColor;

        }
        CameraAnim.Play("CameraAnimMain");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        mainAnim.Play("FadeIn");
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = purpleColor;

        }
        CameraAnim.Play("CameraAnimMain");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();

        }
        BackgroundAnim.Play();
        yield return new WaitForSeconds(2f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = whiteColor;

        }
        CameraAnim.Play("CameraZoom1");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        mainAnim.Play("FadeInSlow");
        SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn();
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = greenColor;

        }
        CameraAnim.Play("CameraAnimMain");
        // spike2Spawn and the other calls in this step run in the same frame, since there is no
        // wait between them.
        SPAWNgameObject.GetComponent<SpawnLv1>().spike2Spawn();
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();

        }
        BackgroundAnim.Play();
        yield return new WaitForSeconds(2f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = whiteColor;

        }
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();

        }
        mainAnim.Play("FadeInSlow");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = greenColor;

        }
        CameraAnim.Play("CameraRotateLeft");
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().spikeSpawn();
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();

        }
        yield return new WaitForSeconds(2f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = whiteColor;

        }
        CameraAnim.Play("CameraRotateRight");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();

        }
        mainAnim.Play("FadeInSlow");
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().spikeDropSpawn();
        yield return new WaitForSeconds(1.7f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = purpleColor;

        }
        CameraAnim.Play("CameraZoom1");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();

        }
        mainAnim.Play("FadeInSlow");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = whiteColor;

        }
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();

        }
        mainAnim.Play("FadeInSlow");
        CameraAnim.Play("CameraMoveIn");
        // A spikeDrop spawn here is followed 1.9 seconds later by spike2Spawn, which is the last
        // spawn before FlappyPower.
        SPAWNgameObject.GetComponent<SpawnLv1>().spikeDropSpawn();
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = greenColor;

        }
        CameraAnim.Play("CameraMoveOut");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();

        }
        mainAnim.Play("FadeInSlow");
        SPAWNgameObject.GetComponent<SpawnLv1>().spike2Spawn();
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = whiteColor;

        }
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();

        }
        mainAnim.Play("FadeOutSlow");
        // The power switch happens during a FadeOutSlow. Gravity inversion and the first flappy
        // spawn come only on the next step, 1.85 seconds later.
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappyPower();
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.85f);
        mainAnim.Play("FadeInSlow");
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = blackColor;

        }
        // A negative modifier accelerates particles opposite to the physics gravity direction, so
        // they rise while this value is set. It returns to 0.25 after the second normalPower call.
        mainParticles.gravityModifier =  - 0.5f ;
        tapAnim.Play();
        CameraAnim.Play("CameraRotateRight");
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn1();
        BackgroundAnim.Play();
        // Each QuickInOut pair starts the top and bottom clips in the same frame, so they run
        // together.
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
        // Two steps in a row wait without spawning (1.95 and 1.85 seconds), so the next flappy
        // spawn comes 3.8 seconds after the first.
        yield return new WaitForSeconds(1.95f);
        CameraAnim.Play("CameraTiltUp1");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.85f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = whiteColor;

         }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
        CameraAnim.Play("CameraTiltUp2");
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn3();
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.8f);
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
        CameraAnim.Play("CameraAnimMain");
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = blackColor;

        }
        yield return new WaitForSeconds(2f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = whiteColor;

        }
        // The Out clips are followed by FlappySpawn7 and a 3.7 second wait. This is the only long
        // gap in the flappy section, and QuickInOut clips do not resume until it ends.
        topCollideAnim.Play("TopCollideAnimOut");
        bottomCollideAnim.Play("BottomCollideAnimOut");
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn7();
        BackgroundAnim.Play();
        CameraAnim.Play("CameraZoom1");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();

        }
        mainAnim.Play("FadeIn");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(3.7f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = redColor;

        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
        CameraAnim.Play("CameraAnimMain");
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn3();
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();

        }
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = greenColor;

        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
        CameraAnim.Play("CameraAnimMain");
         SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn2();
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();

        }
        BackgroundAnim.Play();
        // This is the second slow-motion stretch. The 1 second wait below lasts 2 real seconds,
        // and the time scale is set back to 1 right after it, before any further wait.
        Time.timeScale = 0.5f;
        yield return new WaitForSeconds(1f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = purpleColor;

        }
        Time.timeScale = 1f;
        CameraAnim.Play("CameraZoom1");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();

        }
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;

        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
        CameraAnim.Play("CameraAnimMain");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();

        }
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = redColor;

        }
        CameraAnim.Play("CameraAnimMain");
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();

        }
        mainAnim.Play("FadeInSlow");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = greenColor;

        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
        CameraAnim.Play("CameraRotateLeft");
        if (!DashPlayer.inPractice)
        {

             MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();

        }
        // FlappySpawn4 and SecretDemonKeySpawn are called back to back with no wait between them,
        // so both spawns happen in the same frame.
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn4();
        SPAWNgameObject.GetComponent<SpawnLv1>().SecretDemonKeySpawn();
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = redColor;

        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraRotateRight");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();

        }
        // FlappySpawn1 is used here and at the start of the flappy section. Spawn variants repeat,
        // so the layout comes from the order of calls, not from distinct methods.
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn1();
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = greenColor;

        }
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
        CameraAnim.Play("CameraAnimMain");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();

        }
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = blueColor;

        }
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        CameraAnim.Play("CameraMoveIn");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();

        }
        mainAnim.Play("FadeInSlow");
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn4();
        // At 2.4 seconds, this is the longest wait in the last part of the flappy section. It ends
        // with the Out clips and the switch back to normalPower.
        yield return new WaitForSeconds(2.4f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = whiteColor;

        }
        topCollideAnim.Play("TopCollideAnimOut");
        bottomCollideAnim.Play("BottomCollideAnimOut");
        CameraAnim.Play("CameraMoveOut");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();

        }
        // normalPower ends the flappy section. The practice guards around the gradient calls in
        // this step do not cover the spawn call, so the power switch happens in practice too.
        SPAWNgameObject.GetComponent<SpawnLv1>().normalPower();
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();

        }
        yield return new WaitForSeconds(1.2f);
        mainAnim.Play("FadeInSlow");
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = blueColor;

        }
        // Gravity returns to 0.25, the value used during the first normal-power stretch.
        mainParticles.gravityModifier = 0.25f;
        CameraAnim.Play("CameraTiltUp1");
        if (!DashPlayer.inPractice)
        {

            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();

        }
        BackgroundAnim.Play();
        yield return new WaitForSeconds(2f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = whiteColor;

        }
        // The closing stretch alternates bolderSpawn2 and bolderSpawn at exact 2-second intervals,
        // giving four boulder spawns over 8 seconds.
        SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn2();
        BackgroundAnim.Play();
        yield return new WaitForSeconds(2f);
        if (!DashPlayer.inPractice)
        {

            mainParticles.startColor = greenColor;

        }
        SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn();
        CameraAnim.Play("CameraTiltUp2");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(2f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;

        }
        SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn2();
        BackgroundAnim.Play();
        yield return new WaitForSeconds(2f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor;

        }
        SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn();
        BackgroundAnim.Play();
        yield return new WaitForSeconds(2f);

        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;

        }
        // EndLevelSpawn is the last spawn in the timeline. The coroutine ends after this step
        // without another wait, leaving the camera on CameraAnimMain.
        SPAWNgameObject.GetComponent<SpawnLv1>().EndLevelSpawn();
        CameraAnim.Play("CameraAnimMain"); 


    }
}
