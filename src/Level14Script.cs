/*
 * Plays one fixed, timed sequence of scene events from the moment the object wakes. Awake prepares
 * the player with boardFunc and starts GradientStart. GradientStart is a coroutine that runs a
 * long list of steps separated by WaitForSeconds. Each step plays camera, fade, background and
 * collider clips, may change the main particles' gravity and start color, may switch the gradient
 * through MainGradientScript on MAINgameObject, and may call SpawnObjects methods on
 * SPAWNgameObject. The static DashPlayer.inPractice flag is read again at every guarded call, and
 * the sequence runs once to EndLevelSpawn without looping.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using FyberPlugin;
using System.Collections.Generic;


/// <summary>
/// Holds the scene references for the sequence; all of them are public Inspector fields, and none
/// are looked up in code, so each must be assigned in the scene or the first step that uses it
/// throws.
/// </summary>
public class Level14Script : MonoBehaviour {


    /// <summary>
    /// Played with no clip name, so each call runs this Animation's default clip; it is triggered
    /// in nearly every step.
    /// </summary>
    public Animation BackgroundAnim;
    /// <summary>
    /// Its gravityModifier is changed four times in the sequence and its startColor many times;
    /// those are the only properties touched.
    /// </summary>
    public ParticleSystem mainParticles;
    /// <summary>
    /// Used once, in Awake, to reach DashPlayer before the sequence begins.
    /// </summary>
    public GameObject PLAYERgameObject;
    /// <summary>
    /// Only reached through GetComponent&lt;MainGradientScript&gt;() for the guarded gradient
    /// switches.
    /// </summary>
    public GameObject MAINgameObject;

    public Animation mainAnim;
    public Animation topCollideAnim;
    public Animation bottomCollideAnim;

    /// <summary>
    /// Every spawn in the level goes through GetComponent&lt;SpawnObjects&gt;() on this object,
    /// looked up anew at each call.
    /// </summary>
    public GameObject SPAWNgameObject;
    public ParticleSystem cloudOfSmoke;
    public Animation CameraAnim;

    public static bool Level14Bool = false;

    /// <summary>
    /// All five colors start as red in code; Unity's serialized Inspector values replace these
    /// initializers, so unless each is set on the component, every particle color change in the
    /// sequence produces red.
    /// </summary>
    public Color blueColor = Color.red;
    public Color greenColor = Color.red;
    public Color yellowColor = Color.red;
    public Color redColor = Color.red;
    public Color purpleColor = Color.red;



    /// <summary>
    /// Runs once when the object loads. It prepares the player, then starts the timed sequence, and
    /// leaves the practice-mode particle color set.
    /// </summary>
    void Awake ()
    {
        // Runs before StartCoroutine, so whatever boardFunc sets up on the player is already in
        // place when the first step of the sequence plays.
        PLAYERgameObject.GetComponent<DashPlayer>().boardFunc();
        // StartCoroutine executes GradientStart at once up to its first yield, so the opening
        // step's clips start inside Awake, before the practice check below. That opening step sets
        // no particle color, so it does not override the green set next.
        StartCoroutine (GradientStart());


        // In practice mode the particles are made green here once. Every startColor change in
        // GradientStart is guarded by inPractice == false, so in practice this color stays for the
        // whole level unless the flag changes while the sequence runs.
        if (DashPlayer.inPractice == true)
        {
            mainParticles.startColor = greenColor;
        }
    }


    /// <summary>
    /// Walks through the whole level as straight-line code: each block of calls is one step, and
    /// each yield waits before the next step. Most waits are 1.4 s, with a few of 1.1, 1.3, 1.6,
    /// 1.7, 0.6 and 0.7 s. WaitForSeconds uses scaled time and resumes on the first frame after the
    /// delay, so the times given below are approximate and stretch with Time.timeScale. An
    /// exception in any step ends the coroutine, and no later step runs.
    /// </summary>
    IEnumerator GradientStart ()
    {

        // Particles start with a gravity of 0.5. The value is later set to 0 at about 22.1 s, to
        // -0.5 at about 31.8 s and back to 0 at about 42.7 s. These gravity changes are not
        // guarded by inPractice, so they happen in practice mode too.
        mainParticles.gravityModifier = 0.5f;
        mainAnim.Play("FadeOutQuickIn2");
        CameraAnim.Play("CameraTiltUpQuick");
        BackgroundAnim.Play();
        // The only 1.3 s wait before the flappy section; the next step therefore starts at about
        // 1.3 s after Awake.
        yield return new WaitForSeconds(1.3f);
        
        
        BackgroundAnim.Play();
        CameraAnim.Play("CameraTiltUpQuick2");
        mainAnim.Play("FadeOutQuickIn2");
        // Only the color-related calls are guarded: gradients and particle colors are skipped in
        // practice mode, while camera, fade, background, collider clips and spawns always run. The
        // obstacle timing is therefore the same in both modes.
        if (DashPlayer.inPractice == false)
        {
            // GetComponent runs on every call and is not cached; if MAINgameObject has no
            // MainGradientScript this throws NullReferenceException, and the rest of the sequence
            // stops.
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        yield return new WaitForSeconds(1.4f);


        CameraAnim.Play("CameraTiltUpQuick");
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
        }
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }

        yield return new WaitForSeconds(1.4f);


        // Green was set on the previous step and is replaced here after 1.4 s, so each particle
        // color lasts for one step until the next guarded assignment.
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }

        CameraAnim.Play("CameraTiltUpQuick2");
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.4f);


        // First sideways camera clip; from here on the steps alternate tilt, rotate and move clips
        // on CameraAnim without a fixed pattern.
        CameraAnim.Play("CameraRotateLeftQuick");

        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = purpleColor;
        }

        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.4f);


        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
        }
        mainAnim.Play("FadeOutQuickIn2");
        CameraAnim.Play("CameraRotateRightQuick");
        yield return new WaitForSeconds(1.4f);


        CameraAnim.Play("CameraRotateLeftQuick");

        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        // A 1.6 s wait, longer than the usual 1.4 s. The spawn below therefore comes after 1.3 + 5
        // × 1.4 + 1.6 = 9.9 s.
        yield return new WaitForSeconds(1.6f);


        // First spawn of the level, at about 9.9 s; everything before it only animates and
        // recolors.
        SPAWNgameObject.GetComponent<SpawnObjects>().DoubleJumpSpawn();
        CameraAnim.Play("CameraMoveIn");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        mainAnim.Play("FadeOutQuickIn2");
        BackgroundAnim.Play();

        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = purpleColor;
        }

        // Shorter 1.1 s gap, so the following step starts at about 11.0 s.
        yield return new WaitForSeconds(1.1f);


        CameraAnim.Play("CameraWubWub3");
        BackgroundAnim.Play();

        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }

        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        yield return new WaitForSeconds(1.4f);

        CameraAnim.Play("CameraTiltUpQuick");
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }

        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.4f);


        BackgroundAnim.Play();
        CameraAnim.Play("CameraTiltUpQuick2");

        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        mainAnim.Play("FadeOutQuickIn2");
        yield return new WaitForSeconds(1.4f);

        CameraAnim.Play("CameraRotateRightQuick");

        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.4f);

        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = purpleColor;
        }
        CameraAnim.Play("CameraMoveIn");
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        yield return new WaitForSeconds(1.4f);


        CameraAnim.Play("CameraMoveOut");
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }
        // First use of the collider animations: the top plays its close-in clip and the bottom its
        // base clip in the same step.
        topCollideAnim.Play("TopCollideAnimCloseIn");
        bottomCollideAnim.Play("BottomCollideAnim");
        BackgroundAnim.Play();

        // At 18.0 + 1.1 the next step, with the speed boost spawn, falls at about 19.1 s.
        yield return new WaitForSeconds(1.1f);

        CameraAnim.Play("CameraWubWub");
        mainAnim.Play("FadeOutQuickIn2");

        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }

        // Spawns at about 19.1 s, then the sequence waits 1.7 s, the longest wait in the level.
        SPAWNgameObject.GetComponent<SpawnObjects>().SpeedBoost04Spawn();
        yield return new WaitForSeconds(1.7f);


        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        CameraAnim.Play("CameraRotateLeftQuick");
        mainAnim.Play("FadeOutQuickIn2");
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        // The top collider's close-out clip follows its close-in clip from 239, five steps later.
        topCollideAnim.Play("TopCollideAnimCloseOut");
        // Short 0.6 s and then 0.7 s gaps: NormalVehicleSpawn comes at 19.1 + 1.7 + 0.6 = 21.4 s,
        // and the gravity reset comes at 22.1 s.
        yield return new WaitForSeconds(0.6f);


        SPAWNgameObject.GetComponent<SpawnObjects>().NormalVehicleSpawn();
        BackgroundAnim.Play();
        CameraAnim.Play("CameraRotateRightQuick");
        // Plays "FadeOut" here rather than the "FadeOutQuickIn2" clip used in almost every other
        // step.
        mainAnim.Play("FadeOut");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        yield return new WaitForSeconds(0.7f);

        // Gravity is cleared at about 22.1 s, just after the vehicle spawn above.
        mainParticles.gravityModifier = 0;
        CameraAnim.Play("CameraAroundTheWorldReverse");
        mainAnim.Play("FadeOutQuickIn2");
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        // From here through the step at about 30.5 s, the top collider replays its slow in-out
        // clip on every step.
        topCollideAnim.Play("TopCollideAnimCloseInOutSlow");
        yield return new WaitForSeconds (1.4f);


        // Two spawns in the same frame, run in call order: NormalSpawn02 and then
        // SpeedBoost03Spawn.
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn02();
        topCollideAnim.Play("TopCollideAnimCloseInOutSlow");
        SPAWNgameObject.GetComponent<SpawnObjects>().SpeedBoost03Spawn();
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        yield return new WaitForSeconds (1.4f);

        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn01();
        topCollideAnim.Play("TopCollideAnimCloseInOutSlow");
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        yield return new WaitForSeconds(1.4f);

        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn01();
        topCollideAnim.Play("TopCollideAnimCloseInOutSlow");
        CameraAnim.Play("CameraTiltUpQuick");
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        yield return new WaitForSeconds(1.4f);

        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn02();
        CameraAnim.Play("CameraTiltUpQuick2");
        topCollideAnim.Play("TopCollideAnimCloseInOutSlow");
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }
        yield return new WaitForSeconds(1.4f);


        topCollideAnim.Play("TopCollideAnimCloseInOutSlow");
        CameraAnim.Play("CameraTiltUpQuick");
        mainAnim.Play("FadeOutQuickIn2");
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        yield return new WaitForSeconds(1.4f);


        topCollideAnim.Play("TopCollideAnimCloseInOutSlow");
        CameraAnim.Play("CameraTiltUpQuick2");
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }
        // The flappy vehicle spawns at about 30.5 s. After a 1.3 s wait the first FlappySpawn
        // comes at about 31.8 s.
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappyVehicleSpawn();
        yield return new WaitForSeconds(1.3f);


        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn05();
        // Gravity flips to -0.5 at the start of the flappy run; it is set back to 0 when the wave
        // run begins.
        mainParticles.gravityModifier = -0.5f;
        CameraAnim.Play("CameraWubWub3");
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        // From here through the step at about 83.3 s, most steps replay this top and bottom
        // collider clip pair. A few steps replace it with the Out clips.
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        bottomCollideAnim.Play("BottomCollideAnim");
        CameraAnim.Play("CameraTiltUpQuick");
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = purpleColor;
        }
        yield return new WaitForSeconds(1.4f);


        // A normal spawn and a flappy spawn happen in the same frame; the same paired pattern
        // appears again at 462.
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn06();
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        mainAnim.Play("FadeOutQuickIn2");
        CameraAnim.Play("CameraTiltUpQuick2");
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        CameraAnim.Play("CameraRotateRightQuick");
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn07();
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        CameraAnim.Play("CameraRotateLeftQuick");
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn03();
        BackgroundAnim.Play();
        CameraAnim.Play("CameraTiltUpQuick");
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        CameraAnim.Play("CameraTiltUpQuick2");
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }
        CameraAnim.Play("CameraMoveIn");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }
        mainAnim.Play("FadeOutQuickIn2");
        // The spaceship vehicle spawns at about 31.8 + 7 × 1.4 = 41.6 s. Only a 1.1 s wait
        // follows, so the first wave spawn comes at about 42.7 s.
        SPAWNgameObject.GetComponent<SpawnObjects>().SpaceshipVehicleSpawn();
        yield return new WaitForSeconds(1.1f);


        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn02();
        CameraAnim.Play("CameraWubWub3");
        // Clears the negative gravity set for the flappy run, at the same time as the first wave
        // spawn.
        mainParticles.gravityModifier = 0;
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);
        

        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn01();
        // CameraRotate90Right holds for two steps, with no other camera clip between, until
        // CameraRotate90RightBack plays at 585. Later 90-degree rotations are matched in the same
        // way.
        CameraAnim.Play("CameraRotate90Right");
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = purpleColor;
        }
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        // Two spawns run in the same frame here, and NormalSpawn08 at 599 shares its step with
        // WaveSpawn04.
        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn03();
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn05();

        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }

        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn04();
        CameraAnim.Play("CameraRotate90RightBack");
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
        }

        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = purpleColor;
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn08();
        yield return new WaitForSeconds(1.4f);


        BackgroundAnim.Play();
        CameraAnim.Play("CameraTiltUpQuick");
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn03();
        CameraAnim.Play("CameraTiltUpQuick2");
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }
        mainAnim.Play("FadeOutQuickIn2");
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);

        
        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn01();
        // Uses CameraAroundTheWorld; the reverse clip was played at about 22.1 s.
        CameraAnim.Play("CameraAroundTheWorld");
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");

        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().WhiteGradient();
        }
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }

        topCollideAnim.Play("TopCollideAnimQuickInOut");
        // The bottom collider plays its Out clip only for this step; the next step, at 654,
        // returns it to SmallIn.
        bottomCollideAnim.Play("BottomCollideAnimOut");
        // SecretKeySpawn comes at about 42.7 + 6 × 1.4 = 51.1 s, in the same frame as a
        // WaveSpawn01.
        SPAWNgameObject.GetComponent<SpawnObjects>().SecretKeySpawn();
        yield return new WaitForSeconds(1.4f);



        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn04();
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
 
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn01();

        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }

        // The left 90-degree rotation is undone by CameraRotate90LeftBack two steps later at 698.
        // The same pairing is repeated at 782 and 800.
        CameraAnim.Play("CameraRotate90Left");
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);

        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn03();
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn07();
        CameraAnim.Play("CameraRotate90LeftBack");

        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn01();
        CameraAnim.Play("CameraTiltUpQuick");
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn04();
        CameraAnim.Play("CameraTiltUpQuick2");
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn06();
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }
        CameraAnim.Play("CameraTiltUpQuick");
        mainAnim.Play("FadeOutQuickIn2");
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        BackgroundAnim.Play();
        CameraAnim.Play("CameraTiltUpQuick2");
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");

        yield return new WaitForSeconds(1.4f);


        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn01();
        mainAnim.Play("FadeOutQuickIn2");
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        CameraAnim.Play("CameraRotate90Left");
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn03();
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        CameraAnim.Play("CameraRotate90LeftBack");
        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn04();

        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }

        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }

        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }

        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        // This step and the next, at 836, both play CameraRotateRightQuick, 1.4 s apart.
        CameraAnim.Play("CameraRotateRightQuick");
        yield return new WaitForSeconds(1.4f);

        CameraAnim.Play("CameraRotateRightQuick");
        BackgroundAnim.Play();
        // Uses the "FadeInOut" clip instead of "FadeOutQuickIn2" for this one step.
        mainAnim.Play("FadeInOut");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn01();
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn2");
        CameraAnim.Play("CameraRotateLeftQuick");
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn03();
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }
        CameraAnim.Play("CameraRotateRightQuick");
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = purpleColor;
        }
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);

        // A second CameraAnim.Play follows in the same step at 893. With Play's default
        // StopSameLayer mode, the later clip stops this one if both are on the same layer.
        CameraAnim.Play("CameraRotate90Right");

        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }

        mainAnim.Play("FadeOutQuickIn2");
        CameraAnim.Play("CameraRotateLeftQuick");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn04();
        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);

        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn02();
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn07();
        // As at 885, another camera clip (CameraTiltUpQuick) is started in this same step at 934,
        // with the same StopSameLayer effect if the layers match.
        CameraAnim.Play("CameraRotate90RightBack");

        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }

        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
        }

        CameraAnim.Play("CameraTiltUpQuick");
        mainAnim.Play("FadeOutQuickIn2");
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn01();
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        CameraAnim.Play("CameraRotateLeftQuick");

        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn02();
        BackgroundAnim.Play();
        CameraAnim.Play("CameraTiltUpQuick2");

        mainAnim.Play("FadeOutQuickIn2");
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn03();
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }
        CameraAnim.Play("CameraTiltUpQuick");
        mainAnim.Play("FadeOutQuickIn2");
        topCollideAnim.Play("TopCollideAnimQuickInOut");
        bottomCollideAnim.Play("BottomCollideAnimSmallIn");
        yield return new WaitForSeconds(1.4f);


        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn02();

        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraTiltUpQuick2");
        mainAnim.Play("FadeOutQuickIn2");
        // Both colliders play their Out clips here, ending the in-out pattern that began at 404;
        // neither collider is animated again.
        topCollideAnim.Play("TopCollideAnimOut");
        bottomCollideAnim.Play("BottomCollideAnimOut");
        yield return new WaitForSeconds(1.4f);



        CameraAnim.Play("CameraWubWub");
        mainAnim.Play("FadeOutQuickIn2");
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        // At about 42.7 + 29 × 1.4 = 83.3 s, a normal vehicle spawn and SecretDemonKeySpawn run in
        // the same frame.
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalVehicleSpawn();
        SPAWNgameObject.GetComponent<SpawnObjects>().SecretDemonKeySpawn();
        

        yield return new WaitForSeconds(1.4f);
        CameraAnim.Play("CameraWubWub3");
        mainAnim.Play("FadeOutQuickIn2");


        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = purpleColor;
        }

        if (DashPlayer.inPractice == false)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();
        }

        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.4f);


        // Final step, at about 83.3 + 2 × 1.4 = 86.1 s. No wait follows EndLevelSpawn, so the
        // coroutine ends in this frame, and nothing in this class starts it again.
        CameraAnim.Play("CameraAnimMain");
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnObjects>().EndLevelSpawn();
    }
}
