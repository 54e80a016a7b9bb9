/*
 * Controls a runner that moves right at a set speed under gravity and switches among normal,
 * jetpack and board control when it enters tagged triggers. FixedUpdate moves it forward and
 * passes the vertical velocity in amountToMove to RunPhysics. PointerDown and PointerUp act
 * according to the current mode: slow down, flap, or jump when grounded. A Respawn trigger runs
 * GameOver, which slows time, plays death effects and reloads the scene. End triggers save
 * completion flags in PlayerPrefs and stop the run, and static fields share speed, death and
 * practice state with other scripts.
 */
using UnityEngine;
using System.Collections;
using EZ_Pooling;
using UnityEngine.SceneManagement;

[RequireComponent(typeof(RunPhysics))]
public class TSPlayer : MonoBehaviour
{
    public AudioSource audioSource;
	public Animation switchPowersAnim;
	public Animation jetpackAnim;
	public Animation boardAnim;

	public GameObject MAINCANVASgameObject;
	public GameObject PRACTICEgameObject;
	public GameObject MUSICgameObject;
	public GameObject AUDIOgameObject;
	public GameObject levelCompleteParticles;
	public GameObject removeMainCanvas;
	public GameObject showLevelComplete;
	public GameObject showJetpack;
	public GameObject showBoard;

	public ParticleSystem deathParticle2;
	public ParticleSystem switchModeParticle;
	public ParticleSystem moveParticle;
	public ParticleSystem flappyJumpParticle;

	/// <summary>
	/// Distance moved along transform.right on each physics step; normal mode lowers it while
	/// pressed and restores it from playerSpeed on release.
	/// </summary>
	public static float currentSpeed;

    private float gravity = 35;
    
    public Vector2 amountToMove;

    private float flapJumpHeight = 10f;
    private float boardJumpHeight = 12f;

	/// <summary>
	/// Baseline speed that currentSpeed returns to: 0.07 from Start, and 0 after death or a level
	/// end.
	/// </summary>
	public static float playerSpeed = 0;

    private RunPhysics playerPhysics;

	/// <summary>
	/// Exactly one of the three mode flags is true at a time, because Start and each mode trigger
	/// set all three together.
	/// </summary>
	private bool normalMode;
	private bool flappyMode;
	private bool boardMode;

	/// <summary>
	/// True for the duration of GameOver, so a second Respawn contact in that time does not start
	/// the coroutine again.
	/// </summary>
	public static bool isDead;

	public static bool inPractice;

	public static bool secretKeyBool;

	/// <summary>
	/// Counts deaths in a cycle from 0 to 3 and wraps to 0 on the fourth.
	/// </summary>
	private int counter;

	void Awake()
	{
		// inPractice is static, so it keeps its value across the scene reload that GameOver
		// performs.
		if (inPractice) {
			PRACTICEgameObject.SetActive (true);  
		}
		showJetpack.SetActive (false);
		// Cached here so it is ready before Start, FixedUpdate and input run; RequireComponent
		// ensures the component exists.
		playerPhysics = GetComponent<RunPhysics> ();
	}

	void Start()
	{
		normalMode = false;
		flappyMode = false;
		// Every run starts in board mode.
		boardMode = true;
		switchPowersAnim.Play ("Board");
		MUSICgameObject.GetComponent<MusicOff> ().MusicTurnOn ();
		moveParticle.Play ();
        // Speed and isDead are static and would keep values from the previous run, so Start resets
        // them.
        playerSpeed = 0.07f;
        currentSpeed = playerSpeed;
		isDead = false;
		
	}

	void OnTriggerEnter(Collider c)
	{
		if (c.tag == "NormalMode")
		{
			showJetpack.SetActive (false);
			showBoard.SetActive (false);
			switchPowersAnim.Play ("Normal");
			switchModeParticle.Play ();
			normalMode = true;
			flappyMode = false;
			boardMode = false;

		}
		if (c.tag == "FlappyMode")
		{
			showJetpack.SetActive (true);
			showBoard.SetActive (false);
			switchPowersAnim.Play ("Jetpack");
			switchModeParticle.Play ();
			normalMode = false;
			flappyMode = true;
			boardMode = false;
		}
		if (c.tag == "BoardMode")
		{
			showJetpack.SetActive (false);
			showBoard.SetActive (true);
			switchPowersAnim.Play ("Board");
			switchModeParticle.Play ();
			normalMode = false;
			flappyMode = false;
			boardMode = true;
		}

		// In practice mode, Respawn triggers are ignored entirely.
		if (c.tag == "Respawn" && !inPractice)
		{
			switchPowersAnim.Play ("DeathAnim");
			// The attempt flag is saved only while TriesCounter.countLoads is below 2, that is,
			// for a value of 0 or 1.
			if (TriesCounter.countLoads < 2)
			{
				PlayerPrefs.SetInt ("Level1Attempt", 1);
			}
			counter++;
			if (counter == 4)
			{
				counter = 0;
			}

			// Starting GameOver only when isDead is false prevents overlapping reloads.
			if (!isDead && !inPractice)
			{
				StartCoroutine (GameOver ());
				moveParticle.Stop ();
			}

		}

		if (c.tag == "EndLevel2")
		{
			PlayerPrefs.SetInt ("Level2Complete", 1);

			if (TriesCounter.countLoads < 2)
			{
				PlayerPrefs.SetInt ("Level2Attempt", 1);
			}

			AUDIOgameObject.GetComponent <PlayAudioDash> ().PlayCelebrationSound ();
			levelCompleteParticles.SetActive (true);
			audioSource.Stop ();
			removeMainCanvas.SetActive (false);
			moveParticle.Stop (); 
			// Zeroing both speeds stops forward motion and keeps PointerUp from restoring it;
			// gravity still applies in FixedUpdate.
			playerSpeed = 0;
			currentSpeed = playerSpeed;
			showLevelComplete.SetActive (true);
		}

		// Completion is saved even in practice, where a separate practice flag is saved as well.
		if (c.tag == "EndLevel")
		{
			PlayerPrefs.SetInt ("Level1Complete", 1);

			if (TriesCounter.countLoads < 2)
			{
				PlayerPrefs.SetInt ("Level1Attempt", 1);
			}

			if (inPractice)
			{
				PlayerPrefs.SetInt ("Level1Practice", 1);
			}

			AUDIOgameObject.GetComponent <PlayAudioDash> ().PlayCelebrationSound ();
			audioSource.Stop ();
			removeMainCanvas.SetActive (false);
			moveParticle.Stop (); 
			playerSpeed = 0;
			currentSpeed = playerSpeed;
		}
    }

    void FixedUpdate()
    {
        // The speed is per step and not scaled by time: 0.07 per step at a 0.02 s fixed step gives
        // 3.5 units per second.
        transform.localPosition += transform.right * currentSpeed;

        // Vertical velocity falls by 35 × 0.02 = 0.7 per step, so a flap of 10 stops rising after
        // about 15 steps.
        amountToMove.y -= gravity * Time.fixedDeltaTime;
        playerPhysics.Move(amountToMove * Time.fixedDeltaTime, 1f);
    }

    void Flap()
    {
		jetpackAnim.Play ();
        // The velocity is set instead of added, so repeated flaps reset the rise and do not stack.
        amountToMove.y = flapJumpHeight;
		flappyJumpParticle.Play ();
    }

    void Jump()
    {
		flappyJumpParticle.Play ();
		boardAnim.Play ();
        // The board jump starts at 12, higher than a flap's 10.
        amountToMove.y = boardJumpHeight;
    }

    public void PointerDown()
    {
		if(normalMode)
		{
            // In normal mode, holding the pointer slows the runner to 0.01 until release.
            currentSpeed = 0.01f;
		}

		// Each press in jetpack mode starts a rise, in the air too.
		if(flappyMode)
		{
            Flap();
		}

		// On the board, a jump needs ground contact, so there is no jump in mid-air.
		if(boardMode && playerPhysics.grounded)
        {
            Jump();
        }
    }

    public void PointerUp()
    {
		if(normalMode)
		{
            // After death or a level end, playerSpeed is 0, so releasing the pointer does not
            // restart movement.
            currentSpeed = playerSpeed;
		}

		if (boardMode)
		{
		}
    }
		
		
    
	void Update()
	{  
		if (playerPhysics.grounded) 
		{			
		} 

		else
		{
			// The move particle plays again whenever the runner is airborne.
			moveParticle.Play ();
		}


		if(flappyMode)
		{
		
		}


		if(normalMode)
		{

		}


		if (boardMode)
		{

		}


    
	}

    IEnumerator GameOver()
    {

        // WaitForSeconds uses scaled time, so at half speed the 0.5 s wait below lasts about one
        // real second.
        Time.timeScale = 0.5f; 
        AUDIOgameObject.GetComponent<PlayAudioDash>().PlayDeathSound();
        isDead = true;
        MUSICgameObject.GetComponent<MusicOff>().MusicTurnOff();
        playerSpeed = 0; 
        currentSpeed = playerSpeed;
        deathParticle2.Play();
        yield return new WaitForSeconds(0.5f);
        // timeScale is global and is kept across scene loads, so it must be restored before the
        // reload.
        Time.timeScale = 1; 
        isDead = false;
        // Reloading the active scene by build index restarts the current level.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }

}
