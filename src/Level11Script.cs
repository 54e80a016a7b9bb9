/*
 * Runs one level as a fixed timeline. Awake asks the player's DashPlayer component to run
 * boardFunc, then starts GradientStart, a single coroutine that alternates WaitForSeconds pauses
 * with bursts of calls on shared scene objects. Each burst plays named clips on the camera,
 * background, main and top/bottom collide Animation components, and asks the SpawnObjects
 * component on SPAWNgameObject for the next pieces. Outside practice mode it also switches the
 * MainGradientScript gradient and the particle start color. The static DashPlayer.inPractice flag
 * is read at every such step rather than once. The coroutine has no loops or branches on timing:
 * its schedule is the running sum of its waits, and it ends after EndLevelSpawn.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using FyberPlugin;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Holds only Inspector references and color settings. There is no Update, so after Awake every
/// change this component makes comes from the one coroutine it starts. Those changes happen at
/// times fixed by its waits, not by player position or input.
/// </summary>
public class Level11Script : MonoBehaviour

{
		
	public static bool Level11Bool = false;

	/// <summary>
	/// The red defaults apply only when nothing is serialized. Unity replaces these field
	/// initializers with the colors set in the Inspector, so the tint each name produces depends on
	/// the scene, not on the name.
	/// </summary>
	public Color blueColor = Color.red;
	public Color greenColor = Color.red;
	public Color yellowColor = Color.red;
	public Color redColor = Color.red;
	public Color purpleColor = Color.red;
	public Color whiteColor = Color.red;
	public Color blackColor = Color.red;



	// Variables and objects referenced in the script.
	public Animation 		BackgroundAnim;
	/// <summary>
	/// GradientStart writes startColor, which is applied to particles as they are emitted. It also
	/// writes gravityModifier, stepping it through 0.5, -0.5, 0, 0.5 and 0 across the level.
	/// </summary>
	public ParticleSystem 	mainParticles;
	/// <summary>
	/// Read only in Awake, to reach its DashPlayer component. If that component is missing, the
	/// call throws before the coroutine is started, so no timeline step runs.
	/// </summary>
	public GameObject 		PLAYERgameObject;
	/// <summary>
	/// Target of every gradient call. GetComponent&lt;MainGradientScript&gt;() is looked up again
	/// at each step, so the component must stay on this object for the whole run; a null result
	/// would throw and end the coroutine at that step.
	/// </summary>
	public GameObject 		MAINgameObject;
	public Animation 		mainAnim;
	public GameObject 		SECONDARYgameObject;
	public Animation 		secondaryAnim;
	/// <summary>
	/// Top and bottom collide clips come in pairs. Each CloseIn, TopCollideAnim or
	/// BottomCollideAnim is later answered by a CloseOut or Out clip on the same Animation, and the
	/// last collide calls in the level are Out clips.
	/// </summary>
	public Animation 		topCollideAnim;
	public Animation 		bottomCollideAnim;
	/// <summary>
	/// Its SpawnObjects component receives every spawn call. The order of those calls in
	/// GradientStart is the order in which the level asks for its pieces.
	/// </summary>
	public GameObject 		SPAWNgameObject;
	public ParticleSystem   cloudOfSmoke;

	/// <summary>
	/// Camera clips are switched with Play(name). In Unity's default play mode, a new clip stops
	/// the one running on the same layer, so each step's camera move replaces the previous one
	/// rather than blending with it.
	/// </summary>
	public Animation		CameraAnim;


	// After the script is loaded and before the first frame update.
	void Awake()
	{
		// Build level.
		PLAYERgameObject.GetComponent<DashPlayer>().boardFunc();

		// Start the coroutine of tempo and events that belong to this particular level.
		StartCoroutine(GradientStart());

		// This check runs after StartCoroutine has already returned at the coroutine's first 0.5 s
		// wait, so the green tint is set before any timeline step. In practice mode every later
		// tint and gradient call is skipped, so this script leaves the particles green for the
		// whole level.
		if (DashPlayer.inPractice == true)
		{
			mainParticles.startColor = greenColor;
		}

	}
	// Coroutine with tempo and events that belong to this particular level.
	IEnumerator GradientStart()
	{
		
		// WaitForSeconds counts scaled time, so Time.timeScale stretches or freezes the whole
		// timeline. Each wait resumes on the first frame after it elapses, so small delays add up
		// over the level. The coroutine belongs to this MonoBehaviour, and deactivating or
		// destroying its GameObject stops it at the current wait.
		yield return new WaitForSeconds(0.5f);
		// Opening particle gravity. This value holds until FlappySpawn09 is called about 29 s in,
		// where it turns negative.
		mainParticles.gravityModifier = 0.5f;
		// The level opens on CameraRotate90LeftBack, and both later runs of quarter-turn clips
		// also end on it.
		CameraAnim.Play("CameraRotate90LeftBack");
		// BackgroundAnim.Play() with no name plays the component's default clip. It is called at
		// nearly every step, so it marks the level's beat.
		BackgroundAnim.Play();
			mainAnim.Play("FadeIn");

		// Every gradient and tint change below is wrapped in this same check, evaluated at that
		// moment. If inPractice changes mid-run, only the later steps follow the new value.
		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}

		// Spawn a new object in the world.
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn01();

		// Step times are sums of the waits from Awake. The opening block runs at about 0.5 s, this
		// wait resumes at 1.4 s, the next at 2.8 s, and CameraTiltUp1 plays at about 3.3 s.
		yield return new WaitForSeconds(0.9f);

		CameraAnim.Play("CameraSwing");
		BackgroundAnim.Play();
		mainAnim.Play("FadeIn");
		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
		}

		if (DashPlayer.inPractice != true)
		{
			// First tint outside practice mode. Until now the particles keep whatever color the
			// particle system was authored with, because Awake tints only in practice mode.
			mainParticles.startColor = greenColor;
		}
		
		yield return new WaitForSeconds(1.4f);

		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = redColor;
		}
		
		// Animation.Play(name) returns false and plays nothing if the name is not a clip on that
		// component. Every return value is ignored here, so a renamed clip fails silently and must
		// be renamed at every call.
		CameraAnim.Play("CameraWubWub");
		mainAnim.Play("FadeOutSlow");
		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
		}
		BackgroundAnim.Play();
		yield return new WaitForSeconds(0.5f);

		// CameraTiltUp1 runs at about 3.3 s. Tilt, wub and swing clips are each played straight
		// over whatever camera clip is running, with no return clip in between.
		CameraAnim.Play("CameraTiltUp1");
		mainAnim.Play("FadeIn");
		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
		}
		yield return new WaitForSeconds(0.9f);

		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = blueColor;
		}

		BackgroundAnim.Play();

		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
		}

		yield return new WaitForSeconds(0.9f);

		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
		}

		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = purpleColor;
		}

		BackgroundAnim.Play();
		yield return new WaitForSeconds(0.7f);

		CameraAnim.Play("CameraTiltUp2");
		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}
		BackgroundAnim.Play();
		
		// Calls inside one block run in the same frame with no wait between them. Moving a call
		// within a block does not change its timing; moving it across a yield shifts it by that
		// wait.
		SPAWNgameObject.GetComponent<SpawnObjects>().SpeedBoost02Spawn();

		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = whiteColor;
		}
		// Resumes at about 7.0 s, so BoardSpawn02 comes about 6.5 s after BoardSpawn01, which ran
		// at 0.5 s.
		yield return new WaitForSeconds(1.2f);
		
		CameraAnim.Play("CameraTiltUp1");
		BackgroundAnim.Play();

		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn02();

		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = blueColor;
		}

		mainAnim.Play("FadeIn");
		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
		}
		yield return new WaitForSeconds(0.95f);

		CameraAnim.Play("CameraWubWub");
		mainAnim.Play("FadeOutSlow");

		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}
		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = greenColor;
		}

		BackgroundAnim.Play();
		yield return new WaitForSeconds(0.9f);

		CameraAnim.Play("CameraTiltDown1");

		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = redColor;
		}

		mainAnim.Play("FadeIn");
		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
		}

		// The 1.35 s and 1.4 s waits here place BoardSpawn03 at about 11.6 s.
		yield return new WaitForSeconds(1.35f);
		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = whiteColor;
		}

		CameraAnim.Play("CameraWubWub2");
		BackgroundAnim.Play();
		mainAnim.Play("FadeOut");
		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}

		yield return new WaitForSeconds(1.4f);

		CameraAnim.Play("CameraSwing");

		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03();

		mainAnim.Play("FadeIn");
		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
		}

		// SpeedBoost01Spawn runs in the same frame as BoardSpawn03, after it, so the spawner
		// receives the two requests back to back.
		SPAWNgameObject.GetComponent<SpawnObjects>().SpeedBoost01Spawn();
		
		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = greenColor;
		}

		yield return new WaitForSeconds(0.9f);
		
		CameraAnim.Play("CameraMoveOut");
		
		BackgroundAnim.Play();
		
		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = blueColor;
		}

		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
		}

		// DoubleJumpSpawn runs at about 12.5 s, one step after the speed boost; BoardSpawn04
		// follows 0.9 s later, with WhiteGradient.
		SPAWNgameObject.GetComponent<SpawnObjects>().DoubleJumpSpawn();

		yield return new WaitForSeconds(0.9f);		
		
		CameraAnim.Play("CameraMoveIn");
		
		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = redColor;
		}

		
		BackgroundAnim.Play();
		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().WhiteGradient();
		}

		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn04();
		
		yield return new WaitForSeconds(0.95f);		
		
		CameraAnim.Play("CameraMoveOut");	
		
		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = greenColor;
		}

		BackgroundAnim.Play();
		
		mainAnim.Play("FadeIn");
		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
		}
		
		yield return new WaitForSeconds(0.9f);
		
		// BoardSpawn03 is requested on two consecutive 0.9 s steps, at about 15.25 s and 16.15 s.
		CameraAnim.Play("CameraZoom1");

		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03();

		BackgroundAnim.Play();
		mainAnim.Play("FadeIn");
		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
		}

		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = blueColor;
		}

		yield return new WaitForSeconds(0.9f);		
		
		CameraAnim.Play("CameraWubWub2");
		BackgroundAnim.Play();

		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03();

		mainAnim.Play("FadeIn");
		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
		}

		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = greenColor;
		}

		// At 1.55 s, the longest wait so far. The next block starts at about 17.7 s.
		yield return new WaitForSeconds(1.55f);		

		CameraAnim.Play("CameraWubWub2");
		// First top CloseIn, at about 17.7 s. The CloseOut 1.3 s later reverses it, and the same
		// in/out pairing repeats twice more before FlappyVehicleSpawn.
		topCollideAnim.Play("TopCollideAnimCloseIn");
		// Two spawn requests share this frame: SpeedBoost02Spawn here and BoardSpawn04 after the
		// background pulse.
		SPAWNgameObject.GetComponent<SpawnObjects>().SpeedBoost02Spawn();
		mainAnim.Play("FadeOut");
		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
		}

		BackgroundAnim.Play();

		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn04();
		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = purpleColor;
		}

		yield return new WaitForSeconds(1.3f);		

		// CameraAnimMain is the camera clip the level returns to between effects. Here it
		// coincides with the top CloseOut at about 19.0 s.
		CameraAnim.Play("CameraAnimMain");
		topCollideAnim.Play("TopCollideAnimCloseOut");

		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = greenColor;
		}

		BackgroundAnim.Play();
		yield return new WaitForSeconds(0.9f);

		CameraAnim.Play("CameraTiltDown1");
		BackgroundAnim.Play();

		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = blueColor;
		}

		mainAnim.Play("FadeIn");
		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
		}

		yield return new WaitForSeconds(0.9f);		
		
		CameraAnim.Play("CameraWubWub");

		if (DashPlayer.inPractice != true)
		{
			mainParticles.startColor = redColor;
		}

		mainAnim.Play("FadeOut");
		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
		}

		yield return new WaitForSeconds(0.95f);

		CameraAnim.Play("CameraAnimMain");
		mainAnim.Play("FadeIn");

		if (DashPlayer.inPractice != true)
		{
			MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
		}

		BackgroundAnim.Play();

		// BoardSpawn03 runs at about 21.75 s, 0.95 s before the second top CloseIn.
		SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03();

			if (DashPlayer.inPractice != true)
			{
				// The only place yellowColor is used as a particle tint.
				mainParticles.startColor = yellowColor;
			}
			yield return new WaitForSeconds(0.95f);

			topCollideAnim.Play("TopCollideAnimCloseIn");
			BackgroundAnim.Play();

			if (DashPlayer.inPractice != true)
			{
				mainParticles.startColor = greenColor;
			}

			CameraAnim.Play("CameraAnimMain");

			if (DashPlayer.inPractice != true)
			{
				MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
			}
			yield return new WaitForSeconds(1.25f);

			BackgroundAnim.Play();

			if (DashPlayer.inPractice != true)
			{
				mainParticles.startColor = blueColor;
			}

			mainAnim.Play("FadeIn");
			if (DashPlayer.inPractice != true)
			{
				MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
			}

			CameraAnim.Play("CameraTiltUp1");

			SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn04();

			yield return new WaitForSeconds(1.15f);

			CameraAnim.Play("CameraWubWub2");		
			topCollideAnim.Play("TopCollideAnimCloseOut");
			BackgroundAnim.Play();
			mainAnim.Play("FadeOut");
			if (DashPlayer.inPractice != true)
			{
				MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
			}

			if (DashPlayer.inPractice != true)
			{
				mainParticles.startColor = purpleColor;
			}

			yield return new WaitForSeconds(1.3f);
			
			CameraAnim.Play("CameraAnimMain");
			
			if (DashPlayer.inPractice != true)
			{
				mainParticles.startColor = redColor;
			}

			topCollideAnim.Play("TopCollideAnimCloseIn");
			mainAnim.Play("FadeIn");
			if (DashPlayer.inPractice != true)
			{
				MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
			}
			
			// SpeedBoost03Spawn runs at about 26.4 s, in the same frame as the third top CloseIn.
			SPAWNgameObject.GetComponent<SpawnObjects>().SpeedBoost03Spawn();

				BackgroundAnim.Play();
			
				// This 1.8 s wait separates SpeedBoost03Spawn from FlappyVehicleSpawn, which runs
				// at about 28.2 s together with the last top CloseOut of this stretch.
				yield return new WaitForSeconds(1.8f);
				
				topCollideAnim.Play("TopCollideAnimCloseOut");
				CameraAnim.Play("CameraMoveIn");
				BackgroundAnim.Play();
				SPAWNgameObject.GetComponent<SpawnObjects>().FlappyVehicleSpawn();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
				}

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = whiteColor;
				}

				yield return new WaitForSeconds(0.9f);

		// At about 29.1 s, 0.9 s after FlappyVehicleSpawn, gravity turns to -0.5. Particles are
		// pushed against normal gravity until it is reset to 0 about 14.5 s later.
		mainParticles.gravityModifier = -0.5f;
		// FlappySpawn09 opens this stretch. Every later flappy request uses only FlappySpawn01, 02
		// or 03.
		SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn09();
				// The plain TopCollideAnim and BottomCollideAnim clips start this stretch. Later
				// blocks replay QuickInOut, SmallIn or SmallOut clips, which replace them on the
				// same Animation.
				topCollideAnim.Play("TopCollideAnim");
				bottomCollideAnim.Play("BottomCollideAnim");
				BackgroundAnim.Play();
				CameraAnim.Play("CameraAnimMain");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
				}

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = redColor;
				}

				// From here every wait is 0.5 s until gravity is reset to 0, so each block is one
				// half-second step after the one before.
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraAnimMain");
				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().WhiteGradient();
				}
				SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
				topCollideAnim.Play("TopCollideAnimQuickInOut");
				bottomCollideAnim.Play("BottomCollideAnimSmallIn");

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = blueColor;
				}

				yield return new WaitForSeconds(0.5f);

				// A step with only a background pulse keeps the half-second grid. Removing its
				// wait would pull every later step 0.5 s earlier.
				BackgroundAnim.Play();

				yield return new WaitForSeconds(0.5f);
				
				topCollideAnim.Play("TopCollideAnimQuickInOut");

				BackgroundAnim.Play();
				CameraAnim.Play("CameraTiltDown1");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
				}

				SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();	

				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraWubWub");

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = redColor;
				}

				BackgroundAnim.Play();
				mainAnim.Play("FadeOut");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
				}

				topCollideAnim.Play("TopCollideAnimQuickInOut");
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraWubWub2");
				BackgroundAnim.Play();
				SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn03();
				mainAnim.Play("FadeOut");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
				}

				topCollideAnim.Play("TopCollideAnimQuickInOut");
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraAnimMain");

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = greenColor;
				}

				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}

				BackgroundAnim.Play();
				topCollideAnim.Play("TopCollideAnimQuickInOut");
				// The bottom collide clip varies between QuickInOut, SmallIn and SmallOut, while
				// the top mostly repeats QuickInOut.
				bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraAnimMain");
				SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}

				topCollideAnim.Play("TopCollideAnimQuickInOut");
				bottomCollideAnim.Play("BottomCollideAnimSmallIn");
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraAnimMain");

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = redColor;
				}

				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}

				topCollideAnim.Play("TopCollideAnimQuickInOut");
				bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraWubWub2");
				SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();

				mainAnim.Play("FadeOut");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
				}

				topCollideAnim.Play("TopCollideAnimQuickInOut");
				bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraAnimMain");

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = purpleColor;
				}
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
				}

				topCollideAnim.Play("TopCollideAnimQuickInOut");
				bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraWubWub2");
				BackgroundAnim.Play();
				mainAnim.Play("FadeOut");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}

				SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();

				topCollideAnim.Play("TopCollideAnimQuickInOut");
				bottomCollideAnim.Play("BottomCollideAnimSmallIn");
				yield return new WaitForSeconds(0.5f);

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = redColor;
				}

				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
				}

				topCollideAnim.Play("TopCollideAnimQuickInOut");
				bottomCollideAnim.Play("BottomCollideAnimSmallOut");
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraWubWub2");
				BackgroundAnim.Play();
				mainAnim.Play("FadeOut");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}

				topCollideAnim.Play("TopCollideAnimQuickInOut");
				bottomCollideAnim.Play("BottomCollideAnimSmallIn");
				SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn03();
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraAnimMain");
				BackgroundAnim.Play();

				topCollideAnim.Play("TopCollideAnimQuickInOut");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
				}

				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraAnimMain");
				topCollideAnim.Play("TopCollideAnimQuickInOut");

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = blueColor;
				}

				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
				}

				SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraAnimMain");
				topCollideAnim.Play("TopCollideAnimQuickInOut");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}

				BackgroundAnim.Play();				
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraAnimMain");
				// SecretKeySpawn runs just before FlappySpawn03 in the same frame, 17 half-second
				// steps after the gravity flip, at about 37.6 s.
				SPAWNgameObject.GetComponent<SpawnObjects>().SecretKeySpawn();
				SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn03();
				topCollideAnim.Play("TopCollideAnimQuickInOut");
				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
				}

				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraWubWub2");
				// Both collide animations get Out clips here, mid-stretch. QuickInOut resumes one
				// step later.
				topCollideAnim.Play("TopCollideAnimOut");
				bottomCollideAnim.Play("BottomCollideAnimOut");

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = purpleColor;
				}

				mainAnim.Play("FadeOut");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
				}

				SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
				BackgroundAnim.Play();

				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraWubWub");
				mainAnim.Play("FadeOut");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}

				topCollideAnim.Play("TopCollideAnimQuickInOut");
				bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
				yield return new WaitForSeconds(0.5f);

				BackgroundAnim.Play();
				CameraAnim.Play("CameraAnimMain");
				mainAnim.Play("FadeOut");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}
				topCollideAnim.Play("TopCollideAnimQuickInOut");
				bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
				SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn02();
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraAnimMain");
				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}

				topCollideAnim.Play("TopCollideAnimQuickInOut");
				bottomCollideAnim.Play("BottomCollideAnimQuickInOut");

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = blueColor;
				}

				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraAnimMain");
				SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
				}

				topCollideAnim.Play("TopCollideAnimQuickInOut");
				bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraZoom1");
				BackgroundAnim.Play();

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = greenColor;
				}

				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
				}

				topCollideAnim.Play("TopCollideAnimQuickInOut");
				bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraWubWub2");
				SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
				mainAnim.Play("FadeOut");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
				}

				topCollideAnim.Play("TopCollideAnimQuickInOut");
				bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraAnimMain");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}

				topCollideAnim.Play("TopCollideAnimQuickInOut");
				bottomCollideAnim.Play("BottomCollideAnimQuickInOut");
				yield return new WaitForSeconds(0.5f);

				SPAWNgameObject.GetComponent<SpawnObjects>().FlappySpawn01();
				mainAnim.Play("FadeOut");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = redColor;
				}

				CameraAnim.Play("CameraZoom1");
				// Out clips close the flappy stretch; no collide clip plays again until the top
				// CloseIn that accompanies a NormalSpawn05 call.
				topCollideAnim.Play("TopCollideAnimOut");
				bottomCollideAnim.Play("BottomCollideAnimOut");
				yield return new WaitForSeconds(0.5f);

				// Runs at about 42.6 s: the flappy stretch is 27 steps of 0.5 s, 13.5 s after the
				// gravity flip at about 29.1 s.
				SPAWNgameObject.GetComponent<SpawnObjects>().SecretDemonKeySpawn();
				yield return new WaitForSeconds(0.5f);
				
				// NormalVehicleSpawn runs at about 43.1 s. Gravity goes to 0 one 0.5 s step later,
				// and the same order recurs at the second NormalVehicleSpawn.
				SPAWNgameObject.GetComponent<SpawnObjects>().NormalVehicleSpawn();
				CameraAnim.Play("CameraAroundTheWorld");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}

				yield return new WaitForSeconds(0.5f);

				// Gravity 0 from about 43.6 s. From here waits lengthen mostly to 1.0 s.
				mainParticles.gravityModifier = 0.0f;
				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = blueColor;
				}
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
				}

				yield return new WaitForSeconds(0.5f);
				mainAnim.Play("FadeInSlow");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
				}
				
				yield return new WaitForSeconds(1.0f);

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = greenColor;
				}
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}
				// First NormalSpawn05, at about 45.1 s.
				SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn05();
				BackgroundAnim.Play();

				yield return new WaitForSeconds(1.0f);

				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}
				BackgroundAnim.Play();
				yield return new WaitForSeconds(1.0f);

				BackgroundAnim.Play();

				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().YellowGradient();
				}
				yield return new WaitForSeconds(0.5f);

				// The top CloseIn and BottomCollideAnim are reversed by Out clips 3.5 s later (0.5
				// + 1.0 + 1.0 + 1.0), together with CameraRotate90RightToLeft.
				topCollideAnim.Play("TopCollideAnimCloseIn");
				bottomCollideAnim.Play("BottomCollideAnim");
				SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn05();
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
				}
				// The camera turns with CameraRotate90Right, then CameraRotate90RightToLeft, then
				// CameraRotate90LeftBack, over about 7.0 s.
				CameraAnim.Play("CameraRotate90Right");
				yield return new WaitForSeconds(0.5f);

				BackgroundAnim.Play();

				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}

				yield return new WaitForSeconds(1.0f);

				BackgroundAnim.Play();
				SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn05();
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
				}
				yield return new WaitForSeconds(1.0f);

				BackgroundAnim.Play();
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
				}
				yield return new WaitForSeconds(1.0f);

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = purpleColor;
				}

				BackgroundAnim.Play();
				// The only NormalSpawn13 call, in the same frame as the Out clips.
				SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn13();
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}
				topCollideAnim.Play("TopCollideAnimOut");
				bottomCollideAnim.Play("BottomCollideAnimOut");
				CameraAnim.Play("CameraRotate90RightToLeft");
				yield return new WaitForSeconds(1.0f);

				BackgroundAnim.Play();

				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
				}
				
				yield return new WaitForSeconds(1.0f);

				BackgroundAnim.Play();
				SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn05();
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}
				yield return new WaitForSeconds(1.0f);

				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}
				BackgroundAnim.Play();
				yield return new WaitForSeconds(1.0f);

				SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn05();
				// Second CloseIn pair of this stretch. Its Out clips come after BoardVehicleSpawn,
				// with BoardSpawn06.
				topCollideAnim.Play("TopCollideAnimCloseIn");
				bottomCollideAnim.Play("BottomCollideAnim");

				CameraAnim.Play("CameraRotate90LeftBack");
				BackgroundAnim.Play();
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}

				yield return new WaitForSeconds(1.0f);				

				BackgroundAnim.Play();
				mainAnim.Play("FadeOutSlow");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().YellowGradient();
				}

				// SpeedBoost01Spawn runs 0.7 s before BoardVehicleSpawn.
				SPAWNgameObject.GetComponent<SpawnObjects>().SpeedBoost01Spawn();
				
				yield return new WaitForSeconds(0.7f);
				
				BackgroundAnim.Play();
				// BoardVehicleSpawn is followed by a 1.9 s wait before the board spawns resume.
				SPAWNgameObject.GetComponent<SpawnObjects>().BoardVehicleSpawn();

				yield return new WaitForSeconds(1.9f);

				// Gravity returns to the opening 0.5 with the board spawns. It drops to 0 again
				// after the second NormalVehicleSpawn.
				mainParticles.gravityModifier = 0.5f;
				
				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = blueColor;
				}
				BackgroundAnim.Play();
				// These are the last collide clips played in the level, so the closing stretches
				// run with whatever state these Out clips leave.
				SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn06();	
				topCollideAnim.Play("TopCollideAnimOut");
				bottomCollideAnim.Play("BottomCollideAnimOut");		
				yield return new WaitForSeconds(1.8f);

				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}
				BackgroundAnim.Play();
				// Two 1.8 s steps carry only fades, gradients and background pulses, with no
				// spawn.
				yield return new WaitForSeconds(1.8f);

				CameraAnim.Play("CameraWubWub");	
				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}

				BackgroundAnim.Play();
				yield return new WaitForSeconds(0.9f);

				BackgroundAnim.Play();
				BackgroundAnim.Play();

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = blueColor;
				}

				yield return new WaitForSeconds(0.9f);				

				CameraAnim.Play("CameraWubWub");	
				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}

				// BoardSpawn03 is requested three times in this half-second stretch, each with
				// CameraWubWub, while the gradient alternates between blue and red.
				SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03();
				BackgroundAnim.Play();
				yield return new WaitForSeconds(0.5f);

				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
				}
				yield return new WaitForSeconds(0.5f);
				
				CameraAnim.Play("CameraWubWub");
				SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03();
				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}

				yield return new WaitForSeconds(0.5f);

				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
				}

				BackgroundAnim.Play();
				yield return new WaitForSeconds(0.5f);

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = greenColor;
				}

				CameraAnim.Play("CameraMoveIn");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}

				BackgroundAnim.Play();
				yield return new WaitForSeconds(0.5f);

				BackgroundAnim.Play();
				CameraAnim.Play("CameraWubWub");
				SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn03();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
				}

				yield return new WaitForSeconds(0.5f);

				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}

				yield return new WaitForSeconds(0.5f);

				BackgroundAnim.Play();
				CameraAnim.Play("CameraWubWub");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
				}

				BackgroundAnim.Play();
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraAroundTheWorld");
				// BoardSpawn05 runs with CameraAroundTheWorld and WhiteGradient.
				SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn05();

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = redColor;
				}

				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().WhiteGradient();
				}

				yield return new WaitForSeconds(0.5f);

				// Five background pulses 0.5 s apart, 2.5 s in all, with no spawn, camera or
				// gradient change.
				BackgroundAnim.Play();
				
				yield return new WaitForSeconds(0.5f);
				BackgroundAnim.Play();
				
				yield return new WaitForSeconds(0.5f);
				BackgroundAnim.Play();
				
				yield return new WaitForSeconds(0.5f);
				BackgroundAnim.Play();
				
				yield return new WaitForSeconds(0.5f);
				BackgroundAnim.Play();

				// SpeedBoost01Spawn, then DoubleJumpSpawn 0.5 s later, repeats the boost-then-jump
				// order used near the start.
				SPAWNgameObject.GetComponent<SpawnObjects>().SpeedBoost01Spawn();
				yield return new WaitForSeconds(0.5f);

				BackgroundAnim.Play();
				CameraAnim.Play("CameraWubWub2");
				SPAWNgameObject.GetComponent<SpawnObjects>().DoubleJumpSpawn();

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = blueColor;
				}

				yield return new WaitForSeconds(0.5f);

				BackgroundAnim.Play();
				// Each of the three CameraFlip180 calls is answered by CameraFlip0 0.5 to 1.0 s
				// later. CameraAnimMain plays between the first pair.
				CameraAnim.Play("CameraFlip180");
				
				yield return new WaitForSeconds(0.5f);

				BackgroundAnim.Play();
				CameraAnim.Play("CameraAnimMain");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}

				SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn04();
				yield return new WaitForSeconds(0.5f);

				BackgroundAnim.Play();
				CameraAnim.Play("CameraFlip0");
				
				yield return new WaitForSeconds(0.5f);

				BackgroundAnim.Play();	

				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraFlip180");
				BackgroundAnim.Play();
				SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn04();
				yield return new WaitForSeconds(0.5f);

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = purpleColor;
				}

				BackgroundAnim.Play();
				
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraFlip0");
				BackgroundAnim.Play();
				
				yield return new WaitForSeconds(0.5f);

				BackgroundAnim.Play();
				yield return new WaitForSeconds(0.5f);

				SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn04();
				CameraAnim.Play("CameraFlip180");
				BackgroundAnim.Play();
				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraFlip0");
				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
				}
				yield return new WaitForSeconds(0.5f);

				BackgroundAnim.Play();
				CameraAnim.Play("CameraMoveIn");
				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = blueColor;
				}

				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}

				yield return new WaitForSeconds(0.5f);

				CameraAnim.Play("CameraMoveOut");
				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}

				yield return new WaitForSeconds(0.5f);

				// SpeedBoost03Spawn, then NormalVehicleSpawn 0.5 s later, then gravity 0 another
				// 0.5 s later, the same vehicle-then-gravity order as before.
				SPAWNgameObject.GetComponent<SpawnObjects>().SpeedBoost03Spawn();
				CameraAnim.Play("CameraMoveIn");
				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
				}

				yield return new WaitForSeconds(0.5f);

				SPAWNgameObject.GetComponent<SpawnObjects>().NormalVehicleSpawn();
				CameraAnim.Play("CameraMoveOut");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
				}

				BackgroundAnim.Play();
				yield return new WaitForSeconds(0.5f);

				mainParticles.gravityModifier = 0.0f;
				BackgroundAnim.Play();
				CameraAnim.Play("CameraMoveIn");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
				}

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = purpleColor;
				}

				yield return new WaitForSeconds(0.5f);

				SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn06();
				BackgroundAnim.Play();
				CameraAnim.Play("CameraMoveOut");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}

				// Four NormalSpawn06 calls are spaced 3.5 s, 3.7 s and 3.7 s apart, and a further
				// 3.7 s leads to NormalSpawn05: 14.6 s in all. Meanwhile the camera turns right,
				// back, left and back.
				yield return new WaitForSeconds(3.5f);

				SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn06();
				BackgroundAnim.Play();
				CameraAnim.Play("CameraRotate90Right");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}

				yield return new WaitForSeconds(3.7f);

				SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn06();
				BackgroundAnim.Play();
				CameraAnim.Play("CameraRotate90RightBack");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
				}

				yield return new WaitForSeconds(3.7f);

				BackgroundAnim.Play();
				CameraAnim.Play("CameraRotate90Left");
				SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn06();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = redColor;
				}

				yield return new WaitForSeconds(3.7f);

				CameraAnim.Play("CameraRotate90LeftBack");
				SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn05();
				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}

				yield return new WaitForSeconds(1.0f);

				// Back to 1.0 s steps that alternate CameraWubWub with CameraAnimMain.
				// NormalSpawn05 lands every 2.0 s, on the CameraAnimMain steps.
				CameraAnim.Play("CameraWubWub");
				BackgroundAnim.Play();
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
				}

				yield return new WaitForSeconds(1.0f);

				SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn05();
				BackgroundAnim.Play();
				CameraAnim.Play("CameraAnimMain");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
				}

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = blueColor;
				}
				yield return new WaitForSeconds(1.0f);

				BackgroundAnim.Play();
				CameraAnim.Play("CameraWubWub");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}

				yield return new WaitForSeconds(1.0f);

				BackgroundAnim.Play();
				SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn05();
				CameraAnim.Play("CameraAnimMain");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
				}

				yield return new WaitForSeconds(1.0f);

				BackgroundAnim.Play();
				CameraAnim.Play("CameraWubWub");
				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
				}
				
				yield return new WaitForSeconds(1.0f);

				SPAWNgameObject.GetComponent<SpawnObjects>().NormalSpawn05();
				BackgroundAnim.Play();

				CameraAnim.Play("CameraAnimMain");

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = greenColor;
				}

				mainAnim.Play("FadeIn");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().AquaGradient();
				}

				yield return new WaitForSeconds(1.3f);

				// Over the next steps, SpeedBoost01Spawn, 02 and 03 are requested 1.8 s apart,
				// each with CameraZoom1.
				CameraAnim.Play("CameraZoom1");
				BackgroundAnim.Play();

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = redColor;
				}

				mainAnim.Play("FadeOutSlow");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}

				SPAWNgameObject.GetComponent<SpawnObjects>().SpeedBoost01Spawn();
				
				yield return new WaitForSeconds(1.8f);
				
				BackgroundAnim.Play();
				CameraAnim.Play("CameraZoom1");

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = greenColor;
				}

				mainAnim.Play("FadeOutSlow");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
				}

				SPAWNgameObject.GetComponent<SpawnObjects>().SpeedBoost02Spawn();
				yield return new WaitForSeconds(1.8f);
				CameraAnim.Play("CameraZoom1");
				BackgroundAnim.Play();
				mainAnim.Play("FadeInSlow");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}

				SPAWNgameObject.GetComponent<SpawnObjects>().SpeedBoost03Spawn();

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = purpleColor;
				}

				yield return new WaitForSeconds(1.8f);

				BackgroundAnim.Play();
				CameraAnim.Play("CameraZoom1");
				// BoardSpawn05 runs 1.8 s after the last speed boost and 1.0 s before
				// EndLevelSpawn.
				SPAWNgameObject.GetComponent<SpawnObjects>().BoardSpawn05();
				mainAnim.Play("FadeInSlow");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().YellowGradient();
				}

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = redColor;
				}

				yield return new WaitForSeconds(1.0f);

				CameraAnim.Play("CameraWubWub");
				BackgroundAnim.Play();
				CameraAnim.Play("CameraAnimMain");

				if (DashPlayer.inPractice != true)
				{
					mainParticles.startColor = purpleColor;
				}

				// No wait follows this block. The coroutine finishes here, so the fade and
				// gradient below are the last changes this script makes; any new step must be
				// placed before this point.
				SPAWNgameObject.GetComponent<SpawnObjects>().EndLevelSpawn();
				mainAnim.Play("FadeInSlow");
				if (DashPlayer.inPractice != true)
				{
					MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
				}
	}
}
