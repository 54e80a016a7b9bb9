/*
 * Runs the third level as a fixed, timed script. Awake prepares the player object and starts one
 * coroutine, and that coroutine steps through fifty-two beats, each ended by a WaitForSeconds. On
 * a beat it may recolor the main particle system, switch the background gradient through
 * MainGradientScript, play named camera and fade clips, replay the background animation and ask
 * SpawnLv1 to spawn the next obstacle or power. The static DashPlayer.inPractice flag is checked
 * before each color and gradient change; when it is true those steps are skipped, while camera,
 * fade, gravity and spawn steps still run. Nothing branches on gameplay, so the order of calls in
 * the coroutine is the level.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All timing lives in GradientStart. The public fields are scene references and colors assigned on
/// the component, and the coroutine dereferences the references it uses directly, so each of those
/// must be assigned before the scene starts.
/// </summary>
public class Level3Script : MonoBehaviour {

    //PLAYER ANIMATIONS
    public Animation BackgroundAnim;
    /// <summary>
    /// Its startColor is rewritten on most beats, and its gravityModifier is set to 0, then to -0.5
    /// for the FlappySpawn section, then back to 0. Only particles emitted after a startColor
    /// change take the new color.
    /// </summary>
    public ParticleSystem mainParticles;
	/// <summary>
	/// Must carry a DashPlayer component, because Awake calls its normalFunc once before the
	/// timeline starts.
	/// </summary>
	public GameObject PLAYERgameObject;
    /// <summary>
    /// All seven colors default to red in code, so any color not given a value on the component in
    /// the scene shows as red. The timeline picks among them per beat, and Awake uses greenColor
    /// for practice runs.
    /// </summary>
    public Color blueColor = Color.red;
    public Color greenColor = Color.red;
    public Color yellowColor = Color.red;
    public Color redColor = Color.red;
    public Color purpleColor = Color.red;
    public Color whiteColor = Color.red;
    public Color blackColor = Color.red;
	//BACKGROUND GRADIENT
    public GameObject MAINgameObject;
    /// <summary>
    /// Plays the named clips FadeInSlow, FadeOutSlow and FadeIn, so each of these names must match
    /// a clip on this Animation component. MAINgameObject above must carry MainGradientScript,
    /// since every gradient step fetches it with GetComponent.
    /// </summary>
    public Animation mainAnim;
    /// <summary>
    /// This and bottomCollideAnim are played only twice. Their In clips start on the first
    /// FlappySpawn beat, and their Out clips play on the beat that spawns BoardPower again, so they
    /// bracket that section.
    /// </summary>
    public Animation topCollideAnim;
    public Animation bottomCollideAnim;
    public static bool Level3Bool = false;
    //SPAWNING OBJECTS
    public GameObject SPAWNgameObject;
    //CLOUD OF SMOKE
    public ParticleSystem cloudOfSmoke;

    //START ANIMATIONS TEXT
    public Animation holdAnim;
    public Animation tapAnim;

    //CANVAS ANIMATIONS
    public Animation CameraAnim;

    /// <summary>
    /// Runs once when the component loads. normalFunc is called before StartCoroutine because
    /// StartCoroutine runs GradientStart synchronously up to its first yield, which plays
    /// BackgroundAnim and FadeInSlow during this call. The coroutine belongs to this component, so
    /// disabling or destroying its GameObject stops the timeline where it is.
    /// </summary>
    void Awake()
    {
        PLAYERgameObject.GetComponent<DashPlayer>().normalFunc();
        StartCoroutine(GradientStart());
        // In practice the coroutine never touches startColor, so the green set here stays for the
        // whole run. Outside practice the particles keep their scene color until the first wait
        // ends and yellow is applied.
        if(DashPlayer.inPractice == true)
        {
            mainParticles.startColor = greenColor;
        }
    }

    /// <summary>
    /// Each beat follows one pattern: color and gradient changes guarded by inPractice, a camera
    /// clip, usually a fade clip and BackgroundAnim.Play, sometimes a spawn call, then a wait.
    /// There are 46 waits of 1.9645 s, three of 1.8645 s, two of 1.9 s and the first of 1.8 s.
    /// Their sum is 46 × 1.9645 + 3 × 1.8645 + 2 × 1.9 + 1.8 = 101.5605, so EndLevelSpawn is called
    /// about 101.56 s of scaled game time after Awake. It lands slightly later in practice, because
    /// waits end on frame boundaries. Inserting or changing a wait shifts every later beat by the
    /// same amount.
    /// </summary>
    private IEnumerator GradientStart()
    {
        BackgroundAnim.Play();//START

        mainAnim.Play("FadeInSlow");
        // The opening wait is 0.1645 s shorter than a regular beat, which moves the whole timeline
        // that much earlier.
        yield return new WaitForSeconds(1.8f);

        // inPractice is read again at each guarded step rather than once, so a change to the flag
        // partway through takes effect from the next guarded step.
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = yellowColor;
        }
        //TUTORIAL
        {
            BackgroundAnim.Play();
            CameraAnim.Play("CameraMoveIn");

            if (DashPlayer.inPractice == false)
            {
                // GetComponent is called anew at each use. GetComponent returns null when the
                // component is absent, and the method call on it then throws.
                MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
            }
            mainAnim.Play("FadeInSlow");
            // First spawn of the level. SPAWNgameObject must carry a SpawnLv1 component, fetched
            // the same way on every spawn step.
            SPAWNgameObject.GetComponent<SpawnLv1>().spikeDropSpawn();
            // Standard beat length. The same 1.9645 literal is written out on each of the 46
            // regular waits, so a tempo change means editing every one of them.
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = greenColor;
            }
            BackgroundAnim.Play();
            CameraAnim.Play("CameraMoveOut");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            }
            mainAnim.Play("FadeInSlow");
            SPAWNgameObject.GetComponent<SpawnLv1>().boostNormalSpawn1();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = blueColor;
            }
            BackgroundAnim.Play();
            CameraAnim.Play("CameraZoom1");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
            }
            mainAnim.Play("FadeInSlow");
            // Beats with no spawn call still change color, gradient and camera, keeping the visual
            // rhythm going between obstacles.
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = purpleColor;
            }
            BackgroundAnim.Play();
            CameraAnim.Play("CameraMoveIn");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
            }
            mainAnim.Play("FadeInSlow");
            SPAWNgameObject.GetComponent<SpawnLv1>().boostNormalSpawn2();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = greenColor;
            }
            BackgroundAnim.Play();
            CameraAnim.Play("CameraMoveOut");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            }
            mainAnim.Play("FadeInSlow");
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = blueColor;
            }
            BackgroundAnim.Play();
            CameraAnim.Play("CameraMoveIn");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
            }
            mainAnim.Play("FadeInSlow");
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = redColor;
            }
            CameraAnim.Play("CameraMoveOut");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
            }
            mainAnim.Play("FadeInSlow");
            SPAWNgameObject.GetComponent<SpawnLv1>().boostNormalSpawn3();
            // Here BackgroundAnim.Play comes after the spawn call instead of before it. All calls
            // of a beat run in the same frame before the wait.
            BackgroundAnim.Play();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = yellowColor;
            }
            // CameraAnimMain recurs through the middle of the run, and the name must match a clip
            // on CameraAnim.
            CameraAnim.Play("CameraAnimMain");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
            }
            mainAnim.Play("FadeInSlow");
            BackgroundAnim.Play();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = greenColor;
            }
            CameraAnim.Play("CameraAnimMain");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
            }
            mainAnim.Play("FadeInSlow");
            BackgroundAnim.Play();
            // bolderSpawn is called on two beats, here and six beats later.
            SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = yellowColor;
            }
            CameraAnim.Play("CameraAnimMain");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
            }
            mainAnim.Play("FadeInSlow");
            BackgroundAnim.Play();
            SPAWNgameObject.GetComponent<SpawnLv1>().spike2Spawn();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = blueColor;
            }
            BackgroundAnim.Play();
            CameraAnim.Play("CameraAnimMain");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            }
            mainAnim.Play("FadeInSlow");
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = purpleColor;
            }
            BackgroundAnim.Play();
            CameraAnim.Play("CameraAnimMain");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
            }
            mainAnim.Play("FadeInSlow");
            SPAWNgameObject.GetComponent<SpawnLv1>().boostNormalSpawn4();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = greenColor;
            }
            CameraAnim.Play("CameraAnimMain");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
            }
            mainAnim.Play("FadeInSlow");
            BackgroundAnim.Play();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = redColor;
            }
            CameraAnim.Play("CameraAnimMain");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            }
            mainAnim.Play("FadeInSlow");
            BackgroundAnim.Play();
            SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                // whiteColor is first used on this beat, which also starts the first board
                // section.
                mainParticles.startColor = whiteColor;
            }

            CameraAnim.Play("CameraRotateLeft");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
            }
            mainAnim.Play("FadeInSlow");
            BackgroundAnim.Play();
            // BoardPower opens the first board section. The beats that follow spawn boardSpike1,
            // boardSpike2, boardCube2, boardCube3 and boardCube4, with boostNormalSpawn1 twice,
            // and rotate or flip the camera, until FlappyPower is spawned.
            SPAWNgameObject.GetComponent<SpawnLv1>().BoardPower();
            // This wait is 0.1 s shorter than the standard beat, which pulls every later beat 0.1
            // s earlier.
            yield return new WaitForSeconds(1.8645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = blueColor;
            }
            // With a zero gravity modifier, particles are no longer pulled by gravity. The value
            // holds through the board section and is set to 0 again after the flappy section.
            mainParticles.gravityModifier = 0.0f;
            BackgroundAnim.Play();
            // CameraRotate90Right is followed later by CameraRotate90RightBack, on the beat that
            // spawns boardCube2.
            CameraAnim.Play("CameraRotate90Right");
            SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = whiteColor;
            }
            CameraAnim.Play("CameraZoom1");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
            }
            mainAnim.Play("FadeInSlow");
            BackgroundAnim.Play();
            SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = greenColor;
            }
            CameraAnim.Play("CameraZoom1");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
            }
            mainAnim.Play("FadeInSlow");
            BackgroundAnim.Play();
            SPAWNgameObject.GetComponent<SpawnLv1>().boostNormalSpawn1();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = whiteColor;
            }
            CameraAnim.Play("CameraMoveIn");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            }
            mainAnim.Play("FadeInSlow");
            BackgroundAnim.Play();
            SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = purpleColor;
            }
            BackgroundAnim.Play();
            CameraAnim.Play("CameraRotate90RightBack");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            }
            mainAnim.Play("FadeInSlow");
            SPAWNgameObject.GetComponent<SpawnLv1>().boardCube2Spawn();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = greenColor;
            }
            CameraAnim.Play("CameraAnimMain");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            }
            mainAnim.Play("FadeInSlow");
            BackgroundAnim.Play();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = redColor;
            }
            // This beat and the next play no fade clip on mainAnim.
            CameraAnim.Play("CameraRotateLeft");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
            }
            BackgroundAnim.Play();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = yellowColor;
            }
           

            CameraAnim.Play("CameraZoom1");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            }
            BackgroundAnim.Play();
            SPAWNgameObject.GetComponent<SpawnLv1>().boardCube3Spawn();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = blueColor;
            }
            // CameraFlip180 is followed two beats later by CameraFlip0.
            CameraAnim.Play("CameraFlip180");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
            }
            BackgroundAnim.Play();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = whiteColor;
            }
            CameraAnim.Play("CameraMoveIn");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
            }
            mainAnim.Play("FadeInSlow");
            BackgroundAnim.Play();
            SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike2Spawn();
            yield return new WaitForSeconds(1.9645f);

            // This beat changes only the camera, particle color and spawn. It makes no gradient or
            // BackgroundAnim call.
            CameraAnim.Play("CameraFlip0");

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = blackColor;
            }
            SPAWNgameObject.GetComponent<SpawnLv1>().boardCube4Spawn();
            yield return new WaitForSeconds(1.9645f);

            CameraAnim.Play("CameraAnimMain");
            BackgroundAnim.Play();
           
            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = whiteColor;
            }
            yield return new WaitForSeconds(1.9645f);

            BackgroundAnim.Play();
            // CameraRotate90Left is followed two beats later by CameraRotate90LeftBack.
            CameraAnim.Play("CameraRotate90Left");

            if (DashPlayer.inPractice == false)
            {
                // Gradient and color are checked against inPractice in two separate ifs here, and
                // the result is the same as one combined check.
                MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
            }
            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = blueColor;
            }
            SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = purpleColor;
            }
            CameraAnim.Play("CameraAnimMain");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
            }
            SPAWNgameObject.GetComponent<SpawnLv1>().boostNormalSpawn1();
            BackgroundAnim.Play();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = yellowColor;
            }
            CameraAnim.Play("CameraRotate90LeftBack");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
            }
            BackgroundAnim.Play();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = whiteColor;
            }
            CameraAnim.Play("CameraAnimMain");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
            }
            BackgroundAnim.Play();
            // FlappyPower is spawned one beat before the flappy section. The next beat starts the
            // FlappySpawn calls, reverses particle gravity and brings in the top and bottom
            // collide clips.
            SPAWNgameObject.GetComponent<SpawnLv1>().FlappyPower();
            yield return new WaitForSeconds(1.9645f);

			// From here the start color alternates blackColor and whiteColor on each beat, eight
			// beats in all. It ends with white on the beat that plays CameraFlip180.
			if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = blackColor;
            }
            // A negative gravity modifier makes particles accelerate against the scene's gravity
            // direction. It stays that way until it is reset to 0 two beats after the collide Out
            // clips.
            mainParticles.gravityModifier = -0.50f;
            CameraAnim.Play("CameraZoom1");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
            }
            // FadeOutSlow replaces FadeInSlow on every beat of this section, until FadeInSlow
            // returns together with the collide Out clips.
            mainAnim.Play("FadeOutSlow");
            BackgroundAnim.Play();
            SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn1();
            // The top and bottom collide clips start together on the first FlappySpawn beat, and
            // their Out clips also run together.
            topCollideAnim.Play("TopCollideAnim");
            bottomCollideAnim.Play("BottomCollideAnim");
            yield return new WaitForSeconds(1.9645f);

			if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = whiteColor;
            }
            CameraAnim.Play("CameraAnimMain");
            BackgroundAnim.Play();
            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
            }
            mainAnim.Play("FadeOutSlow");
            yield return new WaitForSeconds(1.9645f);

			if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = blackColor;
            }
            BackgroundAnim.Play();
            CameraAnim.Play("CameraAnimMain");
            // Across the section, spawns come in the order FlappySpawn1, FlappySpawn2,
            // FlappySpawn1, FlappySpawn2, FlappySpawn2. The beat between the first two spawns
            // nothing.
            SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn2();
            mainAnim.Play("FadeOutSlow");
            yield return new WaitForSeconds(1.9645f);

			if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = whiteColor;
            }
            CameraAnim.Play("CameraAnimMain");
            mainAnim.Play("FadeOutSlow");
            BackgroundAnim.Play();
            SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn1();
            // Second 1.8645 s wait, again 0.1 s shorter than standard.
            yield return new WaitForSeconds(1.8645f);

			if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = blackColor;
            }
            CameraAnim.Play("CameraZoom1");
            BackgroundAnim.Play();
            mainAnim.Play("FadeOutSlow");
            SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn2();
            yield return new WaitForSeconds(1.9645f);

			if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = whiteColor;
            }
            mainAnim.Play("FadeOutSlow");
            CameraAnim.Play("CameraAnimMain");
            BackgroundAnim.Play();
            SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn2();
            mainAnim.Play("FadeOutSlow");
            yield return new WaitForSeconds(1.9645f);

			if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = blackColor;
            }
            mainAnim.Play("FadeInSlow");
            CameraAnim.Play("CameraAnimMain");
            BackgroundAnim.Play();
            // The Out clips and the second BoardPower spawn share one beat, which ends the flappy
            // section and starts the second board section.
            topCollideAnim.Play("TopCollideAnimOut");
            bottomCollideAnim.Play("BottomCollideAnimOut");
            SPAWNgameObject.GetComponent<SpawnLv1>().BoardPower();
            yield return new WaitForSeconds(1.9645f);

			if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = whiteColor;
            }
            // Gravity returns to zero here, one beat after the section ends. The -0.5 modifier is
            // therefore still active during the BoardPower beat.
            mainParticles.gravityModifier = 0.0f;
            CameraAnim.Play("CameraFlip180");
            BackgroundAnim.Play();
            // SecretKeySpawn is called only here, on the beat after the second BoardPower.
            SPAWNgameObject.GetComponent<SpawnLv1>().SecretKeySpawn();
            yield return new WaitForSeconds(1.9645f);
            
            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = purpleColor;
            }
            BackgroundAnim.Play();
            CameraAnim.Play("CameraFlip0");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
            }
            mainAnim.Play("FadeInSlow");
            SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
            // Third and last 1.8645 s wait. Together the three shorter waits shorten the run by
            // 0.3 s compared with standard beats.
            yield return new WaitForSeconds(1.8645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = blueColor;
            }
            CameraAnim.Play("CameraMoveIn");
            BackgroundAnim.Play();
            SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = redColor;
            }
            CameraAnim.Play("CameraMoveOut");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            }
            // From here to the CameraTiltUp2 beat, the FadeIn clip is used instead of FadeInSlow,
            // so both names must exist on mainAnim.
            mainAnim.Play("FadeIn");
            SPAWNgameObject.GetComponent<SpawnLv1>().boostNormalSpawn3();
            BackgroundAnim.Play();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = purpleColor;
            }
            BackgroundAnim.Play();
            CameraAnim.Play("CameraZoom1");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
            }
            mainAnim.Play("FadeIn");
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = greenColor;
            }
            CameraAnim.Play("CameraZoom1");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
            }
            mainAnim.Play("FadeIn");
            BackgroundAnim.Play();
            SPAWNgameObject.GetComponent<SpawnLv1>().boostNormalSpawn1();
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = whiteColor;
            }
            BackgroundAnim.Play();
            // CameraTiltUp1 and CameraTiltUp2 play on consecutive beats.
            CameraAnim.Play("CameraTiltUp1");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
            }
            mainAnim.Play("FadeIn");
            SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike2Spawn();
            yield return new WaitForSeconds(1.9645f);

            // No particle color change on this beat, so the white from the previous beat carries
            // over outside practice.
            CameraAnim.Play("CameraTiltUp2");

            if (DashPlayer.inPractice == false)
            {
                MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
            }
            mainAnim.Play("FadeInSlow");
            BackgroundAnim.Play();
            SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
            yield return new WaitForSeconds(1.9645f);

            CameraAnim.Play("CameraZoom1");

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = blackColor;
            }
            SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike2Spawn();
            BackgroundAnim.Play();
            // The next two waits are 1.9 s, each 0.0645 s shorter than the standard beat.
            yield return new WaitForSeconds(1.9f);

            // This beat and the next make no color or gradient changes. They only spawn or move
            // the camera and replay BackgroundAnim.
            SPAWNgameObject.GetComponent<SpawnLv1>().boardCube3Spawn();
            CameraAnim.Play("CameraMoveIn");
            BackgroundAnim.Play();
            yield return new WaitForSeconds(1.9f);

            BackgroundAnim.Play();
            CameraAnim.Play("CameraMoveOut");
            yield return new WaitForSeconds(1.9645f);

            if (DashPlayer.inPractice == false)
            {
                mainParticles.startColor = whiteColor;
            }
            // The last two timed beats play no camera clip and change no gradient. They only
            // replay BackgroundAnim and spawn boost obstacles.
            BackgroundAnim.Play();
            SPAWNgameObject.GetComponent<SpawnLv1>().boostNormalSpawn4();
            yield return new WaitForSeconds(1.9645f);

            BackgroundAnim.Play();
            SPAWNgameObject.GetComponent<SpawnLv1>().boostNormalSpawn1();
            yield return new WaitForSeconds(1.9645f);

            // Last step, with no wait after it. The coroutine returns once these calls are made,
            // and nothing in this script starts it again.
            BackgroundAnim.Play();//START
            mainAnim.Play("FadeInSlow");
            SPAWNgameObject.GetComponent<SpawnLv1>().EndLevelSpawn();
            CameraAnim.Play("CameraAnimMain");

            }
            //END
        }

}
