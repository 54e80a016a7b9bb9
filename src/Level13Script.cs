/*
 * Runs one whole level as a fixed timeline. Awake prepares the player and starts a coroutine, and
 * that coroutine moves through beats separated by WaitForSeconds delays. On most beats it restarts
 * the background animation, plays a camera clip and a fade clip, and may change particle gravity
 * or call a spawn routine on the SpawnObjects component of SPAWNgameObject. Particle colour and
 * screen gradient changes sit behind !DashPlayer.inPractice, so practice runs keep the green
 * particle colour set in Awake while camera, fades, gravity and spawns still run. Partway through,
 * the boss object is switched on and speech lines are shown and cleared. Most FlappySpawn calls
 * are followed by changeSprite on one arm. The coroutine ends after EndLevelSpawn and does not
 * loop.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class Level13Script : MonoBehaviour
{
    /// <summary>
    /// Each changeSprite call follows a flappy spawn in the same beat. Wherever an arm call
    /// appears, rightArm goes with FlappySpawn01 and leftArm goes with FlappySpawn02.
    /// </summary>
    public GameObject leftArm;
    public GameObject rightArm;
    public Animation speechAnim;
    /// <summary>
    /// Lines use \n to split words onto separate rows. A line stays up until a later beat replaces
    /// it or clears it with string.Empty.
    /// </summary>
    public Text speechBubble;
    /// <summary>
    /// BossGO is activated only once and never deactivated in this script. BossAnim plays
    /// ScaleInBeginning when the boss appears and again at round two, and ScaleInBeginning2 after
    /// the "g2g" line and in the final beat.
    /// </summary>
    public Animation BossAnim;
    public GameObject BossGO;
    /// <summary>
    /// Played with no clip name, so the component's default clip is used. Almost every beat calls
    /// it.
    /// </summary>
    public Animation BackgroundAnim;
    /// <summary>
    /// Two properties are driven. gravityModifier is only ever set to 0.5, 0 or -0.5, and a
    /// negative value pushes particles opposite to gravity. startColor is only ever set from the
    /// five colour fields below.
    /// </summary>
    public ParticleSystem mainParticles;
    /// <summary>
    /// Must carry a DashPlayer component, because Awake calls boardFunc on it.
    /// </summary>
    public GameObject PLAYERgameObject;
    /// <summary>
    /// Must carry a MainGradientScript component. Every gradient change goes through it, and only
    /// when not in practice.
    /// </summary>
    public GameObject MAINgameObject;
    
    /// <summary>
    /// Holds the fade clips. Most beats play FadeOutQuickIn, and a few use FadeInSlow, FadeOutSlow,
    /// FadeIn or FadeInOut.
    /// </summary>
    public Animation mainAnim;
    /// <summary>
    /// The two collide animations play only a few times. The bottom one plays just before the boss
    /// appears, the top one as the first boss beat starts, and both play their Out clips in the
    /// final beat.
    /// </summary>
    public Animation topCollideAnim;
    public Animation bottomCollideAnim;

    /// <summary>
    /// Must carry SpawnObjects. If it does not, GetComponent returns null and the first spawn call
    /// throws, which ends the coroutine and skips every later beat.
    /// </summary>
    public GameObject SPAWNgameObject;
    public ParticleSystem cloudOfSmoke;
    /// <summary>
    /// Receives a named clip on most beats. Animation.Play(name) by default stops other clips on
    /// the same layer, so a new camera clip replaces the running one.
    /// </summary>
    public Animation CameraAnim;

    //Colors
    public Color blueColor = Color.red;
    /// <summary>
    /// All five colours default to Color.red in code, so any colour left unset in the Inspector
    /// shows as red. Serialized Inspector values replace these defaults.
    /// </summary>
    public Color greenColor = Color.red;
    public Color yellowColor = Color.red;
    public Color redColor = Color.red;
    public Color purpleColor = Color.red;

    public static bool Level13Bool = false;

    /// <summary>
    /// Awake runs before Start. StartCoroutine runs GradientStart at once up to its first yield, so
    /// the opening beat (gravity 0.5, FadeOutQuickIn, CameraZoom1 and the background) happens
    /// inside this call, before the practice check below.
    /// </summary>
    void Awake()
    {
        // If the player lacks a DashPlayer component, this call throws and Awake stops before the
        // coroutine is started, so no timeline runs.
        PLAYERgameObject.GetComponent<DashPlayer>().boardFunc();
        StartCoroutine(GradientStart());

        // Practice runs get a fixed green particle colour here. Every startColor change in
        // GradientStart is skipped while inPractice is true, so this green is never overwritten by
        // this script.
        if (DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;   
        }
    }

    /// <summary>
    /// Each block between two yields is one beat. Delays are mostly 1.8 or 1.9 seconds, with runs
    /// of 0.3 to 0.5 second beats whose sum comes back to a full beat. WaitForSeconds uses scaled
    /// time, so Time.timeScale stretches or shrinks the whole schedule. The coroutine also stops if
    /// this GameObject is deactivated or destroyed.
    /// </summary>
    IEnumerator GradientStart()
    {
        //start high gravity
        mainParticles.gravityModifier = 0.5f;
        // Clip names passed to Play must exist on the target Animation component. If a name is
        // missing, Play returns false and that part of the beat does nothing.
        mainAnim.Play("FadeOutQuickIn");
        CameraAnim.Play("CameraZoom1");
        BackgroundAnim.Play();

        yield return new WaitForSeconds(1.2f);
        BackgroundAnim.Play();
        CameraAnim.Play("CameraRotateRightQuick");
        mainAnim.Play("FadeOutQuickIn");
        // From this beat on, gradient and particle colour changes are each wrapped in their own
        // inPractice check, so practice gets no gradient calls from this script at all.
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();   
        }

        yield return new WaitForSeconds(1.8f);
        CameraAnim.Play("CameraRotateLeftQuick");

        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();   
        }
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;  
        }

        yield return new WaitForSeconds(1.9f);
        // Gravity stays at 0 until the next assignment. Each gravityModifier value holds across
        // beats until it is set again.
        mainParticles.gravityModifier = 0;
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;
        }
        CameraAnim.Play("CameraRotateRightQuick");
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();   
        }

        BackgroundAnim.Play();

        yield return new WaitForSeconds(1.9f);
        CameraAnim.Play("CameraRotateLeftQuick");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor; 
        }
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        BackgroundAnim.Play();

        yield return new WaitForSeconds(1.9f);
        // Negative gravity lasts two 1.9 second waits, 3.8 seconds in all, until gravity returns
        // to 0.5 on a later beat.
        mainParticles.gravityModifier = -0.5f;
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;
        }

        
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();   
        }
        mainAnim.Play("FadeOutQuickIn");

        CameraAnim.Play("CameraRotateRightQuick");

        yield return new WaitForSeconds(1.9f);
        CameraAnim.Play("CameraRotateLeftQuick");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();   
        }
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;  
        }
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn");
        yield return new WaitForSeconds(1.9f);
        // Gravity goes back to the opening value of 0.5. FadeInSlow below replaces the usual
        // FadeOutQuickIn on this beat.
        mainParticles.gravityModifier = 0.5f;

        CameraAnim.Play("CameraRotateRightQuick");

        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();   
        }
        mainAnim.Play("FadeInSlow");
        BackgroundAnim.Play();

        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor;   
        }

        yield return new WaitForSeconds(1.8f);
        // Starts a run of short beats with waits of 0.4, 0.3 and then 1.2 seconds. They add up to
        // 1.9, so the following beat lands on the regular grid again.
        CameraAnim.Play("CameraTiltUpQuick");
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;
        }
            
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();   
        }

        yield return new WaitForSeconds(0.4f);
        // CameraTiltUpQuick and CameraTiltUpQuick2 alternate across the short beats.
        CameraAnim.Play("CameraTiltUpQuick2");

        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();   
        }
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;  
        }
        BackgroundAnim.Play();

        yield return new WaitForSeconds(0.3f);
        BackgroundAnim.Play();
        CameraAnim.Play("CameraTiltUpQuick");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();    
        }
        mainAnim.Play("FadeOutQuickIn");

        yield return new WaitForSeconds(1.2f);
        mainParticles.gravityModifier = 0f;

        // First spawn of the level, at about 16.2 seconds (the sum of the waits so far). Each of
        // the next four beats also calls NormalSpawn03 or NormalSpawn04.
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn04();
        CameraAnim.Play("CameraRotateRightQuick");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;  
        }

        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();    
        }
        BackgroundAnim.Play();

        yield return new WaitForSeconds(1.9f);
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn03();

        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor;   
        }
        // Each 90 degree camera clip in this stretch is followed one beat later by its matching
        // Back clip before the next 90 degree clip starts.
        CameraAnim.Play("CameraRotate90Left");

        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();    
        }

        yield return new WaitForSeconds(1.9f);
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn04();

        CameraAnim.Play("CameraRotate90LeftBack");
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();    
        }
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;
        }

        BackgroundAnim.Play();

        yield return new WaitForSeconds(1.8f);
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn03();

        CameraAnim.Play("CameraRotate90Right");
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;   
        }
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();   
        }

        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;   
        }
        CameraAnim.Play("CameraRotate90RightBack");
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn03();
        mainAnim.Play("FadeOutQuickIn");
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();   
        }

        yield return new WaitForSeconds(1.9f);
        // Gravity returns to 0.5 for the board section that starts here.
        mainParticles.gravityModifier = 0.5f;

        // BoardVehicleSpawn is called on this beat and BoardSpawn01 after 0.45 seconds. The 0.45 +
        // 1.35 split still sums to 1.8, the same length as other long beats.
        SPAWNgameObject.GetComponent<SpawnObjects>().BoardVehicleSpawn();
        CameraAnim.Play("CameraZoom1");
        mainAnim.Play("FadeOutQuickIn");
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;
        }
            
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();   
        }
        yield return new WaitForSeconds(0.45f);
        SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn01();
        yield return new WaitForSeconds(1.35f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;   
        }
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();   
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraRotateRightQuick");
        mainAnim.Play("FadeOutQuickIn");

        yield return new WaitForSeconds(1.9f);
        // Gravity returns to 0, and FadeInSlow starts another run of short tilt beats.
        mainParticles.gravityModifier = 0f;
        CameraAnim.Play("CameraTiltUpQuick");
        mainAnim.Play("FadeInSlow");

        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;   
        }
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();   
        }
            

        // This tilt run waits 0.4, 0.3, 0.4, 0.4 and 0.4 seconds, which adds to 1.9, one regular
        // beat.
        yield return new WaitForSeconds(0.4f);
        CameraAnim.Play("CameraTiltUpQuick2");

        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;   
        }
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();   
        }

        yield return new WaitForSeconds(0.3f);
        CameraAnim.Play("CameraTiltUpQuick");
        BackgroundAnim.Play();

        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();   
        }
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;  
        }


        yield return new WaitForSeconds(0.4f);
        CameraAnim.Play("CameraTiltUpQuick2");
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();   
        }
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;   
        }

        yield return new WaitForSeconds(0.4f);
        CameraAnim.Play("CameraTiltUpQuick");
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();   
        }
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;   
        }

        // The waits from the start up to this point add to 31.2 seconds, so the boss beat begins
        // about 31 seconds after Awake at timeScale 1. Each wait ends on the first frame after it
        // elapses, so real times drift slightly later.
        yield return new WaitForSeconds(0.4f);
        // The bottom collide animation plays here, just before the boss appears. The top one
        // follows on the next beat.
        bottomCollideAnim.Play("BottomCollideAnimSmallOut");
        CameraAnim.Play("CameraWubWub3");
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();    
        }
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor;    
        }

        //BOSS FIGHT //
        BossGO.SetActive(true);
        // The boss object is switched on and animated in the same beat. Gravity is set negative
        // below for the opening boss beat.
        BossAnim.Play("ScaleInBeginning"); // BOSS FIGHT START //
        // This line stays for one 1.8 second beat until "LET'S GO!" replaces it. That line in turn
        // is cleared with string.Empty on the following beat.
        speechBubble.text = "I'm\nback!\n;3;";
        mainParticles.gravityModifier = -0.5f;
        

        yield return new WaitForSeconds(1.8f);
        topCollideAnim.Play("TopCollideAnimCloseInOutSlow");

        speechBubble.text = "LET'S\nGO!";

        // The boss section starts calling FlappySpawn routines. The matching arm's changeSprite is
        // called in the same beat, with the right arm for 01 and the left arm for 02.
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        rightArm.GetComponent<ArmSpawnScript>().changeSprite();

        mainAnim.Play("FadeOutQuickIn");
        CameraAnim.Play("CameraRotateLeftQuick");
        BackgroundAnim.Play();

        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;    
        }
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();   
        }


        yield return new WaitForSeconds(1.9f);
        // Clearing the text is what hides the previous line. Nothing else resets speechBubble.
        speechBubble.text = string.Empty;
        CameraAnim.Play("CameraRotateRightQuick");
        mainAnim.Play("FadeOutSlow");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;   
        }

        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        leftArm.GetComponent<ArmSpawnScript>().changeSprite();
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();   
        }
        

        yield return new WaitForSeconds(1.9f);
        CameraAnim.Play("CameraRotateLeftQuick");
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;   
        }

        // FadeIn is used once here in place of FadeOutQuickIn.
        mainAnim.Play("FadeIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();   
        }

        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        rightArm.GetComponent<ArmSpawnScript>().changeSprite();

        yield return new WaitForSeconds(1.9f);
        BackgroundAnim.Play();
        CameraAnim.Play("CameraRotateRightQuick");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;    
        }
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();   
        }

        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        leftArm.GetComponent<ArmSpawnScript>().changeSprite();

        yield return new WaitForSeconds(1.9f);
        // Shown for one beat and cleared at the start of the next, which calls FlappySpawn01
        // again, so two 01 spawns come in a row.
        speechBubble.text = "Not\nbad..";
        
        CameraAnim.Play("CameraRotateLeftQuick");
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();   
        }
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;   
        }


        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        rightArm.GetComponent<ArmSpawnScript>().changeSprite();
        yield return new WaitForSeconds(1.9f);
        speechBubble.text = string.Empty;


        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        rightArm.GetComponent<ArmSpawnScript>().changeSprite();
        BackgroundAnim.Play();

        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;    
        }
        CameraAnim.Play("CameraMoveInOut");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();   
        }
        mainAnim.Play("FadeOutQuickIn");

        yield return new WaitForSeconds(1.9f);
        speechBubble.text = string.Empty;
        // Gravity is set to -0.5 here even though the boss beat already set it to -0.5 and nothing
        // in between changed it.
        mainParticles.gravityModifier = -0.5f;
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;    
        }
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();   
        }

        // CameraFlip180 and CameraFlip0 alternate on successive beats from here until
        // CameraAroundTheWorld.
        CameraAnim.Play("CameraFlip180");


        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        leftArm.GetComponent<ArmSpawnScript>().changeSprite();

        yield return new WaitForSeconds(1.9f);
        speechBubble.text = "Grr..";
        CameraAnim.Play("CameraFlip0");
        BackgroundAnim.Play();

        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();    
        }
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor;    
        }
        BackgroundAnim.Play();


        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        leftArm.GetComponent<ArmSpawnScript>().changeSprite();
        yield return new WaitForSeconds(1.9f);
        speechBubble.text = string.Empty;


        CameraAnim.Play("CameraFlip180");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;    
        }
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();   
        }
        BackgroundAnim.Play();

        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        rightArm.GetComponent<ArmSpawnScript>().changeSprite();
        yield return new WaitForSeconds(1.9f);
        

        CameraAnim.Play("CameraFlip0");
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        rightArm.GetComponent<ArmSpawnScript>().changeSprite();
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();   
        }
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor;   
        }


        yield return new WaitForSeconds(1.8f);
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        leftArm.GetComponent<ArmSpawnScript>().changeSprite();

        BackgroundAnim.Play();
        CameraAnim.Play("CameraFlip180");
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;
        }
        

        yield return new WaitForSeconds(1.9f);
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        rightArm.GetComponent<ArmSpawnScript>().changeSprite();
        

        CameraAnim.Play("CameraFlip0");
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();   
        }

        // "g2g" is shown for 1.8 seconds and cleared as the boss plays ScaleInBeginning2 on the
        // next beat.
        speechBubble.text = "g2g";
        yield return new WaitForSeconds(1.8f);
        speechBubble.text = string.Empty;
        BossAnim.Play("ScaleInBeginning2");
        // Gravity is set to 0.5 both here and again later in the same beat, with no change in
        // between.
        mainParticles.gravityModifier = 0.5f;
        CameraAnim.Play("CameraAroundTheWorld");
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().WhiteGradient();   
        }
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;   
        }
        mainParticles.gravityModifier = 0.5f;

        // BoardVehicleSpawn is called here and BoardSpawn02 after 1.8 seconds. The wait after
        // BoardSpawn02 is 2 seconds, the longest single delay in the level.
        SPAWNgameObject.GetComponent<SpawnObjects>().BoardVehicleSpawn();
        yield return new WaitForSeconds(1.8f);
        SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn02();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();   
        }
        BackgroundAnim.Play();

        mainAnim.Play("FadeOutSlow");

        yield return new WaitForSeconds(2f);

        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;   
        }
        BackgroundAnim.Play();
        mainAnim.Play("FadeInSlow");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();   
        }
        

        // A run of short beats with waits of 0.3, 0.3, 0.4, 0.3, 0.5 and 0.5 seconds before the
        // next spawn.
        yield return new WaitForSeconds(0.3f);
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();   
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraTiltUpQuick2");

        yield return new WaitForSeconds(0.3f);
        CameraAnim.Play("CameraTiltUpQuick");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;   
        }
        
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();   
        }
        // FlappyVehicleSpawn is called on a 0.3 second beat, and gravity turns negative in the
        // same beat.
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappyVehicleSpawn();
        mainParticles.gravityModifier = -0.5f;

        yield return new WaitForSeconds(0.4f);
        CameraAnim.Play("CameraTiltUpQuick2");
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();   
        }
        // About 60.4 seconds after Awake (31.2 before the boss plus 29.2 since), the boss plays
        // ScaleInBeginning again and round two starts.
        speechBubble.text = "JK\nRound 2!";
        BossAnim.Play("ScaleInBeginning");

        yield return new WaitForSeconds(0.3f);
        CameraAnim.Play("CameraTiltUpQuick");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;    
        }
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();   
        }
        BackgroundAnim.Play();
        yield return new WaitForSeconds(0.5f);

        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();   
        }
        CameraAnim.Play("CameraWubWub3");
        yield return new WaitForSeconds(0.5f);

        speechBubble.text = "Take\nThis!";
        // FlappyTeleportSpawn is followed by a 1.3 second wait. With the 0.5 second wait before
        // it, the two make a 1.8 second span.
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappyTeleportSpawn();
        yield return new WaitForSeconds(1.3f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;    
        }
        speechBubble.text = string.Empty;


        // Round two goes back to regular 1.9 second beats of flappy spawns with arm changes until
        // the end of the level.
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        rightArm.GetComponent<ArmSpawnScript>().changeSprite();
        mainAnim.Play("FadeOutQuickIn");
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();   
        }
        CameraAnim.Play("CameraRotateLeftQuick");

        yield return new WaitForSeconds(1.9f);
        CameraAnim.Play("CameraRotateRightQuick");
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();   
        }

        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        rightArm.GetComponent<ArmSpawnScript>().changeSprite();
        yield return new WaitForSeconds(1.9f);
        


        CameraAnim.Play("CameraRotateLeftQuick");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;    
        }
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();   
        }

        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        leftArm.GetComponent<ArmSpawnScript>().changeSprite();
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;   
        }
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();   
        }
        BackgroundAnim.Play();

        // FlappySpawn02 is called here with no arm call in this beat.
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();

        yield return new WaitForSeconds(1.9f);
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        rightArm.GetComponent<ArmSpawnScript>().changeSprite();
        // Gravity is set to 0 and stays there until the final beat. This beat uses the FadeInOut
        // clip.
        mainParticles.gravityModifier = 0f;
        
        CameraAnim.Play("CameraRotateRightQuick");
        BackgroundAnim.Play();
        mainAnim.Play("FadeInOut");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();   
        }
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;   
        }

        yield return new WaitForSeconds(1.9f);
        // "Khe??" is cleared on the next beat. "Grr.." a few beats later follows the same one-beat
        // pattern.
        speechBubble.text = "Khe??";

        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        leftArm.GetComponent<ArmSpawnScript>().changeSprite();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();   
        }
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn");

        CameraAnim.Play("CameraRotateLeftQuick");

        yield return new WaitForSeconds(1.9f);
        speechBubble.text = string.Empty;
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();   
        }
        CameraAnim.Play("CameraRotateRightQuick");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor;    
        }

        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();   
        }
        BackgroundAnim.Play();


        yield return new WaitForSeconds(1.9f);
        // Two camera clips are started in this beat, first CameraFlip180 and then
        // CameraRotateLeftQuick.
        CameraAnim.Play("CameraFlip180");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;    
        }
        speechBubble.text = "Grr..";
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        leftArm.GetComponent<ArmSpawnScript>().changeSprite();

        CameraAnim.Play("CameraRotateLeftQuick");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();   
        }
        BackgroundAnim.Play();

        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;    
        }
        speechBubble.text = string.Empty;


        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        rightArm.GetComponent<ArmSpawnScript>().changeSprite();

        CameraAnim.Play("CameraRotateRightQuick");
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();   
        }

        yield return new WaitForSeconds(1.9f);
        CameraAnim.Play("CameraFlip0");
        // "Last Test!" is shown for one beat. CameraMoveInOut is played later in the same beat as
        // CameraFlip0.
        speechBubble.text = "Last\n Test!";
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;   
        }
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();   
        }
        CameraAnim.Play("CameraMoveInOut");
        mainAnim.Play("FadeOutQuickIn");
        
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        leftArm.GetComponent<ArmSpawnScript>().changeSprite();

        yield return new WaitForSeconds(1.9f);
        speechBubble.text = string.Empty;
        BackgroundAnim.Play();
        // Round two's final stretch alternates CameraFlip180 and CameraFlip0 beat by beat again.
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();   
        }
        CameraAnim.Play("CameraFlip180");
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;   
        }

        yield return new WaitForSeconds(1.9f);
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        rightArm.GetComponent<ArmSpawnScript>().changeSprite();

        BackgroundAnim.Play();
        CameraAnim.Play("CameraFlip0");
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;   
        }
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();   
        }

        yield return new WaitForSeconds(1.9f);
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        leftArm.GetComponent<ArmSpawnScript>().changeSprite();
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;    
        }
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();   
        }

        CameraAnim.Play("CameraFlip180");
        mainAnim.Play("FadeOutQuickIn");

        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;    
        }
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        rightArm.GetComponent<ArmSpawnScript>().changeSprite();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();   
        }
        BackgroundAnim.Play();


        CameraAnim.Play("CameraFlip0");
        mainAnim.Play("FadeOutQuickIn");
        yield return new WaitForSeconds(1.9f);
        // "GG" is never cleared in this script, so it stays on the bubble after the coroutine
        // ends.
        speechBubble.text = "GG";

        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        leftArm.GetComponent<ArmSpawnScript>().changeSprite();
        CameraAnim.Play("CameraZoom1");
        mainAnim.Play("FadeOutQuickIn");
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();   
        }


        yield return new WaitForSeconds(1.9f);
        // Both collide objects play their Out clips and the boss plays ScaleInBeginning2. The
        // timeline has now run about 91.5 seconds, with 60.3 seconds since the boss first
        // appeared.
        topCollideAnim.Play("TopCollideAnimOut");
        bottomCollideAnim.Play("BottomCollideAnimOut");
        BossAnim.Play("ScaleInBeginning2");
        mainParticles.gravityModifier = 0.5f;
        CameraAnim.Play("CameraZoom1");
        mainAnim.Play("FadeOutQuickIn");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor;   
        }
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().AllBlueGradient();   
        }
        BackgroundAnim.Play();
        // EndLevelSpawn is the last spawn. After CameraWubWub starts, the coroutine returns, so
        // nothing more is scheduled and nothing is reset: gravity stays at 0.5 and BossGO stays
        // active.
        SPAWNgameObject.GetComponent<SpawnObjects>().EndLevelSpawn();
        CameraAnim.Play("CameraWubWub");
    }
}
