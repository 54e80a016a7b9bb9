/*
 * Scripts one level as a single timed sequence. Awake logs the stored attempt count, calls
 * boardFunc on the player's DashPlayer and starts GradientStart. That coroutine then drives the
 * level alone: on each beat of about 1.9 seconds it recolours the main particles, plays a camera
 * clip, replays the background and top/bottom collider animations, and asks the spawner's
 * SpawnObjects component for the next set of objects. DashPlayer.inPractice is read on every beat
 * but gates only the colour changes, so camera, animation and spawn timing are the same in both
 * modes. Near the end, Time.timeScale changes stretch two of the waits.
 */
using System.Collections;
using UnityEngine;

public class Level16Script : MonoBehaviour {

    public static bool Level16Bool = false;
	
	public Animation BackgroundAnim;
    /// <summary>
    /// The sequence changes only two settings of this system: startColor on most beats, and
    /// gravityModifier in four places.
    /// </summary>
    public ParticleSystem mainParticles;
    /// <summary>
    /// Must carry a DashPlayer component, because Awake calls boardFunc on it.
    /// </summary>
    public GameObject PLAYERgameObject;

    public Animation mainAnim;
    public Animation topCollideAnim;
    public Animation bottomCollideAnim;

    /// <summary>
    /// Must carry SpawnObjects. Every spawn step looks it up with GetComponent at call time instead
    /// of caching it.
    /// </summary>
    public GameObject SPAWNgameObject;
    public ParticleSystem cloudOfSmoke;

    /// <summary>
    /// Camera clips are chosen by string name, so each name used in the sequence must match a clip
    /// on this Animation.
    /// </summary>
    public Animation CameraAnim;

    /// <summary>
    /// Every colour is red in its field initializer. Values serialized on the component in the
    /// scene replace these, so the palette seen in play comes from the Inspector.
    /// </summary>
    public Color blueColor = Color.red;
    public Color greenColor = Color.red;
    public Color yellowColor = Color.red;
    public Color redColor = Color.red;
    public Color purpleColor = Color.red;

    /// <summary>
    /// StartCoroutine runs GradientStart synchronously up to its first yield. The first colour
    /// check and the bottom camera clip have therefore already happened before the practice check
    /// below runs.
    /// </summary>
    void Awake()
    {
       // GetInt returns its default of 0 when the key has never been stored, so a first run logs
       // 0.
       Debug.Log(PlayerPrefs.GetInt("Level16Attempt"));
       PLAYERgameObject.GetComponent<DashPlayer>().boardFunc();
       StartCoroutine(GradientStart());
       
       // In practice mode every colour assignment in GradientStart is skipped, so the green set
       // here stays for the whole level. Outside practice, the coroutine has already set blue.
       if (DashPlayer.inPractice == true)
       {
           mainParticles.startColor = greenColor;
       }
    }

    /// <summary>
    /// Beat times are cumulative scaled seconds from Awake. Beat 2 lands at 1.8 and each later full
    /// beat 1.9 after the one before. Split waits (1.3+0.6, 0.8+1.1, 0.9+1.0) still add up to 1.9.
    /// The beat labels skip 12 and 21, so they are names, not a count. Changing any wait shifts
    /// every later beat, camera clip and spawn together.
    /// </summary>
    IEnumerator GradientStart()
    {
        //1
        if (DashPlayer.inPractice == false)
        {
            // Beat 1, at 0 s, runs inside the StartCoroutine call in Awake, before Awake's own
            // practice check.
            mainParticles.startColor = blueColor;
        }
        CameraAnim.Play("CameraLevel16Bottom");
        // The first spawn comes 0.1 s in, and the following 1.7 s wait puts beat 2 at 1.8 s.
        yield return new WaitForSeconds(0.1f);
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn01();
        //2
        yield return new WaitForSeconds(1.7f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = yellowColor;
        }
        // Particle gravity is 0.25 from here, 0 from beat 11, 0.25 again from beat 24 and 0 from
        // beat 43. Nothing else resets it, so the last value set stays after the coroutine ends.
        mainParticles.gravityModifier = 0.25f;
        // Up to beat 17, the camera alternates between CameraLevel16Top and CameraLevel16Bottom
        // from one beat to the next.
        CameraAnim.Play("CameraLevel16Top");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //3
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        CameraAnim.Play("CameraLevel16Bottom");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //4
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        CameraAnim.Play("CameraLevel16Top");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //5
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }
        CameraAnim.Play("CameraLevel16Bottom");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //6
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = purpleColor;
        }
        CameraAnim.Play("CameraLevel16Top");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //7
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = yellowColor;
        }
        CameraAnim.Play("CameraLevel16Bottom");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //8
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }
        // Beat 8 does not replay the collider animations and splits its wait. The vehicle spawn
        // comes 1.3 s in, at 14.5 s, and beat 9 follows 0.6 s later at 15.1 s.
        CameraAnim.Play("CameraLevel16Top");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.3f);
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalVehicleSpawn();
        //9
        yield return new WaitForSeconds(0.6f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = yellowColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraLevel16Bottom");
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        // SecretKeySpawn is called once in the whole sequence, at 15.1 s.
        SPAWNgameObject.GetComponent<SpawnObjects>().SecretKeySpawn();
        //10
        yield return new WaitForSeconds(1.9f);
        // Normal patterns run across beats 10 to 16 in the order 02, 03, 02, 03, 02. Beat 14
        // spawns nothing.
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn02();
        BackgroundAnim.Play();
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        CameraAnim.Play("CameraLevel16Top");
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //11
        yield return new WaitForSeconds(1.9f);
        // Beat 11 sets no colour, so the particles keep beat 10's blue.
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn03();
        BackgroundAnim.Play();
        mainParticles.gravityModifier = 0f;
        CameraAnim.Play("CameraLevel16Bottom");
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //13
        yield return new WaitForSeconds(1.9f);
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn02();
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        CameraAnim.Play("CameraLevel16Top");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //14
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        CameraAnim.Play("CameraLevel16Bottom");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //15
        yield return new WaitForSeconds(1.9f);
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn03();
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }
        CameraAnim.Play("CameraLevel16Top");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //16
        yield return new WaitForSeconds(1.9f);
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn02();
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        CameraAnim.Play("CameraLevel16Bottom");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //17
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = yellowColor;
        }
        CameraAnim.Play("CameraLevel16Top");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        // The boost at 28.4 s is followed 0.8 s later by FlappyVehicleSpawn at 29.2 s. Beat 18
        // comes 1.1 s after that, at 30.3 s, where the flappy patterns start.
        SPAWNgameObject.GetComponent<SpawnObjects>().SpeedBoost02Spawn();
        //18
        yield return new WaitForSeconds(0.8f);
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappyVehicleSpawn();
        yield return new WaitForSeconds(1.1f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = purpleColor;
        }
        // Flip clips come in pairs: CameraFlip180 on one beat, then CameraFlip0 on the next. The
        // pairs fall on beats 18/19, 27/28, 30/31 and 37/38, so no flipped view is left in place.
        CameraAnim.Play("CameraFlip180");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        // From here through beat 33, the bottom collider plays BottomCollideAnimLv1602 instead of
        // BottomCollideAnimLv16. Beat 34 switches it back.
        bottomCollideAnim.Play("BottomCollideAnimLv1602");
        // Flappy patterns on beats 18 to 26 run in the order 01, 02, 03, 01, 02, 01, 03, 01.
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        //19
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = yellowColor;
        }
        CameraAnim.Play("CameraFlip0");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv1602");
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        //20
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        CameraAnim.Play("CameraSwing");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv1602");
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn03();
        //22
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }
        CameraAnim.Play("CameraSwing");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv1602");
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        //23
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        // Beats 23 to 26 play CameraTiltUp1, CameraTiltUp2, CameraTiltDown1 and CameraTiltDown2 in
        // that order.
        CameraAnim.Play("CameraTiltUp1");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv1602");
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
        //24
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = yellowColor;
        }
        mainParticles.gravityModifier = 0.25f;
        CameraAnim.Play("CameraTiltUp2");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv1602");
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        //25
        yield return new WaitForSeconds(1.9f);
        // Beat 25 sets no colour, so beat 24's yellow carries over.
        BackgroundAnim.Play();
        CameraAnim.Play("CameraTiltDown1");
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv1602");
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn03();
        //26
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = purpleColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraTiltDown2");
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv1602");
        SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
        yield return new WaitForSeconds(0.9f);
        // SpaceshipVehicleSpawn comes at 44.5 s, 0.9 s into beat 26. The 1 s wait after it keeps
        // beat 27 at 45.5 s.
        SPAWNgameObject.GetComponent<SpawnObjects>().SpaceshipVehicleSpawn();
        //27
        yield return new WaitForSeconds(1f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        CameraAnim.Play("CameraFlip180");
        BackgroundAnim.Play();
        // Beats 27 to 33 each call one wave pattern, in the order 01, 03, 02, 01, 02, 03, 01.
        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn01();
        // SecretDemonKeySpawn is called once in the whole sequence, together with the first wave
        // pattern at 45.5 s.
        SPAWNgameObject.GetComponent<SpawnObjects>().SecretDemonKeySpawn();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv1602");
        //28
        yield return new WaitForSeconds(1.9f);
        CameraAnim.Play("CameraFlip0");
        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn03();
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv1602");
        //29
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        CameraAnim.Play("CameraSwing");
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn02();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv1602");
        //30
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = yellowColor;
        }
        CameraAnim.Play("CameraFlip180");
        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn01();
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv1602");
        //31
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        CameraAnim.Play("CameraFlip0");
        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn02();
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv1602");
        //32
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        CameraAnim.Play("CameraLevel16Top");
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn03();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv1602");
        //33
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }
        CameraAnim.Play("CameraSwing");
        SPAWNgameObject.GetComponent<SpawnObjects>().WaveSpawn01();
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv1602");
        //34
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        CameraAnim.Play("CameraLevel16Top");
        // Beat 34, at 58.8 s, spawns the board vehicle. Board patterns and a speed boost follow at
        // beat 35.
        SPAWNgameObject.GetComponent<SpawnObjects>().BoardVehicleSpawn();
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //35
        yield return new WaitForSeconds(1.9f);
        // Both calls happen at 60.7 s. Beats 36 to 41 then spawn nothing, and beat 42 adds a
        // vehicle.
        SPAWNgameObject.GetComponent<SpawnObjects>().SpeedBoost01Spawn();
        SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn01();
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = yellowColor;
        }
        CameraAnim.Play("CameraSwing");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //36
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = purpleColor;
        }
        CameraAnim.Play("CameraLevel16Top");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //37
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        CameraAnim.Play("CameraFlip180");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //38
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = yellowColor;
        }
        CameraAnim.Play("CameraFlip0");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //39
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = greenColor;
        }
        CameraAnim.Play("CameraLevel16Bottom");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //40
        yield return new WaitForSeconds(1.9f);
        CameraAnim.Play("CameraLevel16Top");
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = purpleColor;
        }
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //41
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        CameraAnim.Play("CameraLevel16Bottom");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        //42
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        CameraAnim.Play("CameraLevel16Top");
        BackgroundAnim.Play();
        topCollideAnim.Play("TopCollideAnimLv16");
        bottomCollideAnim.Play("BottomCollideAnimLv16");
        // This vehicle spawn at 74.0 s is the last one before the slow-motion section.
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalVehicleSpawn();
        //43
        yield return new WaitForSeconds(1.9f);
        // Time.timeScale is global, so this halves the speed of the whole game, not just this
        // object. WaitForSeconds counts scaled time, so the next 1.9 s wait lasts 3.8 real
        // seconds. The collider clips switch to their Out variants here and are not replayed on
        // any later beat.
        Time.timeScale = 0.5f;
        topCollideAnim.Play("TopCollideAnimOut");
        bottomCollideAnim.Play("BottomCollideAnimOut");
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        mainParticles.gravityModifier = 0f;
        // CameraAroundTheWorld and NormalSpawn02 run together at beats 43 and 45, and both beats
        // run at half speed.
        CameraAnim.Play("CameraAroundTheWorld");
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn02();
        //44
        yield return new WaitForSeconds(1.9f);
        // Timescale alternates 0.5, 1, 0.5, 1 over beats 43 to 46. Beats 43 and 45 each take 3.8
        // real seconds; every other beat takes 1.9.
        Time.timeScale = 1f;
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        BackgroundAnim.Play();
        //45
        yield return new WaitForSeconds(1.9f);
        Time.timeScale = 0.5f;
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = yellowColor;
        }
        CameraAnim.Play("CameraAroundTheWorld");
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn02();
        //46
        yield return new WaitForSeconds(1.9f);
        // This is the last timescale assignment in the sequence, so the game runs at normal speed
        // from beat 46 onward.
        Time.timeScale = 1f;
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        BackgroundAnim.Play();
        //47
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = redColor;
        }
        BackgroundAnim.Play();
        // Beats 47 and 48 both play CameraAnimMain and change only colour and background; no
        // collider clips and no timescale change.
        CameraAnim.Play("CameraAnimMain");
        //48
        yield return new WaitForSeconds(1.9f);
        if (DashPlayer.inPractice == false)
        {
            mainParticles.startColor = blueColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraAnimMain");
        // EndLevelSpawn is the final step, at 85.4 s of scaled time or 89.2 real seconds after the
        // two slowed beats. The coroutine ends right after it, so no colour, camera or gravity
        // change follows.
        SPAWNgameObject.GetComponent<SpawnObjects>().EndLevelSpawn();
    }

}
