/*
 * Runs one level as a fixed, timed script. Awake puts the player on a starting vehicle and starts
 * the GradientStart coroutine, which then steps through a long list of actions separated by
 * WaitForSeconds pauses. Each step plays camera, fade, background and wall clips and calls
 * SpawnObjects methods for obstacles, pickups and vehicles. Outside practice mode, a step may also
 * recolor the particles and switch the MainGradientScript gradient. About halfway through, a boss
 * object appears; its arms are toggled next to spawns from two spawner objects while the speech
 * bubble text changes. All scene references are Inspector fields that must be set before Awake,
 * and the static DashPlayer.inPractice flag is read again at every guarded step.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class Level12Script : MonoBehaviour {

	//gameObjects
	public GameObject leftArm;
	public GameObject rightArm;

	/// <summary>
	/// Second spawner, used only after the boss appears. Most of its spawn calls sit in the same
	/// step as a leftArm changeSprite call, while most boss-phase spawns on SPAWNgameObject sit
	/// beside a rightArm call.
	/// </summary>
	public GameObject SPAWNgameObject2;

	public Animation speechAnim;
	/// <summary>
	/// The boss lines are written here as plain text, with \n splitting a line in two. An empty
	/// string clears the bubble between lines.
	/// </summary>
	public Text speechBubble;

	public Animation LeftArmAnim;
	public Animation RightArmAnim;
	public Animation BossAnim;

	/// <summary>
	/// Activated by the coroutine in the same step that BossAnim plays ScaleInBeginning, and
	/// BossAnim plays ScaleInBeginning2 in the very last step.
	/// </summary>
	public GameObject BossGO;

	public Animation BackgroundAnim;
	/// <summary>
	/// Both startColor and gravityModifier are changed during the timeline. Gravity changes run in
	/// every mode, while color changes are skipped in practice. Gravity is 0 for the first board
	/// section and for normal-vehicle sections, -0.5 after each flappy vehicle, and 0.5 after the
	/// later board vehicles.
	/// </summary>
	public ParticleSystem mainParticles;

	/// <summary>
	/// Must hold a DashPlayer component, whose boardFunc is called once in Awake.
	/// </summary>
	public GameObject PLAYERgameObject;
	/// <summary>
	/// Its MainGradientScript is fetched with GetComponent at every gradient step, so the component
	/// must stay on this object for the whole level.
	/// </summary>
	public GameObject MAINgameObject;

	public Animation mainAnim;
	public GameObject SECONDARYgameObject;
	public Animation secondaryAnim;

	/// <summary>
	/// These two are usually started in the same step with matching clip names, such as
	/// TopCollideAnimCloseInOutSlow with BottomCollideAnimCloseInOutSlow, so the top and bottom
	/// walls move together.
	/// </summary>
	public Animation topCollideAnim;
	public Animation bottomCollideAnim;

	/// <summary>
	/// Main spawner. Every spawn before the boss, the right-arm spawns and the final EndLevelSpawn
	/// go through its SpawnObjects component.
	/// </summary>
	public GameObject SPAWNgameObject;

	//booleans
	public static bool Level12Bool = false;

	//particle system
	public ParticleSystem cloudOfSmoke;

	/// <summary>
	/// Clip names are passed as strings, so renaming a camera clip on this Animation means editing
	/// every matching call in the coroutine.
	/// </summary>
	public Animation CameraAnim;

	/// <summary>
	/// Each color starts as Color.red until the Inspector assigns another value. The script only
	/// ever copies these into mainParticles.startColor, and Awake uses greenColor as the single
	/// practice-mode color.
	/// </summary>
	public Color blueColor = Color.red;
	public Color greenColor = Color.red;
	public Color yellowColor = Color.red;
	public Color redColor = Color.red;
	public Color purpleColor = Color.red;
	public Color whiteColor = Color.red;
	public Color blackColor = Color.red;

	/// <summary>
	/// Awake runs as soon as the object is created, so the player is boarded and the timeline
	/// starts at once. Every reference the coroutine touches must already be assigned in the
	/// Inspector by then.
	/// </summary>
	void Awake () {
		
		//this is a functions that boards the player on an initial vehicle
		PLAYERgameObject.GetComponent<DashPlayer> ().boardFunc ();

		// The coroutine belongs to this MonoBehaviour. Deactivating or destroying this GameObject
		// stops the timeline partway, and nothing here starts it again.
		StartCoroutine (GradientStart ());

		// In practice mode the particle color is set once here, and GradientStart skips every
		// later color and gradient change. The particles therefore stay greenColor and the
		// gradient is never switched by this script.
		if (DashPlayer.inPractice == true) {
			mainParticles.startColor = greenColor;
			
		}
	}

	/// <summary>
	/// Every wait counts from the end of the previous one, so lengthening or moving one step shifts
	/// all later steps by the same amount. Summing the waits, the boss appears about 56.3 s in and
	/// EndLevelSpawn fires about 99.6 s in. WaitForSeconds uses scaled time, so changing
	/// Time.timeScale stretches or pauses the whole level.
	/// </summary>
	IEnumerator GradientStart() {

		// An unassigned field or missing component throws at the step that uses it, and an
		// exception ends the coroutine, so none of the later steps would run.
		mainAnim.Play ("FadeOutQuickIn");
		CameraAnim.Play ("CameraTiltUp2");
		yield return new WaitForSeconds (0.4f);
		// The first section runs on the vehicle boarded in Awake, with particle gravity held at 0
		// until the first flappy vehicle.
		mainParticles.gravityModifier = 0f;
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn01 ();
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraWubWub2");
		mainAnim.Play ("FadeOutQuickIn");

		// Only gradient and color calls carry this guard. Camera, fade, wall clips and spawns run
		// in both modes, so practice gets the same obstacles at the same times.
		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");
		yield return new WaitForSeconds (1.4f);
		// Worked timing: the waits so far are 0.4 s + 1.4 s, so this zoom starts 1.8 s after
		// Awake.
		CameraAnim.Play ("CameraZoom1");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
	
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
			
		}
		yield return new WaitForSeconds (2.2f);

		if (DashPlayer.inPractice == false) {
			// The green set a step earlier lasts 2.2 s before this red replaces it. Each color
			// holds only until the next guarded startColor assignment.
			mainParticles.startColor = redColor;
			
		}
		CameraAnim.Play ("CameraMoveInOut");
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (2.1f);
		// Camera turns come in pairs. Each CameraRotate90Left is later followed by
		// CameraRotate90LeftBack, each Rotate90Right by Rotate90RightBack, and each CameraFlip180
		// by CameraFlip0, before a different turn starts. Moving one half of a pair without the
		// other leaves the camera turned.
		CameraAnim.Play ("CameraRotate90Left");
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}
		BackgroundAnim.Play ();
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");
		yield return new WaitForSeconds (1.2f);

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
			
		}
		BackgroundAnim.Play ();

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		mainAnim.Play ("FadeOutQuickIn");
		CameraAnim.Play ("CameraZoom1");
		yield return new WaitForSeconds (1.2f);
		CameraAnim.Play ("CameraRotate90LeftBack");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = purpleColor;
			
		}
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutQuickIn");
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");
		yield return new WaitForSeconds (1.9f);
		CameraAnim.Play ("CameraTiltDown1");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = whiteColor;
			
		}
		// Vehicle switch: the flappy vehicle spawns first, and particle gravity turns to -0.5 only
		// after the 1 s wait below, at 11.4 s into the timeline.
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappyVehicleSpawn ();
		yield return new WaitForSeconds (1f);
		mainParticles.gravityModifier = -0.5f;
		CameraAnim.Play ("CameraWubWub3");
		BackgroundAnim.Play ();

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
			
		}
		mainAnim.Play ("FadeIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");
		// First of three FlappySpawn01 calls, at 11.4 s, 12.8 s and 14.2 s (waits of 1.4 s and 1.4
		// s between them).
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn01 ();
		yield return new WaitForSeconds (1.4f);
		CameraAnim.Play ("CameraZoom1");
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
			
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn01 ();
		// Runs in the same step as the second FlappySpawn01, so both are triggered in the same
		// frame.
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappyTeleportSpawn ();
		yield return new WaitForSeconds (1.4f);
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn01 ();
		yield return new WaitForSeconds (0.5f);
		CameraAnim.Play ("CameraMoveInOut");

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = redColor;
			
		}
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.2f);
		// SpeedBoost03Spawn is called here and again in the later board section.
		SPAWNgameObject.GetComponent<SpawnObjects> ().SpeedBoost03Spawn ();

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = whiteColor;
			
		}
		CameraAnim.Play ("CameraRotate90Left");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		// These walls use the CloseIn and plain Bottom clips rather than the slow in-out pair. The
		// next step answers them with CloseOut and QuickInOut.
		topCollideAnim.Play ("TopCollideAnimCloseIn");
		bottomCollideAnim.Play ("BottomCollideAnim");
		yield return new WaitForSeconds (1.5f);
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn02 ();
		// SecretKeySpawn is called only here, in the same step as FlappySpawn02.
		SPAWNgameObject.GetComponent<SpawnObjects> ().SecretKeySpawn ();
		CameraAnim.Play ("CameraRotate90LeftBack");
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
			
		}
		topCollideAnim.Play ("TopCollideAnimCloseOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.2f);
		CameraAnim.Play ("CameraRotate90Right");
		mainAnim.Play ("FadeOutQuickIn");
		topCollideAnim.Play ("TopCollideAnimCloseIn");
		bottomCollideAnim.Play ("BottomCollideAnim");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.1f);
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn03 ();
		yield return new WaitForSeconds (0.4f);
		CameraAnim.Play ("CameraRotate90RightBack");
		mainAnim.Play ("FadeOutSlow");
		BackgroundAnim.Play ();

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		topCollideAnim.Play ("TopCollideAnimCloseOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		yield return new WaitForSeconds (1.4f);
		// The normal vehicle and its first obstacle set spawn together. Gravity returns to 0 after
		// the 0.8 s wait, at 22.3 s.
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalVehicleSpawn ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn01 ();
		yield return new WaitForSeconds (0.8f);
		mainParticles.gravityModifier = 0f;
		CameraAnim.Play ("CameraWubWub3");
		mainAnim.Play ("FadeIn");

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = redColor;
		}
		BackgroundAnim.Play ();

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");
		// Obstacle spawns in this section follow the vehicle: NormalSpawn01 to 04 after
		// NormalVehicleSpawn, as FlappySpawn01 to 05 follow FlappyVehicleSpawn.
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn02 ();
		yield return new WaitForSeconds (1.6f);
		CameraAnim.Play ("CameraWubWub");

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
		}
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		yield return new WaitForSeconds (1.2f);
		CameraAnim.Play ("CameraMoveInOut");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
			
		}
		yield return new WaitForSeconds (1.5f);
		CameraAnim.Play ("CameraRotate90Right");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
			
		}
		topCollideAnim.Play ("TopCollideAnimCloseIn");
		bottomCollideAnim.Play ("BottomCollideAnim");
		yield return new WaitForSeconds (1.3f);
		CameraAnim.Play ("CameraRotate90RightBack");
		topCollideAnim.Play ("TopCollideAnimOut");
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		BackgroundAnim.Play ();
		topCollideAnim.Play ("TopCollideAnimCloseOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = purpleColor;
		}
		yield return new WaitForSeconds (1.5f);
		mainAnim.Play ("FadeOutQuickIn");
		CameraAnim.Play ("CameraRotate90Left");
		topCollideAnim.Play ("TopCollideAnimCloseIn");
		bottomCollideAnim.Play ("BottomCollideAnim");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.5f);
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn04 ();
		CameraAnim.Play ("CameraRotate90LeftBack");
		mainAnim.Play ("FadeOutSlow");

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
			
		}
		topCollideAnim.Play ("TopCollideAnimCloseOut");
		bottomCollideAnim.Play ("BottomCollideAnimQuickInOut");
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (2f);
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn03 ();
		CameraAnim.Play ("CameraWubWub3");
		BackgroundAnim.Play ();

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
			
		}
		mainAnim.Play ("FadeIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");
		SPAWNgameObject.GetComponent<SpawnObjects> ().SpeedBoost02Spawn ();
		yield return new WaitForSeconds (0.5f);
		CameraAnim.Play ("CameraWubWub");

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = redColor;
		}
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		yield return new WaitForSeconds (1.5f);
		CameraAnim.Play ("CameraWubWub2");
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn04 ();
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		BackgroundAnim.Play ();
		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = yellowColor;
		}
		yield return new WaitForSeconds (1.2f);
		BackgroundAnim.Play ();

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
		}
		CameraAnim.Play ("CameraMoveInOut");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		mainAnim.Play ("FadeOutQuickIn");
		// Second flappy section: the vehicle spawns now, and gravity turns to -0.5 after 1.3 s, at
		// 37.4 s.
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappyVehicleSpawn ();
		yield return new WaitForSeconds (1.3f);
		mainParticles.gravityModifier = -0.5f;
		BackgroundAnim.Play ();

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn04 ();
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}
		// Flip pair: CameraFlip180 here, CameraFlip0 1.3 s later, and the same again from the next
		// Flip180. The camera ends this section upright after the Flip0 step.
		CameraAnim.Play ("CameraFlip180");
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");
		yield return new WaitForSeconds (1.3f);
		CameraAnim.Play ("CameraFlip0");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = purpleColor;
		}
		BackgroundAnim.Play ();
		// FlappySpawn05 and FlappySpawn04 take turns over the next steps, with waits of 1.4 s, 1.9
		// s and 2.1 s between them.
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn05 ();
		yield return new WaitForSeconds (1.4f);
		CameraAnim.Play ("CameraFlip180");

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = redColor;
		}
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn04 ();
		yield return new WaitForSeconds (1.9f);
		CameraAnim.Play ("CameraFlip0");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = whiteColor;
			
		}
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn05 ();
		yield return new WaitForSeconds (2.1f);
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraMoveInOut");
		SPAWNgameObject.GetComponent<SpawnObjects> ().FlappySpawn04 ();
		// SecretDemonKeySpawn is called only here, in the same step as a FlappySpawn04.
		SPAWNgameObject.GetComponent<SpawnObjects> ().SecretDemonKeySpawn ();
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = redColor;
			
		}
		yield return new WaitForSeconds (0.7f);
		// Board vehicle at 44.8 s. Particle gravity changes to 0.5 after the 0.6 s wait, at 45.4
		// s, so particles fall in the opposite direction from the flappy sections.
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardVehicleSpawn ();
		yield return new WaitForSeconds (0.6f);
		mainParticles.gravityModifier = 0.5f;
		CameraAnim.Play ("CameraZoom1");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().WhiteGradient ();
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn02 ();

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
			
		}
		yield return new WaitForSeconds (1.3f);
		CameraAnim.Play ("CameraZoom1");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutQuickIn");
		// Two waits in a row simply add: 0.7 s + 0.7 s gives 1.4 s before the next zoom step.
		yield return new WaitForSeconds (0.7f);
		yield return new WaitForSeconds (0.7f);
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraZoom1");
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		// These two waits add to 1.3 s.
		yield return new WaitForSeconds (0.6f);
		yield return new WaitForSeconds (0.7f);
		CameraAnim.Play ("CameraZoom1");

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = redColor;
			
		}
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		SPAWNgameObject.GetComponent<SpawnObjects> ().SpeedBoost01Spawn ();
		yield return new WaitForSeconds (1.3f);
		CameraAnim.Play ("CameraZoom1");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}
		yield return new WaitForSeconds (0.4f);
		topCollideAnim.Play ("TopCollideAnimCloseIn");
		bottomCollideAnim.Play ("BottomCollideAnim");
		CameraAnim.Play ("CameraZoom1");

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
			
		}
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		BackgroundAnim.Play ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().SpeedBoost03Spawn ();
		// These two waits add to 2.3 s before the next zoom.
		yield return new WaitForSeconds (1f);
		yield return new WaitForSeconds (1.3f);
		CameraAnim.Play ("CameraZoom1");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		yield return new WaitForSeconds (1.6f);
		CameraAnim.Play ("CameraZoom1");

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = redColor;
		}
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		yield return new WaitForSeconds (0.7f);
		// Normal vehicle at 55.7 s. Gravity goes back to 0 after 0.6 s, in the same step that
		// brings in the boss.
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalVehicleSpawn ();
		yield return new WaitForSeconds (0.6f);
		mainParticles.gravityModifier = 0f;
		CameraAnim.Play ("CameraAroundTheWorldReverse");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeInOut");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");
		// Boss entrance at about 56.3 s. BossGO is activated before BossAnim.Play in this step; an
		// Animation on an inactive GameObject does not play, so this order matters if BossAnim
		// lives on or under BossGO.
		BossGO.SetActive (true);
		BossAnim.Play ("ScaleInBeginning");
		yield return new WaitForSeconds (1.7f);
		mainAnim.Play ("FadeOutQuickIn");
		yield return new WaitForSeconds (1.6f);
		// First boss line, shown 3.3 s after the entrance (1.7 s + 1.6 s), at about 59.6 s.
		speechBubble.text = "1V1\nME NOOB!";
		CameraAnim.Play ("CameraWubWub3");

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = purpleColor;
		}
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		BackgroundAnim.Play ();
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");
		// Each boss attack toggles an arm and spawns from the matching spawner in the same frame.
		// Here the right arm is paired with SPAWNgameObject, and the call is repeated 1.7 s later.
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn05 ();
		yield return new WaitForSeconds (1.7f);
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn05 ();
		yield return new WaitForSeconds (1f);
		speechBubble.text = "";
		CameraAnim.Play ("CameraWubWub3");
		BackgroundAnim.Play ();
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");
		leftArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		// SPAWNgameObject2 is used for the first time here, paired with leftArm.
		SPAWNgameObject2.GetComponent<SpawnObjects> ().NormalSpawn05 ();
		yield return new WaitForSeconds (2.3f);

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = redColor;
		}
		BackgroundAnim.Play ();

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		CameraAnim.Play ("CameraMoveInOut");
		mainAnim.Play ("FadeOutQuickIn");
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");
		speechBubble.text = "U\nMAD?!";
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn05 ();
		yield return new WaitForSeconds (2.7f);
		BackgroundAnim.Play ();

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		CameraAnim.Play ("CameraWubWub3");
		mainAnim.Play ("FadeOutQuickIn");
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");
		speechBubble.text = "";
		// Both arms fire in one step, so the two spawners release NormalSpawn05 in the same frame.
		leftArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject2.GetComponent<SpawnObjects> ().NormalSpawn05 ();
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn05 ();
		yield return new WaitForSeconds (2.6f);
		leftArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject2.GetComponent<SpawnObjects> ().NormalSpawn05 ();
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraWubWub3");
		mainAnim.Play ("FadeOutQuickIn");
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn05 ();
		yield return new WaitForSeconds (2.7f);

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		BackgroundAnim.Play ();

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		CameraAnim.Play ("CameraWubWub3");
		mainAnim.Play ("FadeOutQuickIn");
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn05 ();
		yield return new WaitForSeconds (2.7f);

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraRotate90Left");
		mainAnim.Play ("FadeOutQuickIn");
		leftArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject2.GetComponent<SpawnObjects> ().NormalSpawn05 ();
		yield return new WaitForSeconds (1.3f);
		speechBubble.text = "Hmm ...";
		// Board vehicle during the fight. The next step sets gravity to 0.5 and switches the arm
		// spawns from NormalSpawn05 to BoardSpawn05.
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardVehicleSpawn ();
		CameraAnim.Play ("CameraRotate90LeftBack");
		mainAnim.Play ("FadeOutQuickIn");
		BackgroundAnim.Play ();

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().NormalSpawn05 ();
		yield return new WaitForSeconds (2.6f);
		mainParticles.gravityModifier = 0.5f;
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		CameraAnim.Play ("CameraWubWub3");
		mainAnim.Play ("FadeOutQuickIn");
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = purpleColor;
		}

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().RedGradient ();
		}
		BackgroundAnim.Play ();
		speechBubble.text = "";
		yield return new WaitForSeconds (0.6f);
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		yield return new WaitForSeconds (0.7f);
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		yield return new WaitForSeconds (1.4f);
		// Both spawners fire here without arm toggles. The arms are toggled together in the same
		// step, after the gradient call.
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		SPAWNgameObject2.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		CameraAnim.Play ("CameraWubWub3");
		mainAnim.Play ("FadeOutQuickIn");
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		BackgroundAnim.Play ();
		leftArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		yield return new WaitForSeconds (1f);
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		yield return new WaitForSeconds (1.5f);
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		// Speech lines stay up for one or more steps and are cleared by assigning an empty string;
		// the next clear comes 1.5 s later.
		speechBubble.text = "U \nWUT M8?";
		BackgroundAnim.Play ();
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		CameraAnim.Play ("CameraWubWub3");
		mainAnim.Play ("FadeOutQuickIn");
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		yield return new WaitForSeconds (1.5f);
		SPAWNgameObject2.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		leftArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		BackgroundAnim.Play ();
		CameraAnim.Play ("CameraRotate90Right");
		mainAnim.Play ("FadeOutQuickIn");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().BlueGradient ();
		}

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = blueColor;
		}
		speechBubble.text = "";
		yield return new WaitForSeconds (1f);
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		yield return new WaitForSeconds (0.7f);
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		BackgroundAnim.Play ();
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		CameraAnim.Play ("CameraRotate90RightBack");
		mainAnim.Play ("FadeOutQuickIn");
		speechBubble.text = "GRR..";
		yield return new WaitForSeconds (1.3f);
		speechBubble.text = "";
		SPAWNgameObject2.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		leftArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		// The boss fight's only flip pair starts here. CameraFlip0 arrives three steps later, 3.4
		// s on (1 s + 0.7 s + 1.4 s + 1.3 s).
		CameraAnim.Play ("CameraFlip180");
		mainAnim.Play ("FadeOutQuickIn");
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		BackgroundAnim.Play ();

		if (DashPlayer.inPractice == false) {
			mainParticles.startColor = greenColor;
		}

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().AquaGradient ();
		}
		yield return new WaitForSeconds (1f);
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		yield return new WaitForSeconds (0.7f);
		SPAWNgameObject2.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		leftArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		mainAnim.Play ("FadeOutQuickIn");
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.4f);
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		yield return new WaitForSeconds (1.3f);
		SPAWNgameObject2.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		CameraAnim.Play ("CameraFlip0");
		mainAnim.Play ("FadeOutQuickIn");
		leftArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().PurpleGradient ();
		}
		BackgroundAnim.Play ();
		speechBubble.text = "TOO \nMLG 4 ME";
		yield return new WaitForSeconds (1f);
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		yield return new WaitForSeconds (0.8f);
		SPAWNgameObject2.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		leftArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		CameraAnim.Play ("CameraWubWub3");
		mainAnim.Play ("FadeOutQuickIn");
		topCollideAnim.Play ("TopCollideAnimCloseInOutSlow");
		bottomCollideAnim.Play ("BottomCollideAnimCloseInOutSlow");
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		BackgroundAnim.Play ();
		yield return new WaitForSeconds (1.5f);
		SPAWNgameObject.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		rightArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		yield return new WaitForSeconds (1.5f);
		SPAWNgameObject2.GetComponent<SpawnObjects> ().BoardSpawn05 ();
		leftArm.GetComponent<ArmSpawnScript> ().changeSprite ();
		CameraAnim.Play ("CameraWubWub2");
		mainAnim.Play ("FadeOutQuickIn");
		// Final wall step: both walls play their Out clips instead of another close-in.
		topCollideAnim.Play ("TopCollideAnimOut");
		bottomCollideAnim.Play ("BottomCollideAnimOut");

		if (DashPlayer.inPractice == false) {
			MAINgameObject.GetComponent<MainGradientScript> ().GreenGradient ();
		}
		BackgroundAnim.Play ();
		// Last boss line. The step that follows is 1.5 s later, at about 99.6 s.
		speechBubble.text = "GG!";
		yield return new WaitForSeconds (1.5f);
		// Final step: the boss plays ScaleInBeginning2 and EndLevelSpawn is called. The coroutine
		// then returns, so nothing in this script runs after it.
		BossAnim.Play ("ScaleInBeginning2");
		SPAWNgameObject.GetComponent<SpawnObjects> ().EndLevelSpawn ();
		CameraAnim.Play ("CameraWubWub");
	}
}
