/*
 * Drives the first level as a fixed, timed script. A single coroutine, started from Awake, steps
 * through about 85 seconds of beats. At each beat it spawns obstacles or power-ups through
 * SpawnLv1, plays camera, fade and background clips, and changes the particle color and the main
 * gradient. The schedule is made only of hard-coded waits, so adding, removing or lengthening a
 * beat shifts every later beat by the same amount. The static DashPlayer.inPractice flag is
 * checked before every color and gradient change, but spawns, camera moves, fades and gravity
 * changes run the same in both modes.
 */
using UnityEngine;
using System.Collections;

public class Level1Script : MonoBehaviour {

	public static bool Level1Bool = false;
	//Colors
	public Color blueColor = Color.red, greenColor = Color.red, yellowColor = Color.red, 
	redColor = Color.red, purpleColor = Color.red,  whiteColor = Color.red, blackColor = Color.red;

	/// <summary>
	/// Its default clip is played once at the start and again at nearly every later beat.
	/// </summary>
	public Animation BackgroundAnim;
	/// <summary>
	/// Only startColor and gravityModifier are changed here. Every startColor write is skipped in
	/// practice mode, but the gravityModifier writes are not.
	/// </summary>
	public ParticleSystem mainParticles;
	public GameObject PLAYERgameObject;
	/// <summary>
	/// MAINgameObject must carry a MainGradientScript. It is fetched with GetComponent at each
	/// gradient switch, so if the component is missing the first switch outside practice mode
	/// throws, and the exception ends the coroutine at that beat.
	/// </summary>
	public GameObject MAINgameObject, SECONDARYgameObject;
	public Animation mainAnim, secondaryAnim;
	/// <summary>
	/// Used only in the flappy phase, from 47.8 s to 70.3 s, and normally played as a pair. The top
	/// one leaves early with TopCollideAnimOut at 65.8 s, is skipped at 67.3 s, and comes back with
	/// TopCollideAnim at 68.8 s. Both play their Out clips at 70.3 s.
	/// </summary>
	public Animation topCollideAnim, bottomCollideAnim;
	/// <summary>
	/// SPAWNgameObject must carry a SpawnLv1. Every obstacle, every power-up and the end-of-level
	/// call go through it, and none of these calls checks practice mode.
	/// </summary>
	public GameObject SPAWNgameObject;
	/// <summary>
	/// Played only once, at 23.8 s, when the first board phase begins.
	/// </summary>
	public ParticleSystem cloudOfSmoke;
	/// <summary>
	/// holdAnim plays at 6.8 s and 12.8 s, each time followed by a 2 s wait instead of the usual
	/// 1.5 s. tapAnim plays one beat after each power-up, at 23.8, 47.8 and 71.8 s. CameraAnim must
	/// hold a clip for every name passed to it below.
	/// </summary>
	public Animation holdAnim, tapAnim, CameraAnim;

	// Use this for initialization
	void Awake () {
		// normalFunc on the player's DashPlayer runs before the coroutine is started, so it
		// happens ahead of everything this script schedules.
		PLAYERgameObject.GetComponent<DashPlayer>().normalFunc();
		// StartCoroutine runs GradientStart right away up to its first yield, so the background
		// clip and the 0.25 gravity both take effect inside this Awake call. The remaining beats
		// follow on later frames, and the run stops if this object is disabled or destroyed.
		StartCoroutine (GradientStart ());

		// Green is set once here. Because every later startColor write sits behind !inPractice, a
		// practice run stays green to the end. For example, at 2.8 s a normal run turns purple
		// while a practice run stays green.
		if(DashPlayer.inPractice)
		{
			mainParticles.startColor = greenColor;
		}
	}

	/// <summary>
	/// Each block below is one beat: set the particle color and gradient unless in practice, play
	/// clips, call spawns, then wait. WaitForSeconds counts scaled time, so setting Time.timeScale
	/// to 0 also freezes this schedule.
	/// </summary>
	IEnumerator GradientStart()
	{
		BackgroundAnim.Play ();
		// A light downward pull for the opening phase. Later phases set it to 0 or -0.5, and it is
		// never set back to 0.25.
		mainParticles.gravityModifier = .25f;
		// The longest opening gap: the first obstacles come at 2.8 s.
		yield return new WaitForSeconds(2.8f);

		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = purpleColor;
		}
		BackgroundAnim.Play ();
		CameraAnim.Play("CameraZoom1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
		}
		mainAnim.Play ("FadeInSlow");
		SPAWNgameObject.GetComponent<SpawnLv1>().spikeSpawn();
		// A 3 s gap, so spike2Spawn runs at 5.8 s.
		yield return new WaitForSeconds(3f);


		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = greenColor;
		}
		CameraAnim.Play("CameraZoom1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnLv1>().spike2Spawn();
		yield return new WaitForSeconds(1f);

		// At 6.8 s, one second after spike2Spawn, with 2 s left before bolderSpawn at 8.8 s.
		holdAnim.Play();

		yield return new WaitForSeconds(2f);

		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = redColor;
		}
		CameraAnim.Play("CameraZoom1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
		}
		BackgroundAnim.Play();
		SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn();
		yield return new WaitForSeconds(1.5f);

		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = purpleColor;
		}

		CameraAnim.Play("CameraAnimMain");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnLv1>().spikeSpawn();
		// A trace of the next beats: spikeDropSpawn at 11.8 s, holdAnim at 12.8 s, spikeSpawn at
		// 14.8 s, spike2Spawn at 16.3 s, spikeDropSpawn at 17.8 s.
		yield return new WaitForSeconds(1.5f);



		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = blueColor;
		}
		CameraAnim.Play("CameraMoveIn");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
		}
		mainAnim.Play ("FadeInSlow");
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnLv1>().spikeDropSpawn();
		yield return new WaitForSeconds(1f);
		holdAnim.Play();
		yield return new WaitForSeconds(2f);





		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = redColor;
		}
		CameraAnim.Play("CameraMoveOut");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
		}
		mainAnim.Play ("FadeInSlow");
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnLv1>().spikeSpawn();
		yield return new WaitForSeconds(1.5f);



		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = blueColor;
		}
		CameraAnim.Play("CameraZoom1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
		}
		BackgroundAnim.Play();
		SPAWNgameObject.GetComponent<SpawnLv1>().spike2Spawn();
		yield return new WaitForSeconds(1.5f);



		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = redColor;
		}
		CameraAnim.Play("CameraAnimMain");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
		}
		BackgroundAnim.Play();
		SPAWNgameObject.GetComponent<SpawnLv1>().spikeDropSpawn();
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = greenColor;
		}
		CameraAnim.Play("CameraZoom1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
		}
		BackgroundAnim.Play();
		SPAWNgameObject.GetComponent<SpawnLv1>().bolderSpawn();
		// A 3 s wait after bolderSpawn at 19.3 s, so BoardPower runs at 22.3 s.
		yield return new WaitForSeconds(3f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = whiteColor;
		}
		// At 22.3 s, BoardPower comes with FadeOutSlow and white particles, followed at 23.8 s by
		// black particles, tapAnim and FadeInSlow. The same two-beat switch repeats at 46.3/47.8 s
		// and 70.3/71.8 s.
		SPAWNgameObject.GetComponent<SpawnLv1>().BoardPower();
		CameraAnim.Play("CameraMoveIn");
		mainAnim.Play("FadeOutSlow");
		BackgroundAnim.Play();
		yield return new WaitForSeconds(1.5f);





		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = blackColor;
		}
		// Zero gravity for the board phase, which lasts until the flappy switch at 47.8 s.
		mainParticles.gravityModifier = 0;
		tapAnim.Play();
		cloudOfSmoke.Play();
		mainAnim.Play ("FadeInSlow");
		CameraAnim.Play("CameraMoveOut");
		BackgroundAnim.Play();
		yield return new WaitForSeconds(1.5f);





		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = whiteColor;
		}
		// There is no gradient call here or at the two beats before, so PurpleGradient from 19.3 s
		// stays until GreenGradient at 26.8 s.
		BackgroundAnim.Play();
		CameraAnim.Play("CameraZoom1");
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = blueColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraAnimMain");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
		}
		mainAnim.Play ("FadeIn");
		// Board obstacles run from 25.3 s to 44.8 s, built from boardSpike1, boardSpike2,
		// boardCube1 (32.8 s) and boardCube2 (37.3 s).
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = greenColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraRotateLeft");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike2Spawn();
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = redColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraRotateRight");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike2Spawn();
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = purpleColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraZoom1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike2Spawn();
		yield return new WaitForSeconds(1.5f);





		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = greenColor;
		}
		BackgroundAnim.Play();
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}
		CameraAnim.Play("CameraAnimMain");
		SPAWNgameObject.GetComponent<SpawnLv1>().boardCube1Spawn();
		yield return new WaitForSeconds(1.5f);





		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = blueColor;
		}
		BackgroundAnim.Play();
		// No spawn at this beat (34.3 s). The same holds at 38.8 s, which leaves a gap in the
		// obstacle stream.
		CameraAnim.Play("CameraTiltUp1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
		}
		mainAnim.Play ("FadeInSlow");
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = redColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraTiltUp2");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = blueColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraTiltDown1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().boardCube2Spawn();
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = purpleColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraTiltDown2");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}
		mainAnim.Play ("FadeInSlow");
		yield return new WaitForSeconds(1.5f);



		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = redColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraAnimMain");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
		}
		mainAnim.Play ("FadeInSlow");
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike2Spawn();
		yield return new WaitForSeconds(1.5f);



		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = purpleColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraZoom1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
		yield return new WaitForSeconds(1.5f);



		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = blueColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraRotateLeft");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
		yield return new WaitForSeconds(1.5f);
		

		
		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = greenColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraRotateRight");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike2Spawn();
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = whiteColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraMoveIn");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
		}
		mainAnim.Play("FadeOutSlow");
		// FlappyPower at 46.3 s closes the board phase with the same fade-out and white-to-black
		// switch.
		SPAWNgameObject.GetComponent<SpawnLv1>().FlappyPower();
		yield return new WaitForSeconds(1.5f);





		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = blackColor;
		}
		// Negative gravity pulls the particles upward during the flappy phase, until it is set to
		// 0 again at 71.8 s.
		mainParticles.gravityModifier = -.5f;
		BackgroundAnim.Play();
		tapAnim.Play();
		mainAnim.Play ("FadeInSlow");
		CameraAnim.Play("CameraMoveOut");
		// Full collide clips at 47.8 s. From 49.3 s on, the QuickInOut variants play at each beat.
		topCollideAnim.Play("TopCollideAnim");
		bottomCollideAnim.Play ("BottomCollideAnim");
		yield return new WaitForSeconds(1.5f);



		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = whiteColor;
		}
		CameraAnim.Play("CameraAnimMain");
		BackgroundAnim.Play();
		topCollideAnim.Play("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		yield return new WaitForSeconds(1.5f);



		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = blueColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraAnimMain");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
		}
		mainAnim.Play ("FadeInSlow");
		SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn2();
		topCollideAnim.Play("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = purpleColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraZoom1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn1();
		topCollideAnim.Play("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = greenColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraZoom1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn2();
		topCollideAnim.Play("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = blueColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraRotateLeft");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
		}
		// SecretDemonKeySpawn at 55.3 s shares this beat with FlappySpawn3, and it is called in
		// practice mode too.
		SPAWNgameObject.GetComponent<SpawnLv1>().SecretDemonKeySpawn();
		SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn3();
		topCollideAnim.Play("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = redColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraRotateRight");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
		}
		mainAnim.Play ("FadeInSlow");
		SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn4();
		topCollideAnim.Play("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = greenColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraZoom1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn2();
		topCollideAnim.Play("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = redColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraZoom1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn3();
		topCollideAnim.Play("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = greenColor;
		}
		BackgroundAnim.Play();
		// No spawn at 61.3 s. Only the clips and collide animations play.
		CameraAnim.Play("CameraTiltDown1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}
		topCollideAnim.Play("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		yield return new WaitForSeconds(1.5f);
		


		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = blueColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraTiltDown2");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn4();
		topCollideAnim.Play("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = redColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraTiltUp1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
		}
		mainAnim.Play ("FadeInSlow");
		SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn6();
		topCollideAnim.Play("TopCollideAnimQuickInOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		yield return new WaitForSeconds(1.5f);



		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = purpleColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraTiltUp2");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn7();
		// The top collide plays its Out clip while the bottom keeps its QuickInOut.
		topCollideAnim.Play("TopCollideAnimOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = redColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraZoom1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
		}
		// Only the bottom collide plays at this beat (67.3 s).
		SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn1();
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		yield return new WaitForSeconds(1.5f);



		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = greenColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraAnimMain");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().FlappySpawn2();
		// At 68.8 s the top collide comes back with its full clip, not the quick one.
		topCollideAnim.Play("TopCollideAnim");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = whiteColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraMoveIn");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
		}
		mainAnim.Play("FadeOutSlow");
		// The second BoardPower, at 70.3 s. Both collide bars play their Out clips here, which
		// ends the flappy phase.
		SPAWNgameObject.GetComponent<SpawnLv1>().BoardPower();
		topCollideAnim.Play("TopCollideAnimOut");
		bottomCollideAnim.Play ("BottomCollideAnimOut");
		yield return new WaitForSeconds(1.5f);
		
		// The 71.8 s switch plays FadeInSlow before the color change, but every call here runs in
		// the same frame.
		mainAnim.Play ("FadeInSlow");
		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = blackColor;
		}
		// Gravity goes back to 0 for the final board phase and stays at 0 until the run ends.
		mainParticles.gravityModifier = 0;
		BackgroundAnim.Play();
		tapAnim.Play();
		CameraAnim.Play("CameraMoveOut");
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = whiteColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraZoom1");
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike2Spawn();
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = blueColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraZoom1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
		}
		mainAnim.Play ("FadeInSlow");
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = redColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraTiltUp1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
		}
		// No spawn at 76.3 s. The same holds at 80.8 s.
		yield return new WaitForSeconds(1.5f);



		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = purpleColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraTiltUp2");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike1Spawn();
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = redColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraZoom1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike2Spawn();
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = blueColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraZoom1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
		}
		yield return new WaitForSeconds(1.5f);



		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = redColor;
		}
		BackgroundAnim.Play();
		CameraAnim.Play("CameraZoom1");
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike2Spawn();
		yield return new WaitForSeconds(1.5f);



		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = purpleColor;
		}
		BackgroundAnim.Play();
		// No camera clip at 83.8 s, so the one started at 82.3 s stays in effect.
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}
		SPAWNgameObject.GetComponent<SpawnLv1>().boardSpike2Spawn();
		yield return new WaitForSeconds(1.5f);




		if(!DashPlayer.inPractice)
		{
			mainParticles.startColor = whiteColor;
		}
		BackgroundAnim.Play();
		if(!DashPlayer.inPractice)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}
		// The plain FadeIn, used here and at 26.8 s, instead of FadeInSlow.
		mainAnim.Play("FadeIn");
		CameraAnim.Play("CameraAnimMain");
		// EndLevelSpawn runs at 85.3 s, the sum of every wait above. The coroutine ends after this
		// call, and this script schedules nothing further.
		SPAWNgameObject.GetComponent<SpawnLv1>().EndLevelSpawn();
	}
}
