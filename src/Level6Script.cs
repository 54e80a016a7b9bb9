/*
 * Runs a timed level script. Awake calls normalFunc on the player's DashPlayer and starts
 * GradientStart, a coroutine that waits 0.9 seconds and then mostly advances one step per second
 * until it calls EndLevelSpawn. Steps replay camera, background and fade clips and call spawn
 * methods on SPAWNgameObject's SpawnObjects. Unless the static DashPlayer.inPractice is true, they
 * also recolour new particles and switch a gradient on MainGradientScript. Particle gravity
 * changes one step after each vehicle spawn. Timing lives only in the waits, so adding or removing
 * a step shifts every later event.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Nothing in the class assigns the public references below, so each one used by Awake or
/// GradientStart has to be wired in the Inspector before the scene starts.
/// </summary>
public class Level6Script : MonoBehaviour {

	public static bool Level6Bool = false;
	/// <summary>
	/// Always played with no clip name, which plays the component's default clip, so that default
	/// clip is what shows at nearly every step.
	/// </summary>
	public Animation BackgroundAnim;
	/// <summary>
	/// Only startColor and gravityModifier are changed. startColor applies only to particles
	/// emitted after the change, so a colour switch shows up as new particles appear rather than at
	/// once on the whole cloud.
	/// </summary>
	public ParticleSystem mainParticles;
	/// <summary>
	/// Must carry a DashPlayer component. Awake calls normalFunc on it once, and a missing
	/// component would make GetComponent return null and throw inside Awake.
	/// </summary>
	public GameObject PLAYERgameObject;
	/// <summary>
	/// Must carry MainGradientScript. The component is looked up again at every gradient step, and
	/// a null result there would throw and end the coroutine, so no later spawns would run.
	/// </summary>
	public GameObject MAINgameObject;
	/// <summary>
	/// Needs clips named FadeIn and FadeInSlow. Play finds clips by name, so renaming a clip in the
	/// asset stops the matching calls from playing anything.
	/// </summary>
	public Animation mainAnim;
    public GameObject SECONDARYgameObject;
    public Animation secondaryAnim;
	/// <summary>
	/// These two are always driven as a pair with matching Top and Bottom clip names: entry clips
	/// when the first Flappy phase starts, QuickInOut clips each second during it, and Out clips
	/// when a phase ends.
	/// </summary>
	public Animation topCollideAnim, bottomCollideAnim;
	/// <summary>
	/// Must carry SpawnObjects. Every obstacle, vehicle, key and end spawn in the level is a call
	/// on that component, made in the order written in GradientStart.
	/// </summary>
	public GameObject SPAWNgameObject;
	public ParticleSystem cloudOfSmoke;
	/// <summary>
	/// Needs every camera clip named in GradientStart. Starting a clip with Play in its default
	/// mode stops whatever other clip is running on the same layer, so each call replaces the
	/// previous camera motion.
	/// </summary>
	public Animation CameraAnim;
	/// <summary>
	/// All seven colours default to red, so any colour not set in the Inspector appears as red
	/// particles. Only startColor reads them, and greenColor is also the fixed colour used in
	/// practice mode.
	/// </summary>
	public Color blueColor = Color.red, greenColor = Color.red, yellowColor = Color.red, redColor = Color.red, purpleColor = Color.red, whiteColor = Color.red, blackColor = Color.red;

	/// <summary>
	/// StartCoroutine runs GradientStart at once up to its first yield, so CameraSwing starts
	/// inside this call. The practice colour is then set before the coroutine resumes 0.9 seconds
	/// later.
	/// </summary>
	void Awake () {
		PLAYERgameObject.GetComponent<DashPlayer> ().normalFunc ();
		StartCoroutine (GradientStart());

		// In practice mode the particles turn green here once and stay green, because every colour
		// and gradient change in GradientStart is skipped while inPractice is true.
		if (DashPlayer.inPractice) {
			mainParticles.startColor = greenColor;
		}
	}

	/// <summary>
	/// A straight script whose only branches are the practice checks. It has 117 waits: 0.9 s, then
	/// 115 of 1 s, then 1.3 s, so EndLevelSpawn comes after 0.9 + 115 + 1.3 = 117.2 seconds.
	/// WaitForSeconds follows Time.timeScale, so slowing or pausing time stretches the script too.
	/// The coroutine stops if this object is destroyed or its GameObject deactivated, and an
	/// exception in any step also ends it.
	/// </summary>
	IEnumerator GradientStart() {
		CameraAnim.Play ("CameraSwing");
		// The only 0.9 second wait. Every later wait but the last is 1 second, so the step after
		// the n-th wait starts at n - 0.1 seconds, and this first step starts at 0.9 s.
		yield return new WaitForSeconds (0.9f);
		// inPractice is read again at every check, so each step follows its current value, not the
		// value seen in Awake.
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = yellowColor;
		}
		BackgroundAnim.Play ();
		// FadeIn plays whether or not the gradient changes, so in practice mode the fade still
		// runs over an unchanged gradient.
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		// Spawn calls are never gated by inPractice, so obstacles arrive at the same times in
		// practice and in normal runs.
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn02 ();

		// This is the 2nd wait, so this step starts at 1.9 s. Every call inside one step runs in
		// the same frame, so reordering calls within a step changes only the order of the calls,
		// not their timing.
		yield return new WaitForSeconds (1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}
		// CameraZoom1 replaces the CameraSwing started in Awake, because a new Play on CameraAnim
		// stops the running clip on its layer.
		CameraAnim.Play ("CameraZoom1");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn05 ();

		yield return new WaitForSeconds (1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = yellowColor;
		}
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn06 ();

		yield return new WaitForSeconds (1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}
		CameraAnim.Play ("CameraZoom1");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}

		// A step without a spawn call still holds one second of the timeline, so removing it moves
		// every later spawn one second earlier.
		yield return new WaitForSeconds (1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = redColor;
		}
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}

		yield return new WaitForSeconds (1f);
		// CameraMoveIn and CameraMoveOut alternate over the next few steps, and each call cuts off
		// the one before.
		CameraAnim.Play ("CameraMoveIn");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn06 ();

		// This step skips BackgroundAnim. Neighbouring steps differ in which clips they replay, so
		// check the one you copy before using it as a template.
		yield return new WaitForSeconds (1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = redColor;
		}
		CameraAnim.Play ("CameraMoveOut");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}

		yield return new WaitForSeconds (1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		CameraAnim.Play ("CameraMoveIn");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}

		yield return new WaitForSeconds (1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}
		CameraAnim.Play ("CameraMoveOut");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn07 ();

		yield return new WaitForSeconds (1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = greenColor;
		}
		CameraAnim.Play ("CameraSwing");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}

		yield return new WaitForSeconds (1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}

		yield return new WaitForSeconds(1f);
		// From here CameraAnimMain becomes the most frequent camera clip for the rest of the
		// script.
		CameraAnim.Play ("CameraAnimMain");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = greenColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		BackgroundAnim.Play ();

		// This step, after the 14th wait, starts at 13.9 s. It sets black particles and a white
		// gradient and makes the first BoardVehicleSpawn, together with NormalSpawn01.
		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraMoveIn");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().WhiteGradient ();
		}
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blackColor;
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardVehicleSpawn ();
		// Two spawns in one step run in the same frame, in the order written.
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn01 ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		CameraAnim.Play ("CameraMoveOut");
		// Every vehicle spawn in this coroutine is followed one second later by a gravityModifier
		// change: 0 after BoardVehicleSpawn, -0.5 after FlappyVehicleSpawn and 0.25 after
		// NormalVehicleSpawn. Here 0 at 14.9 s follows the Board spawn at 13.9 s. These changes
		// are not gated by inPractice. Before the first of them, gravity is whatever the Inspector
		// sets.
		mainParticles.gravityModifier = 0;
		// BoardSpawn01 is called only here.
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn01 ();
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}
		// CameraFlip180 at 18.9 s and CameraFlip0 at 24.9 s bracket six steps of CameraAnimMain.
		// Moving one of them without the other changes how long that stretch lasts.
		CameraAnim.Play ("CameraFlip180");
		// BoardSpawn02 is called only here, in the same frame as CameraFlip180.
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn02 ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = greenColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		CameraAnim.Play ("CameraAnimMain");
		// This step changes the gradient without playing FadeIn.
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}

		yield return new WaitForSeconds(1f);
		// Pairs with the CameraFlip180 set at 18.9 s.
		CameraAnim.Play ("CameraFlip0");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = redColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraMoveIn");
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}

		// No camera call in this step, so the CameraMoveIn started at 26.9 s keeps running.
		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = greenColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraMoveOut");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().WhiteGradient ();
		}
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = yellowColor;
		}
		// NormalSpawn03 comes one step before the first FlappyVehicleSpawn.
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn03 ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		BackgroundAnim.Play ();
		// FlappyVehicleSpawn at 30.9 s opens the first Flappy phase. The gravity change and the
		// collide entry clips follow in the next step.
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappyVehicleSpawn ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		// The entry clips start both collide objects at 31.9 s. From the next step on, QuickInOut
		// clips replace them each second.
		topCollideAnim.Play ("TopCollideAnim");
		bottomCollideAnim.Play ("BottomCollideAnim");
		// A negative gravityModifier pushes new particles against Physics gravity at half its
		// strength. The value holds until 0.25 is set at 46.9 s.
		mainParticles.gravityModifier = -0.5f;
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraAnimMain");
		// Each step from here to the one at 44.9 s makes exactly one Flappy spawn call, cycling
		// among 01, 02 and 03 in no fixed order.
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn03 ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn02 ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = yellowColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		// QuickInOut replays on both collide objects in each of the fourteen steps from 32.9 s to
		// 45.9 s. The first call cuts off the entry clip started one second earlier.
		topCollideAnim.Play ("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn01 ();
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}
		topCollideAnim.Play ("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");

		yield return new WaitForSeconds(1f);
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn03 ();
		topCollideAnim.Play ("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = greenColor;
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn02 ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		BackgroundAnim.Play ();
		topCollideAnim.Play ("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = yellowColor;
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn01 ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		topCollideAnim.Play ("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");

		yield return new WaitForSeconds (1f);
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = greenColor;
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn03 ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		topCollideAnim.Play ("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		topCollideAnim.Play ("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn02 ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = redColor;
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn01 ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		topCollideAnim.Play ("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = yellowColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn02 ();
		topCollideAnim.Play ("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		topCollideAnim.Play ("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn03 ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = redColor;
		}
		topCollideAnim.Play ("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn03 ();
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		topCollideAnim.Play ("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = yellowColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn01 ();
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraMoveIn");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = greenColor;
		}
		topCollideAnim.Play ("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		// FadeInSlow is used only here, at 44.9 s, one step before the Flappy phase ends.
		mainAnim.Play ("FadeInSlow");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().WhiteGradient ();
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn02 ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraMoveOut");
		BackgroundAnim.Play ();
		topCollideAnim.Play ("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		// NormalVehicleSpawn at 45.9 s ends the first Flappy phase. Gravity and the collide Out
		// clips follow one step later.
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalVehicleSpawn ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blackColor;
		}
		// A gravityModifier of 0.25 pulls new particles with a quarter of Physics gravity. With
		// the default (0, -9.81, 0), that is about 2.45 m/s² downward.
		mainParticles.gravityModifier = 0.25f;
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn01 ();
		// The Out clips close both collide objects at 46.9 s, after the fourteen QuickInOut steps.
		topCollideAnim.Play ("TopCollideAnimOut");
		bottomCollideAnim.Play ("BottomCollideAnimOut");
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn05 ();

		// The white gradient set at 44.9 s stays until 49.9 s, because none of the steps between
		// them calls a gradient method.
		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		// CameraZoom1 replays on most steps of this stretch.
		CameraAnim.Play ("CameraZoom1");
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn06 ();
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraMoveOut");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraZoom1");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = yellowColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		BackgroundAnim.Play ();
		// NormalSpawn09 is called only here.
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn09 ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraZoom1");
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}

		yield return new WaitForSeconds(1f);
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = redColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		CameraAnim.Play ("CameraZoom1");

		yield return new WaitForSeconds(1f);
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().WhiteGradient ();
		}
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		CameraAnim.Play ("CameraZoom1");

		yield return new WaitForSeconds(1f);
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}
		CameraAnim.Play ("CameraZoom1");
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn02 ();

		yield return new WaitForSeconds(1f);
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraZoom1");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		// BoardVehicleSpawn at 55.9 s, so gravity drops to 0 in the next step at 56.9 s.
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardVehicleSpawn ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		mainParticles.gravityModifier = 0;
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		CameraAnim.Play ("CameraZoom1");
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn03 ();
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = redColor;
		}
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn03 ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn03 ();
		CameraAnim.Play ("CameraAnimMain");

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraZoom1");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().WhiteGradient ();
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn03 ();
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blackColor;
		}
		// This step only sets the colour and spawns, with no fade, camera or background call.
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();

		yield return new WaitForSeconds(1f);
		// CameraAroundTheWorld plays only here, at 62.9 s. The next CameraAnim call comes at 71.9
		// s, so nothing cuts this clip off for nine seconds.
		CameraAnim.Play ("CameraAroundTheWorld");
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn10 ();
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = redColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn03 ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		// NormalVehicleSpawn at 66.9 s is followed by gravity 0.25 at 67.9 s.
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalVehicleSpawn ();
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		mainParticles.gravityModifier = 0.25f;
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn01 ();
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn06 ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = redColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = greenColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().WhiteGradient ();
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn02 ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		CameraAnim.Play ("CameraMoveIn");
		// FlappyVehicleSpawn and NormalSpawn03 fire together at 71.9 s. The second Flappy phase
		// runs only from 72.9 s to 75.9 s, and no collide clips are played during it.
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappyVehicleSpawn ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn03 ();
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		// Same -0.5 as the first Flappy phase, one step after the vehicle spawn.
		mainParticles.gravityModifier = -0.5f;
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn03 ();
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn02 ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		BackgroundAnim.Play ();
		// NormalVehicleSpawn at 74.9 s ends the short Flappy phase.
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalVehicleSpawn ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		mainParticles.gravityModifier = 0.25f;
		// SecretKeySpawn is called once, at 75.9 s, in the same frame as gravity returning to
		// 0.25.
		SPAWNgameObject.GetComponent<SpawnObjects> ().SecretKeySpawn ();
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}

		yield return new WaitForSeconds(1f);
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn02 ();
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		// BoardVehicleSpawn at 78.9 s, so gravity 0 follows at 79.9 s.
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardVehicleSpawn ();
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		mainParticles.gravityModifier = 0;
		// These are the same Out clips played at 46.9 s, now at 79.9 s.
		topCollideAnim.Play ("TopCollideAnimOut");
		bottomCollideAnim.Play ("BottomCollideAnimOut");
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = greenColor;
		}
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn03 ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn04 ();

		yield return new WaitForSeconds(1f);
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = redColor;
		}
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn03 ();

		yield return new WaitForSeconds(1f);
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blackColor;
		}
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().WhiteGradient ();
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn03 ();

		// From 84.9 s to 89.9 s the steps only spawn and replay camera and background clips, with
		// no colour or gradient change.
		yield return new WaitForSeconds(1f);
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraAnimMain");

		yield return new WaitForSeconds(1f);
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn03 ();
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn04 ();
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraAnimMain");

		yield return new WaitForSeconds(1f);
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn04 ();
		CameraAnim.Play ("CameraAnimMain");

		yield return new WaitForSeconds(1f);
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn03 ();
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn04 ();
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn03 ();
		CameraAnim.Play ("CameraAnimMain");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		BackgroundAnim.Play ();
		// NormalVehicleSpawn at 90.9 s is followed by gravity 0.25 at 91.9 s.
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalVehicleSpawn ();

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		mainParticles.gravityModifier = 0.25f;
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn01 ();
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn06 ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraAnimMain");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = yellowColor;
		}
		// BoardVehicleSpawn at 94.9 s is the last vehicle spawn of the script.
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardVehicleSpawn ();

		yield return new WaitForSeconds(1f);
		// The last gravity change: 0 from 95.9 s to the end.
		mainParticles.gravityModifier = 0;
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blackColor;
		}
		CameraAnim.Play ("CameraAnimMain");
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn02 ();
		BackgroundAnim.Play ();

		yield return new WaitForSeconds(1f);
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn10 ();

		yield return new WaitForSeconds(1f);
		// This step changes only the camera clip. The next one adds NormalSpawn03, the last Normal
		// spawn.
		CameraAnim.Play ("CameraAnimMain");

		yield return new WaitForSeconds(1f);
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn03 ();
		CameraAnim.Play ("CameraAnimMain");

		yield return new WaitForSeconds (1f);
		// From 99.9 s through 114.9 s, each step makes exactly one Board spawn call (03, 04 or 05)
		// along with a fade, camera, colour and gradient change.
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03 ();
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}

		yield return new WaitForSeconds(1f);
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn04 ();
		CameraAnim.Play ("CameraAnimMain");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}

		yield return new WaitForSeconds(1f);
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03 ();
		CameraAnim.Play ("CameraAnimMain");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = yellowColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}

		yield return new WaitForSeconds(1f);
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn04 ();
		CameraAnim.Play ("CameraAnimMain");
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}

		yield return new WaitForSeconds(1f);
		// BackgroundAnim has not been played since 96.9 s, and this step at 103.9 s starts it
		// again.
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03 ();
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}

		yield return new WaitForSeconds(1f);
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03 ();
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}

		yield return new WaitForSeconds(1f);
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = greenColor;
		}
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03 ();
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}

		yield return new WaitForSeconds(1f);
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03 ();
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = redColor;
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn04 ();
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03 ();
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = redColor;
		}
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03 ();
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = yellowColor;
		}
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03 ();
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = greenColor;
		}
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn04 ();
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}

		yield return new WaitForSeconds(1f);
		BackgroundAnim.Play ();
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = purpleColor;
		}
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn04 ();
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = blueColor;
		}
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraAnimMain");
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03 ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = greenColor;
		}
		// BoardSpawn05 at 114.9 s is the last spawn before the end call.
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn05 ();
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}

		yield return new WaitForSeconds(1f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = yellowColor;
		}
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraAnimMain");
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}

		// The only 1.3 second wait. The step before it starts at 115.9 s, so the final step runs
		// at 117.2 s.
		yield return new WaitForSeconds(1.3f);
		if (!DashPlayer.inPractice) {
			mainParticles.startColor = whiteColor;
		}
		CameraAnim.Play ("CameraAnimMain");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeIn");
		if (!DashPlayer.inPractice) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}

		// The final call. After it the coroutine ends and this class schedules nothing more.
		SPAWNgameObject.GetComponent<SpawnObjects> ().EndLevelSpawn ();
	}
}
