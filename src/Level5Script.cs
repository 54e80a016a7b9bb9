/*
 * Runs a fixed, timed script for one level: Awake prepares the player and starts a single
 * coroutine, which then works through numbered steps until the end. Each step sets the particle
 * color and gravity, changes the background gradient, plays camera, fade, background and collider
 * animations, and asks the spawner for the next wave. A WaitForSeconds separates each step from
 * the next. Practice mode is read from the static DashPlayer.inPractice at every step. When it is
 * set, the color and gradient changes are skipped, but the camera, spawns and animations still
 * run.
 */
using UnityEngine;
using System.Collections;

public class Level5Script : MonoBehaviour {

	/// <summary>
	/// Played with no clip name, so it plays this Animation's default clip. Almost every step calls
	/// it once.
	/// </summary>
	public Animation BackgroundAnim;
	/// <summary>
	/// All seven color fields start as Color.red. Any field not set in the Inspector shows up as
	/// red when the coroutine selects it. The coroutine alone decides which field is used at each
	/// step.
	/// </summary>
	public Color blueColor = Color.red;
	public Color greenColor = Color.red;
	public Color yellowColor = Color.red;
	public Color redColor = Color.red;
	public Color purpleColor = Color.red;
	public Color whiteColor = Color.red;
	public Color blackColor = Color.red;
	/// <summary>
	/// Changing startColor only affects particles emitted afterwards, so the old color fades out as
	/// existing particles die. gravityModifier is changed at steps 3, 12, 20, 39 and 60 and keeps
	/// its value in between.
	/// </summary>
	public ParticleSystem mainParticles;
	/// <summary>
	/// Must carry a DashPlayer component, because Awake calls it once.
	/// </summary>
	public GameObject PLAYERgameObject;
	/// <summary>
	/// Must carry a MainGradientScript. The coroutine looks that component up again at every
	/// gradient change rather than caching it.
	/// </summary>
	public GameObject MAINgameObject;
	/// <summary>
	/// The coroutine plays four clips on this Animation by name: FadeIn, FadeInSlow, FadeOut and
	/// FadeOutSlow. A clip missing from it will not play.
	/// </summary>
	public Animation mainAnim;
	/// <summary>
	/// Driven only at steps 39 and 61 (TopCollideAnimQuickInOut), step 46 (TopCollideAnimNormal)
	/// and step 78 (TopCollideAnimOut).
	/// </summary>
	public Animation topCollideAnim;
	/// <summary>
	/// Touched only once, at the final step, with BottomCollideAnimOut.
	/// </summary>
	public Animation bottomCollideAnim;
	/// <summary>
	/// Must carry a SpawnObjects component. Every spawn call in the coroutine goes through a fresh
	/// GetComponent lookup on this object.
	/// </summary>
	public GameObject SPAWNgameObject;
	public ParticleSystem cloudOfSmoke;
	/// <summary>
	/// Its named clips include CameraMoveIn, CameraMoveOut, CameraSwing, CameraZoom1,
	/// CameraFlip180, CameraFlip0, CameraAroundTheWorld, CameraAnimMain, CameraTiltUp1 and
	/// CameraTiltUp2. All of them must exist on this Animation.
	/// </summary>
	public Animation CameraAnim;

	public static bool Level5Bool = false;

	/// <summary>
	/// Runs before any Start method in the scene, so every Inspector reference above must already
	/// be assigned. If one is missing, a NullReferenceException is thrown here or inside the
	/// coroutine.
	/// </summary>
	void Awake () {
		// Called before the coroutine starts, so whatever boardFunc sets up on the player is in
		// place before the first spawn.
		PLAYERgameObject.GetComponent<DashPlayer>(). boardFunc ();

		// StartCoroutine runs GradientStart immediately up to its first yield. By the time control
		// returns here, the blue color, camera move and fade from step 1 have already been
		// applied.
		StartCoroutine (GradientStart ());

		// Runs after step 1 has already set blue (outside practice). In practice, it makes green
		// the starting color. Every later color change except the one at step 78 is guarded by the
		// same flag, so in practice the particles stay green until that final step.
		if (DashPlayer.inPractice) {
			mainParticles.startColor = greenColor;
		}
	}

	/// <summary>
	/// A single linear sequence of numbered steps with no loop. Each step changes visuals and
	/// spawns, then yields for either 1.65 s or 0.825 s, which is half of 1.65. Timings add up from
	/// the moment Awake starts it. For example, step 2 runs at 0.1 s, step 3 at 0.1 + 4.9 = 5.0 s,
	/// step 4 at 6.65 s, and step 13 at 18.2 s. Inserting or lengthening any wait shifts every
	/// later step.
	/// </summary>
	IEnumerator GradientStart () {

		// This guard repeats at every color and gradient change. inPractice is read fresh each
		// time, so switching it mid-level takes effect from the next step on.
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		// Playing a clip by name with the default play mode stops other clips on the same layer of
		// that Animation. Each camera call therefore replaces the previous camera move.
		CameraAnim.Play ("CameraMoveIn");
		mainAnim.Play ("FadeOutSlow");
		// Short delay before the first spawn, so the first spawn happens on a later frame than
		// Awake.
		yield return new WaitForSeconds(.1f);
		//2
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalSpawn01 ();
		// Long gap, so step 3 starts 5.0 s after Awake. WaitForSeconds uses scaled time, so
		// setting Time.timeScale to 0 pauses the whole sequence.
		yield return new WaitForSeconds(4.9f);
		//3
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = yellowColor;
		}
		// First gravity change. The value 0.25 holds until step 12 sets it back to 0.
		mainParticles.gravityModifier = 0.25f;
		CameraAnim.Play ("CameraSwing");
		mainAnim.Play ("FadeIn");
		if (DashPlayer.inPractice == false) {
			// If MAINgameObject lacks a MainGradientScript, GetComponent returns null and this
			// call throws. An uncaught exception stops the coroutine, so no later step would run.
			MAINgameObject.GetComponent <MainGradientScript> (). RedGradient ();
		}
		BackgroundAnim.Play ();
		// Each wait counts from the frame the coroutine resumed. Any frame overshoot past 1.65 s
		// therefore carries into every later step rather than being corrected.
		yield return new WaitForSeconds (1.65f);
		//4
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		CameraAnim.Play ("CameraZoom1");
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). PurpleGradient ();
		}
		// The spawn call comes after the visual changes, but all of them happen in the same frame,
		// so their order within a step does not delay any of them.
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalSpawn02 ();
		yield return new WaitForSeconds (1.65f);
		//5
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = redColor;
		}
		CameraAnim.Play ("CameraSwing");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). BlueGradient ();
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalSpawn05 ();
		yield return new WaitForSeconds (1.65f);
		//6
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
		}
		CameraAnim.Play ("CameraFlip180");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). GreenGradient ();
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalSpawn03 ();
		// A half-length interval: step 7 runs at 9.95 + 0.825 = 10.775 s.
		yield return new WaitForSeconds (.825f);
		//7
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = purpleColor;
		}
		CameraAnim.Play ("CameraMoveIn");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). AquaGradient ();
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalSpawn04 ();
		yield return new WaitForSeconds (.825f);
		//8
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = yellowColor;
		}
		CameraAnim.Play ("CameraFlip0");
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). RedGradient ();
		}
		yield return new WaitForSeconds (1.65f);
		//9
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
		}
		CameraAnim.Play ("CameraSwing");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). BlueGradient();
		}
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.65f);
		//10
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = yellowColor;
		}
		// A second guard on the same flag. Splitting it from the color change above does not
		// change the result.
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). GreenGradient ();
		}
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraZoom1");
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalSpawn02 ();
		yield return new WaitForSeconds (1.65f);
		//11
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = whiteColor;
		}
		CameraAnim.Play ("CameraMoveIn");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). PurpleGradient();
		}
		// After this call, steps 13 to 18 call BoardSpawn methods. The next vehicle call, at step
		// 19, is followed by NormalSpawn calls instead.
		SPAWNgameObject.GetComponent <SpawnObjects> ().BoardVehicleSpawn ();
		yield return new WaitForSeconds (.825f);
		//12
		BackgroundAnim.Play ();
		// Gravity returns to 0, so particles emitted from here until step 20 are not pulled by
		// gravity.
		mainParticles.gravityModifier = 0;
		CameraAnim.Play ("CameraMoveOut");
		mainAnim.Play ("FadeOut");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). RedGradient ();
		}
		yield return new WaitForSeconds (.825f);
		//13
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		CameraAnim.Play ("CameraSwing");
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent <SpawnObjects> ().BoardSpawn01 ();
		mainAnim.Play ("FadeIn");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). AquaGradient ();
		}
		yield return new WaitForSeconds (1.65f);
		//14
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = redColor;
		}
		CameraAnim.Play ("CameraZoom1");
		// Steps 14 to 16 all play FadeInSlow with AquaGradient. Repeating the same calls restarts
		// the clip each step rather than changing the look.
		mainAnim.Play ("FadeInSlow");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). AquaGradient ();
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent <SpawnObjects> ().BoardSpawn02 ();
		yield return new WaitForSeconds (1.65f);
		//15
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
		}
		CameraAnim.Play ("CameraSwing");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeInSlow");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). AquaGradient ();
		}
		yield return new WaitForSeconds (1.65f);
		//16
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		CameraAnim.Play ("CameraMoveIn");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeInSlow");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). AquaGradient ();
		}
		yield return new WaitForSeconds (.825f);
		//17
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = yellowColor;
		}
		CameraAnim.Play ("CameraMoveOut");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). RedGradient ();
		}
		// Step numbers 15 to 17 are reused below. Count the yields, not the labels, when working
		// out when a step runs.
		yield return new WaitForSeconds (.825f);

		//15
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = purpleColor;
		}
		CameraAnim.Play ("CameraSwing");
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent <SpawnObjects> ().BoardSpawn03 ();
		mainAnim.Play ("FadeInSlow");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). PurpleGradient ();
		}
		yield return new WaitForSeconds (1.65f);
		//16
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = yellowColor;
		}
		CameraAnim.Play ("CameraFlip180");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> () .BlueGradient ();
		}
		mainAnim.Play ("FadeIn");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.65f);
		//17
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		CameraAnim.Play ("CameraMoveIn");
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). GreenGradient ();
		}
		mainAnim.Play ("FadeIn");
		SPAWNgameObject.GetComponent <SpawnObjects> ().BoardSpawn04 ();
		yield return new WaitForSeconds (1.65f);
		//18
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
		}
		CameraAnim.Play ("CameraFlip0");
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). RedGradient ();
		}
		mainAnim.Play ("FadeOut");
		yield return new WaitForSeconds (.825f);
		//19
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		CameraAnim.Play ("CameraMoveOut");
		// Precedes the NormalSpawn calls used from step 20 to step 36.
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalVehicleSpawn ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). BlueGradient ();
		}
		mainAnim.Play ("FadeIn");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (.825f);
		//20
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = yellowColor;
		}
		// Gravity 0.25 again, and it stays until step 39.
		mainParticles.gravityModifier = 0.25f;
		CameraAnim.Play ("CameraAroundTheWorld");
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalSpawn04 ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). PurpleGradient ();
		}
		mainAnim.Play ("FadeIn");
		yield return new WaitForSeconds (1.65f);
		//21
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). GreenGradient ();
		}
		mainAnim.Play ("FadeIn");
		yield return new WaitForSeconds (1.65f);
		//22
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = purpleColor;
		}
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalSpawn03 ();
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). AquaGradient ();
		}
		mainAnim.Play ("FadeIn");
		yield return new WaitForSeconds (1.65f);
		//23
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		// CameraAnimMain is replayed at several later steps. Playing it again restarts it from the
		// beginning each time.
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). RedGradient ();
		}
		mainAnim.Play ("FadeIn");
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalSpawn02 ();
		yield return new WaitForSeconds (.825f);
		//24
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
		}
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). PurpleGradient ();
		}
		yield return new WaitForSeconds (.825f);
		//25
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = redColor;
		}
		CameraAnim.Play ("CameraSwing");
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> () .AquaGradient ();
		}
		yield return new WaitForSeconds (1.65f);
		//26
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = yellowColor;
		}
		CameraAnim.Play ("CameraMoveIn");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> () .BlueGradient ();
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalSpawn02 ();
		yield return new WaitForSeconds (1.65f);
		//27
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		CameraAnim.Play ("CameraFlip180");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). RedGradient ();
		}
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalSpawn05 ();
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.65f);
		//28
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = redColor;
		}
		CameraAnim.Play ("CameraFlip0");
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). AquaGradient ();
		}
		yield return new WaitForSeconds (.825f);
		//29
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
		}
		CameraAnim.Play ("CameraAnimMain");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). GreenGradient ();
		}
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalSpawn02 ();
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (.825f);
		//30
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		CameraAnim.Play ("CameraSwing");
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). BlueGradient ();
		}
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.65f);
		//31
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = yellowColor;
		}
		// Paired with CameraTiltUp2 at step 35. The same pair appears again at steps 76 and 77.
		CameraAnim.Play ("CameraTiltUp1");
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). AquaGradient ();
		}
		mainAnim.Play ("FadeOutSlow");
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalSpawn05 ();
		yield return new WaitForSeconds (1.65f);
		//32
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = purpleColor;
		}
		CameraAnim.Play ("CameraMoveIn");
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). RedGradient ();
		}
		mainAnim.Play ("FadeOutSlow");
		yield return new WaitForSeconds (1.65f);
		//33
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). GreenGradient ();
		}
		mainAnim.Play ("FadeOutSlow");
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalSpawn02 ();
		yield return new WaitForSeconds (.825f);
		//34
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = yellowColor;
		}
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). RedGradient ();
		}
		mainAnim.Play ("FadeIn");
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (.825f);
		//35
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
		}
		CameraAnim.Play ("CameraTiltUp2");
		// BackgroundAnim is replayed on almost every step, keeping it in step with the camera and
		// color changes.
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). PurpleGradient ();
		}
		yield return new WaitForSeconds (1.65f);
		//36
		CameraAnim.Play ("CameraZoom1");
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = purpleColor;
		}
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). BlueGradient ();
		}
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalSpawn05 ();
		yield return new WaitForSeconds (1.65f);
		//37
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		CameraAnim.Play ("CameraZoom1");
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). BlueGradient ();
		}
		mainAnim.Play ("FadeOutSlow");
		yield return new WaitForSeconds (1.65f);
		//38
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = whiteColor;
		}
		CameraAnim.Play ("CameraZoom1");
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). AquaGradient ();
		}
		mainAnim.Play ("FadeOutSlow");
		// Two spawner calls in the same step, in this order. BoardVehicleSpawn precedes the
		// BoardSpawn calls at steps 40 to 58.
		SPAWNgameObject.GetComponent <SpawnObjects> ().NormalSpawn04 ();
		SPAWNgameObject.GetComponent <SpawnObjects> ().BoardVehicleSpawn ();
		yield return new WaitForSeconds (.825f);
		//39
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		// Gravity 0 until step 60 makes it negative.
		mainParticles.gravityModifier = 0;
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		// First use of the top collider animation.
		topCollideAnim.Play ("TopCollideAnimQuickInOut");
		yield return new WaitForSeconds (.825f);
		//40
		if (DashPlayer.inPractice == false) {
			// blackColor first appears here. It is used again at step 60, after which no color is
			// set until the final step.
			mainParticles.startColor = blackColor;
		}
		CameraAnim.Play ("CameraAroundTheWorld");
		SPAWNgameObject.GetComponent <SpawnObjects> ().BoardSpawn01 ();
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.65f);
		//41
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = yellowColor;
		}
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). AquaGradient ();
		}
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.65f);
		//42
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). RedGradient ();
		}
		mainAnim.Play ("FadeOutSlow");
		SPAWNgameObject.GetComponent <SpawnObjects> ().BoardSpawn05 ();
		yield return new WaitForSeconds (1.65f);
		//43
		CameraAnim.Play ("CameraAnimMain");
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = redColor;
		}
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). AquaGradient ();
		}
		yield return new WaitForSeconds (.825f);
		//44
		CameraAnim.Play ("CameraMoveIn");
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). PurpleGradient ();
		}
		yield return new WaitForSeconds (.825f);
		//45
		CameraAnim.Play ("CameraMoveOut");
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = purpleColor;
		}
		// BoardSpawn09 also appears at step 56, with a shorter lead-in.
		SPAWNgameObject.GetComponent <SpawnObjects> ().BoardSpawn09 ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). RedGradient ();
		}
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.65f);
		//46
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = yellowColor;
		}
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). AquaGradient ();
		}
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();
		// Switches the top collider from the quick in-and-out clip to the normal clip. The next
		// top collider change is at step 61.
		topCollideAnim.Play ("TopCollideAnimNormal");
		SPAWNgameObject.GetComponent <SpawnObjects> ().BoardSpawn06 ();
		yield return new WaitForSeconds (1.65f);
		//47
		CameraAnim.Play ("CameraAnimMain");
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
		}
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). BlueGradient ();
		}
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.65f);
		//48
		CameraAnim.Play ("CameraZoom1");
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). PurpleGradient ();
		}
		mainAnim.Play ("FadeIn");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (.825f);
		//49
		CameraAnim.Play ("CameraMoveOut");
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = purpleColor;
		}
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). PurpleGradient ();
		}
		SPAWNgameObject.GetComponent <SpawnObjects> ().BoardSpawn07 ();
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (.825f);
		//50
		CameraAnim.Play ("CameraZoom1");
		// Within a step, the order of the gradient, background and color calls does not matter,
		// because they all run in the same frame before the yield.
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). BlueGradient ();
		}
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = yellowColor;
		}
		yield return new WaitForSeconds (1.65f);
		//51
		CameraAnim.Play ("CameraZoom1");
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
		}
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). AquaGradient ();
		}
		mainAnim.Play ("FadeOutSlow");
		yield return new WaitForSeconds (1.65f);
		//52
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = redColor;
		}
		if (DashPlayer.inPractice == false) {
			// The last gradient change before the final step. From here until step 78, the
			// gradient is not touched.
			MAINgameObject.GetComponent <MainGradientScript> (). RedGradient ();
		}
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent <SpawnObjects> ().BoardSpawn03 ();
		CameraAnim.Play ("CameraZoom1");
		yield return new WaitForSeconds (1.65f);
		//53
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = purpleColor;
		}
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutSlow");
		CameraAnim.Play ("CameraZoom1");
		yield return new WaitForSeconds (.825f);
		//54
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraZoom1");
		yield return new WaitForSeconds (.825f);
		//55
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
		}
		SPAWNgameObject.GetComponent <SpawnObjects> ().BoardSpawn01 ();
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraZoom1");
		yield return new WaitForSeconds (1.65f);
		//56
		mainAnim.Play ("FadeOutSlow");
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraZoom1");
		// The 1.65 s interval is split into 0.4 s + 1.25 s so that BoardSpawn09 fires partway
		// through the step. The step still totals 1.65 s, so later steps keep their timing.
		yield return new WaitForSeconds (.4f);
		SPAWNgameObject.GetComponent <SpawnObjects> ().BoardSpawn09 ();
		yield return new WaitForSeconds (1.25f);
		//57
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = yellowColor;
		}
		CameraAnim.Play ("CameraAnimMain");
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		yield return new WaitForSeconds (1.65f);
		//58
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent <SpawnObjects> ().BoardSpawn01 ();
		CameraAnim.Play ("CameraAnimMain");
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = redColor;
		}
		mainAnim.Play ("FadeOutSlow");
		yield return new WaitForSeconds (.825f);
		//59
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = whiteColor;
		}
		CameraAnim.Play ("CameraAnimMain");
		yield return new WaitForSeconds (.825f);
		//60
		mainParticles.gravityModifier = -0.5f;
		CameraAnim.Play ("CameraZoom1");
		// Precedes the FlappySpawn calls at steps 61 to 76.
		SPAWNgameObject.GetComponent <SpawnObjects> ().FlappyVehicleSpawn ();
		if (DashPlayer.inPractice == false) {
			// Last color change before step 78. Steps 61 to 77 set no color or gradient, so black
			// holds through that stretch.
			mainParticles.startColor = blackColor;
		}
		yield return new WaitForSeconds (1.65f);
		//61
		mainAnim.Play ("FadeOutSlow");
		CameraAnim.Play ("CameraSwing");
		// The top collider's second quick in-and-out, at the start of the FlappySpawn run.
		topCollideAnim.Play ("TopCollideAnimQuickInOut");
		SPAWNgameObject.GetComponent <SpawnObjects> ().FlappySpawn02 ();
		yield return new WaitForSeconds (1.65f);
		//62
		CameraAnim.Play ("CameraZoom1");
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent <SpawnObjects> ().FlappySpawn01 ();
		yield return new WaitForSeconds (1.65f);
		//63
		CameraAnim.Play ("CameraMoveIn");
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent <SpawnObjects> ().FlappySpawn04 ();
		yield return new WaitForSeconds (.825f);
		//64
		mainAnim.Play ("FadeOutSlow");
		CameraAnim.Play ("CameraMoveOut");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (.825f);
		//65
		CameraAnim.Play ("CameraSwing");
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.65f);
		//66
		mainAnim.Play ("FadeOutSlow");
		CameraAnim.Play ("CameraMoveIn");
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent <SpawnObjects> ().FlappySpawn03 ();
		yield return new WaitForSeconds (1.65f);
		//67
		CameraAnim.Play ("CameraMoveOut");
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.65f);
		//68
		CameraAnim.Play ("CameraMoveIn");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutSlow");
		SPAWNgameObject.GetComponent <SpawnObjects> ().FlappySpawn04 ();
		// Two spawns in the same frame: FlappySpawn04 and then SecretDemonKeySpawn.
		SPAWNgameObject.GetComponent <SpawnObjects> ().SecretDemonKeySpawn ();
		yield return new WaitForSeconds (.825f);
		//69
		CameraAnim.Play ("CameraMoveOut");
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (.825f);
		//70
		CameraAnim.Play ("CameraSwing");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutSlow");
		yield return new WaitForSeconds (1.65f);
		//71
		mainAnim.Play ("FadeOutSlow");
		CameraAnim.Play ("CameraMoveIn");
		BackgroundAnim.Play ();
		// Another key spawn, three steps (4.125 s) after SecretDemonKeySpawn at step 68.
		SPAWNgameObject.GetComponent <SpawnObjects> ().SecretKeySpawn ();
		yield return new WaitForSeconds (1.65f);
		//72
		CameraAnim.Play ("CameraMoveOut");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutSlow");
		yield return new WaitForSeconds (1.65f);
		//73
		CameraAnim.Play ("CameraMoveIn");
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (.825f);
		//74
		CameraAnim.Play ("CameraMoveOut");
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (.825f);
		//75
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.65f);
		//76
		CameraAnim.Play ("CameraTiltUp1");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutSlow");
		SPAWNgameObject.GetComponent <SpawnObjects> ().FlappySpawn03 ();
		yield return new WaitForSeconds (1.65f);
		//77
		CameraAnim.Play ("CameraTiltUp2");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutSlow");
		yield return new WaitForSeconds (1.65f);
		//78
		mainParticles.startColor = purpleColor;
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent <MainGradientScript> (). RedGradient ();
		}
		mainAnim.Play ("FadeInSlow");
		// Both collider animations play their Out clips in the same frame.
		topCollideAnim.Play ("TopCollideAnimOut");
		bottomCollideAnim.Play ("BottomCollideAnimOut");
		// The last spawner call. No wait follows it.
		SPAWNgameObject.GetComponent <SpawnObjects> ().EndLevelSpawn ();
		CameraAnim.Play ("CameraAnimMain");
		// No yield follows this step. The coroutine ends once this frame's calls return, and the
		// level script schedules nothing further.
		BackgroundAnim.Play ();

	}
}
