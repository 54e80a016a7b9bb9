/*
 * Runs a fixed, time-based level: Awake starts one coroutine that walks a hard-coded timeline of
 * beats, each ending in a WaitForSeconds that is mostly 1.8 to 2 seconds. At each beat the
 * coroutine plays the background animation and may play a camera, fade or collide clip. It may
 * also recolor the main particle system, call a gradient method on the MainGradientScript of
 * MAINgameObject, and ask the SpawnLv1 component on SPAWNgameObject to spawn the next obstacle or
 * power. The static DashPlayer.inPractice flag is read at every beat. When it is set, particle
 * colors stay at the green chosen in Awake and gradient calls are skipped, while camera moves,
 * spawns and gravity changes still run. The timeline finishes with EndLevelSpawn, about 105
 * seconds of scaled time after Awake.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;


/// <summary>
///  Level 4 gradient script + map
/// </summary>
public class Level4Script : MonoBehaviour {
	
	/// <summary>
	/// Static, so one value is shared by every instance of this script and keeps its value when a
	/// new scene loads.
	/// </summary>
	public static bool Level4Bool = false;
    /// <summary>
    /// Played with no clip name at almost every beat, so what it shows depends on the default clip
    /// assigned to this Animation component.
    /// </summary>
    public Animation BackgroundAnim;
    /// <summary>
    /// Only two of its settings change here: startColor at most beats, and gravityModifier at five
    /// points in the timeline (0, then -0.5, 0, 0.25 and 0 again).
    /// </summary>
    public ParticleSystem mainParticles;
    /// <summary>
    /// Must carry a DashPlayer component, which Awake fetches once to call normalFunc; if it is
    /// missing, GetComponent returns null and Awake throws before the timeline starts.
    /// </summary>
    public GameObject PLAYERgameObject;
	/// <summary>
	/// Must carry a MainGradientScript; the component is looked up again at every gradient call,
	/// and only when DashPlayer.inPractice is false, so in practice mode this script never touches
	/// the object.
	/// </summary>
	public GameObject MAINgameObject;
    /// <summary>
    /// Used only through named clips (FadeIn, FadeInSlow, FadeOut, FadeOutSlow); each name must
    /// match a clip added to this component.
    /// </summary>
    public Animation mainAnim;
    /// <summary>
    /// Paired with bottomCollideAnim: both play their in-clips at about 30 s, the top one alone
    /// plays out at 48 s and back in at 51.7 s, and both play their out-clips at 58.2 s and again
    /// at 89.1 s.
    /// </summary>
    public Animation topCollideAnim;
    public Animation bottomCollideAnim;
	/// <summary>
	/// Must carry a SpawnLv1 component; every spawn and power call in the timeline goes through a
	/// fresh GetComponent lookup on this object, so the component must stay there for the whole
	/// level.
	/// </summary>
	public GameObject SPAWNgameObject;
    public ParticleSystem cloudOfSmoke;
    public Animation holdAnim;
    public Animation tapAnim;
    /// <summary>
    /// Driven only by named clips such as CameraMoveIn, CameraFlip180, CameraTiltUp1 and
    /// CameraAroundTheWorld; every name used below must exist as a clip on this component.
    /// </summary>
    public Animation CameraAnim;
    /// <summary>
    /// All six colors default to Color.red here; Unity serializes public fields, so distinct colors
    /// come from the values set in the inspector, and any color left unset shows as red.
    /// </summary>
    public Color blueColor = Color.red;
	public Color greenColor = Color.red;
	public Color yellowColor = Color.red;
	public Color redColor = Color.red;
	public Color purpleColor = Color.red;
	public Color whiteColor = Color.red;

    /// <summary>
    /// Runs once when the object loads. StartCoroutine executes GradientStart synchronously up to
    /// its first yield, so the first beat (a background play) has already happened when the
    /// practice check below runs.
    /// </summary>
    private void Awake()
    {
        // Called before the timeline starts, so whatever normalFunc sets on the player is in place
        // before the first beat.
        PLAYERgameObject.GetComponent<DashPlayer>().normalFunc();
        // The coroutine belongs to this MonoBehaviour: disabling or destroying its GameObject
        // stops it, and no later beat, spawn or EndLevelSpawn call runs.
        StartCoroutine(GradientStart());
        if (DashPlayer.inPractice)
        {
            // Every later startColor write is guarded by !DashPlayer.inPractice, so in practice
            // mode the particles keep this green for the whole level. The flag is read fresh at
            // each beat, so a mid-level change takes effect on the next beat.
            mainParticles.startColor = greenColor;
        }
    }

    /// <summary>
    /// Each block between two yields is one beat, and the wait ending a block is the gap to the
    /// next one, so a beat's time is the sum of all earlier waits. For example, the first spawn
    /// comes at 0.9 s and the next beat at 0.9 + 1.8 = 2.7 s. WaitForSeconds uses scaled time, so
    /// Time.timeScale 0 freezes the timeline. Each wait also ends on the first frame past its time,
    /// so real beats drift slightly behind these sums.
    /// </summary>
    private IEnumerator GradientStart()
    {
        // First beat, run inside Awake before any wait; it only plays the background, with no
        // color, gradient or spawn.
        BackgroundAnim.Play();   
        // 0.9 s, half the usual 1.8 s beat, so the first obstacle arrives half a beat after load.
        yield return new WaitForSeconds(0.9f);
        if (!DashPlayer.inPractice)
        {
            // Red here, blue at 2.7 s, white at 4.5 s: the particle color changes on nearly every
            // beat, and each write carries the same practice guard.
            mainParticles.startColor = redColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraMoveIn");
        if (!DashPlayer.inPractice)
        {
            // Gradient calls are skipped entirely in practice mode, so this script leaves
            // MAINgameObject alone there.
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        // First spawn, at 0.9 s. Spawns are issued on beats but not on every beat, so beats
        // without a spawn call leave a gap in the obstacle stream.
        SPAWNgameObject.GetComponent<SpawnLv1>().boardCube1Spawn();
        yield return new WaitForSeconds(1.8f);
        
        if (!DashPlayer.inPractice){
            mainParticles.startColor = blueColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraMoveOut");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraMoveIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        SPAWNgameObject.GetComponent<SpawnLv1>().spikeDropSpawn();
        yield return new WaitForSeconds(1.8f);
        CameraAnim.Play("CameraMoveOut");
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn();
        // A 1.9 s wait instead of 1.8 s; these extra tenths accumulate, which is why later beat
        // times are not plain multiples of 1.8.
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = yellowColor;
        }
        // CameraFlip180 plays at 8.2 s; the matching CameraFlip0 comes 7.2 s later, at 15.4 s.
        CameraAnim.Play("CameraFlip180");
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        SPAWNgameObject.GetComponent<SpawnLv1>().boardCube2Spawn();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraMoveIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraMoveOut");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraZoom1");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        mainAnim.Play("FadeOutSlow");
        // BoardPower at 13.6 s; on the next beat, at 15.4 s, particle gravity is set to 0. The
        // same order, a power call followed by a gravity change on the next beat, repeats for
        // FlappyPower (28.2 s, then -0.5), BoardPower (56.8 s, then 0), normalPower (72.8 s, then
        // 0.25) and BoardPower (86.5 s, then 0).
        SPAWNgameObject.GetComponent<SpawnLv1>().BoardPower();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        BackgroundAnim.Play();
        // With gravityModifier 0 the particles ignore scene gravity and keep the motion they were
        // emitted with.
        mainParticles.gravityModifier = 0f;
        CameraAnim.Play("CameraFlip0");
        SPAWNgameObject.GetComponent<SpawnLv1>().boardCube4Spawn();
        yield return new WaitForSeconds(1.8f);
        CameraAnim.Play("CameraZoom1");
        BackgroundAnim.Play();
        // A beat with no color, gradient or spawn call, only camera and background.
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraAnimMain");
        // FadeIn at 19.0 s comes two beats after the FadeOutSlow played at 13.6 s.
        mainAnim.Play("FadeIn");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        SPAWNgameObject.GetComponent<SpawnLv1>().spikeSpawn();
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;
        }
        CameraAnim.Play("CameraZoom1");
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        SPAWNgameObject.GetComponent<SpawnLv1>().boardCube1Spawn();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraAnimMain");
        yield return new WaitForSeconds(1.8f);
        CameraAnim.Play("CameraZoom1");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().boardCube3Spawn();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;
        }
        CameraAnim.Play("CameraZoom1");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        mainAnim.Play("FadeInSlow");
        CameraAnim.Play("CameraZoom1");
        // FlappyPower at 28.2 s. Calls to FlappySpawn1 through FlappySpawn7, some of them
        // repeated, follow from 30.0 s to 56.4 s.
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappyPower();
        yield return new WaitForSeconds(1.8f);
        // Both collide clips play in together at 30.0 s, the same beat as the first FlappySpawn1
        // and the negative gravity below.
        topCollideAnim.Play("TopCollideAnim");
        bottomCollideAnim.Play("BottomCollideAnim");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        BackgroundAnim.Play();
        // A negative gravityModifier reverses the pull of scene gravity on the particles, so they
        // drift upward at half its strength until gravity returns to 0 at 58.2 s.
        mainParticles.gravityModifier = -0.5f;
        CameraAnim.Play("CameraAroundTheWorld");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        mainAnim.Play("FadeOutSlow");
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn1();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        mainAnim.Play("FadeOutSlow");
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn2();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraZoom1");
        mainAnim.Play("FadeOutSlow");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn3();
        // 1.7 s, one of the few waits shorter than the usual beat.
        yield return new WaitForSeconds(1.7f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor;
        }
        CameraAnim.Play("CameraAnimMain");
        mainAnim.Play("FadeOutSlow");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn4();
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = yellowColor;
        }
        CameraAnim.Play("CameraTiltDown1");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutSlow");
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn3();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraTiltDown2");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        mainAnim.Play("FadeOutSlow");
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraAroundTheWorld");
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn4();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        mainAnim.Play("FadeOutSlow");
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor;
        }
        // Third FlappySpawn4 call (at 35.3, 40.8 and 42.6 s); the same spawn method can be called
        // again on any beat.
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn4();
        mainAnim.Play("FadeOutSlow");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.8f);
        CameraAnim.Play("CameraAnimMain");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;
        }
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn5();
        mainAnim.Play("FadeOutSlow");
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;
        }
        CameraAnim.Play("CameraAnimMain");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutSlow");
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn6();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraAnimMain");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        mainAnim.Play("FadeOutSlow");
        // Only the top clip plays out here, at 48.0 s; bottomCollideAnim is not played again until
        // both go out at 58.2 s.
        topCollideAnim.Play("TopCollideAnimOut");
        // 1.0 s and then 1.9 s: the beats around the top clip going out and back in are uneven
        // rather than the usual 1.8 s.
        yield return new WaitForSeconds(1f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;
        }
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutSlow");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraAnimMain");
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn7();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        mainAnim.Play("FadeOutSlow");
        // 0.8 s plus the 1.0 s below make up one 1.8 s beat, split so the top collide clip plays
        // back in at 51.7 s.
        yield return new WaitForSeconds(0.8f);
        topCollideAnim.Play("TopCollideAnim");
        BackgroundAnim.Play();
        mainAnim.Play("FadeOutSlow");
        yield return new WaitForSeconds(1f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;
        }
        mainAnim.Play("FadeOutSlow");
        CameraAnim.Play("CameraTiltUp1");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = yellowColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraTiltUp2");
        mainAnim.Play("FadeOutSlow");
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn2();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        yield return new WaitForSeconds(1.9f);
        mainAnim.Play("FadeOutSlow");
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraTiltDown1");
        SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn3();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        // 0.4 s plus 1.4 s again total 1.8 s; the split puts BoardPower at 56.8 s, shortly after
        // FlappySpawn3 at 56.4 s.
        yield return new WaitForSeconds(0.4f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        SPAWNgameObject.GetComponent<SpawnLv1>().BoardPower();
        yield return new WaitForSeconds(1.4f);
        // At 58.2 s both collide clips play out, mainAnim fades in and particle gravity returns to
        // 0, one step after BoardPower.
        topCollideAnim.Play("TopCollideAnimOut");
        bottomCollideAnim.Play("BottomCollideAnimOut");
        mainAnim.Play("FadeIn");
        mainParticles.gravityModifier = 0f;
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraTiltDown2");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.7f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        mainAnim.Play("FadeOutSlow");
        CameraAnim.Play("CameraAnimMain");
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor;
        }
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        mainAnim.Play("FadeIn");
        SPAWNgameObject.GetComponent<SpawnLv1>().boardCube3Spawn();
        // Called on the same beat as boardCube3Spawn, at 61.7 s, with no wait between the two.
        SPAWNgameObject.GetComponent<SpawnLv1>().SecretDemonKeySpawn();
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;
        }
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        mainAnim.Play("FadeIn");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        SPAWNgameObject.GetComponent<SpawnLv1>().boardCube1Spawn();
        CameraAnim.Play("CameraTiltUp1");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        mainAnim.Play("FadeIn");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn2();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        mainAnim.Play("FadeIn");
        yield return new WaitForSeconds(1.9f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;
        }
        BackgroundAnim.Play();
        // spikeSpawn now runs at 69.1, 70.9, 71.9 and 72.8 s; the gaps shrink from 1.8 s to 1.0 s
        // and 0.9 s.
        SPAWNgameObject.GetComponent<SpawnLv1>().spikeSpawn();
        CameraAnim.Play("CameraTiltUp2");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        mainAnim.Play("FadeIn");
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor;
        }
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().spikeSpawn();
        CameraAnim.Play("CameraTiltDown1");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        mainAnim.Play("FadeIn");
        yield return new WaitForSeconds(1f);
        SPAWNgameObject.GetComponent<SpawnLv1>().spikeSpawn();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        mainAnim.Play("FadeIn");
        CameraAnim.Play("CameraTiltDown2");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(0.9f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().spikeSpawn();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        mainAnim.Play("FadeIn");
        CameraAnim.Play("CameraAroundTheWorld");
        // normalPower at 72.8 s; particle gravity turns to 0.25 on the next beat, at 74.6 s, so
        // the particles then fall at a quarter of scene gravity.
        SPAWNgameObject.GetComponent<SpawnLv1>().normalPower();
        yield return new WaitForSeconds(1.8f);
        mainParticles.gravityModifier = 0.25f;
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        mainAnim.Play("FadeIn");
        SPAWNgameObject.GetComponent<SpawnLv1>().boardCube2Spawn();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        mainAnim.Play("FadeIn");
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraAnimMain");
        SPAWNgameObject.GetComponent<SpawnLv1>().spikeDropSpawn();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
        }
        mainAnim.Play("FadeIn");
        yield return new WaitForSeconds(1.7f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = yellowColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraAnimMain");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        mainAnim.Play("FadeIn");
        SPAWNgameObject.GetComponent<SpawnLv1>().spikeDropSpawn();
        // 1.1 s plus the 1.0 s below: two short beats, at 81.0 and 82.0 s.
        yield return new WaitForSeconds(1.1f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;
        }
        BackgroundAnim.Play();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        mainAnim.Play("FadeIn");
        CameraAnim.Play("CameraAnimMain");
        yield return new WaitForSeconds(1f);
        CameraAnim.Play("CameraAroundTheWorld");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
        }
        // FadeOut rather than FadeOutSlow; this is the only place the timeline plays that clip.
        mainAnim.Play("FadeOut");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = greenColor;
        }
        SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        mainAnim.Play("FadeIn");
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1.7f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;
        }
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        mainAnim.Play("FadeIn");
        SPAWNgameObject.GetComponent<SpawnLv1>().boardCube1Spawn();
        BackgroundAnim.Play();
        yield return new WaitForSeconds(1f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        CameraAnim.Play("CameraZoom1");
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        mainAnim.Play("FadeIn");
        SPAWNgameObject.GetComponent<SpawnLv1>().BoardPower();
        BackgroundAnim.Play();
        // 2.6 s, the longest wait in the timeline, follows the last BoardPower at 86.5 s; the next
        // beat, at 89.1 s, sets gravity to 0.
        yield return new WaitForSeconds(2.6f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor;
        }
        BackgroundAnim.Play();
        mainParticles.gravityModifier = 0f;
        topCollideAnim.Play("TopCollideAnimOut");
        bottomCollideAnim.Play("BottomCollideAnimOut");
        CameraAnim.Play("CameraZoom1");
        SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn2();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
        }
        mainAnim.Play("FadeIn");
        yield return new WaitForSeconds(1.8f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().spikeSpawn();
        if (!DashPlayer.inPractice)
        {
            MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
        }
        mainAnim.Play("FadeIn");
        CameraAnim.Play("CameraZoom1");
        // From here each wait is 2.0 s, giving seven even beats at 92.9, 94.9, 96.9, 98.9, 100.9,
        // 102.9 and 104.9 s.
        yield return new WaitForSeconds(2f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = purpleColor;
        }
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().boardCube1Spawn();
        CameraAnim.Play("CameraZoom1");
        yield return new WaitForSeconds(2f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        BackgroundAnim.Play();
        SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn2();
        CameraAnim.Play("CameraZoom1");
        yield return new WaitForSeconds(2f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = blueColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraZoom1");
        SPAWNgameObject.GetComponent<SpawnLv1>().spikeSpawn();
        mainAnim.Play("FadeIn");
        yield return new WaitForSeconds(2f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraZoom1");
        SPAWNgameObject.GetComponent<SpawnLv1>().boardCube4Spawn();
        yield return new WaitForSeconds(2f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = redColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraAnimMain");
        SPAWNgameObject.GetComponent<SpawnLv1>().spikeSpawn();
        mainAnim.Play("FadeIn");
        yield return new WaitForSeconds(2f);
        if (!DashPlayer.inPractice)
        {
            mainParticles.startColor = whiteColor;
        }
        BackgroundAnim.Play();
        CameraAnim.Play("CameraAnimMain");
        mainAnim.Play("FadeIn");
        yield return new WaitForSeconds(2f);
        BackgroundAnim.Play();
        CameraAnim.Play("CameraAnimMain");
        // Last call of the timeline, at about 104.9 s of scaled time; the coroutine ends right
        // after it, so any step placed below would run after the level's end spawn.
        SPAWNgameObject.GetComponent<SpawnLv1>().EndLevelSpawn();
    }
}
