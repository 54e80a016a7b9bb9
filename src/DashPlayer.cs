/*
 * Drives the player of an auto-running 2D game: every frame it smooths horizontal velocity toward
 * characterSpeed times currentSpeed, applies gravity and passes the step to the attached
 * Controller2D. Trigger zones the player enters switch between four control modes, flip or restore
 * gravity, change the speed step, teleport the player and arm one-shot power-ups, while
 * PointerDown and PointerUp turn a press into the current mode's action. Gravity and jump velocity
 * are recomputed from jumpHeight and timeToJumpApex wherever those change, and short coroutines
 * apply a temporary change and then put values back. Death zones start a game-over coroutine that
 * spawns an effect, saves progress to PlayerPrefs and then either reloads the scene or tears down
 * the level and shows a result prefab. Static fields keep their values across scene reloads, so
 * Awake clears them each time the scene loads.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Unity adds a Controller2D whenever this component is added, which the GetComponent call in Awake
/// relies on; all movement goes through that controller's Move.
/// </summary>
[RequireComponent(typeof(Controller2D))]

public class DashPlayer : MonoBehaviour {

    //Particle Effects
    public ParticleSystem switchModeParticle;
    /// <summary>
    /// The running particle effect is stopped while a normal-mode press slows the player and on
    /// death, and restarted on release or when a mode zone or power-up zone finds it stopped.
    /// </summary>
    public ParticleSystem moveParticle;
    public GameObject moveParticleGO;
    /// <summary>
    /// Death effects are picked by the saved CurrentDeathSound value: 0 selects deathParticle, 1
    /// selects deathParticle2, up to 11 for deathParticle12; any other value spawns no effect.
    /// </summary>
    public GameObject deathParticle;
    public GameObject deathParticle2;
    public GameObject deathParticle3;
    public GameObject deathParticle4;
    public GameObject deathParticle5;
    public GameObject deathParticle6;
    public GameObject deathParticle7;
    public GameObject deathParticle8;
    public GameObject deathParticle9;
    public GameObject deathParticle10;
    public GameObject deathParticle11;
    public GameObject deathParticle12;
    /// <summary>
    /// Parent for most death effects, so with a zero local position they appear on the player.
    /// </summary>
    public Transform player;

    //Animation
    public Animation topCollideAnim;
    public Animation BottomCollideAnim;
    public Animation CameraAnim;
    /// <summary>
    /// Played by clip name for mode switches, gravity changes, boosts, portals and the spaceship's
    /// climb and dive.
    /// </summary>
    public Animation switchPowersAnim;
    public Animation jetpackAnim;
    public Animation boardAnim;
    public Animation powerUpAnim;

    //Gameobjects
    public GameObject SPAWNgameObject;
    public GameObject WAVETEXTgameObject;
    public GameObject LEVELSCRIPTgameObject;
    public GameObject POOLgameObject;
    public GameObject MAINCANVASgameObject;
    /// <summary>
    /// Shown, with the gradient and background hidden, when Awake finds inPractice set.
    /// </summary>
    public GameObject PRACTICEgameObject;
    public GameObject BACKGROUNDIMAGEgameObject;
    public GameObject MAINGRADIENTgameObject;
    public GameObject MUSICgameObject;
    public GameObject AUDIOgameObject;
    /// <summary>
    /// Visible models for the spaceship, jetpack and hoverboard; each mode function shows its own
    /// and hides the other two.
    /// </summary>
    public GameObject showSpaceship;
    public GameObject showJetpack;
    public GameObject showBoard;
    public AudioSource audioSource;

    //Movement Variables
    public Vector2 amountToMove;
    /// <summary>
    /// Speed step multiplier used as input.x in Update; the target horizontal velocity is
    /// characterSpeed times currentSpeed, e.g. 1.5 × 5 = 7.5 after a SpeedUp1 zone.
    /// </summary>
    float characterSpeed = 1f;
    /// <summary>
    /// While true, a normal-mode press does not slow the player down.
    /// </summary>
    bool onIce = false;
    /// <summary>
    /// Base horizontal speed, normally moveSpeed (5); a normal-mode press drops it to 0.5 and the
    /// EndLevel zone sets it to 0.
    /// </summary>
    public float currentSpeed;
    /// <summary>
    /// Together with timeToJumpApex this fixes gravity = -(2 × jumpHeight) / timeToJumpApex² and
    /// jumpVelocity = |gravity| × timeToJumpApex; with these defaults that is -4 / 0.04 = -100 and
    /// 100 × 0.2 = 20.
    /// </summary>
    public float jumpHeight = 2f;
    public float timeToJumpApex = .2f;
    /// <summary>
    /// SmoothDamp times for horizontal velocity: the player changes speed more slowly in the air
    /// than on the ground.
    /// </summary>
    float accelerationTimeAirborne = .2f;
    float accelerationTimeGrounded = .1f;
    float moveSpeed = 5f;
    /// <summary>
    /// Vertical acceleration in most modes and the vertical speed itself in spaceship mode; mode
    /// functions, zones, presses and coroutines all overwrite it, so its value is whatever the last
    /// writer left.
    /// </summary>
    float gravity;
    float jumpVelocity;

    //Movement Velocity
    public static Vector3 velocity;
    /// <summary>
    /// SmoothDamp's running rate of change for velocity.x; it has to persist between frames for the
    /// smoothing to work.
    /// </summary>
    float velocityXSmoothing;
    Controller2D controller;

    //Jump (hovercraft) variables
    bool jumpok = false;

    //Flap (jetpack) variables
    bool flapok = false;
    /// <summary>
    /// flapok asks Update for one flap and canFlap blocks further flaps until PointerUp, so holding
    /// the pointer gives a single flap.
    /// </summary>
    bool canFlap = true;

    //Slow-Mo (spaceship) variables
    public static bool slowMo = false;
    /// <summary>
    /// Set while BoardSlowMoEnum runs, so a second press in that time does not start another one.
    /// </summary>
    bool slowMoOnce = false;

    //SpeedUp (hoverboard) variables
    public static bool SpeedUp = false;
    /// <summary>
    /// Set while SpeedUpEnum or BoostForwardEnum runs, so presses or zones during that time start
    /// no second boost.
    /// </summary>
    bool SpeedUpOnce = false;

    //SpeedDown (hoverboard) variables
    public static bool SpeedDown = false;
    /// <summary>
    /// Set while SpeedDownEnum runs and for 1.5 s after the speed is restored; the BoardSpeedDown
    /// zone clears it and BoardSpeedDownFalse sets it.
    /// </summary>
    public static bool SpeedDownOnce = false;

    //boardTeleportUp (hoverboard) variables
    public static bool boardTeleportUp = false;
    
    //Speed Variables
    bool speed01bool = false;
    /// <summary>
    /// Speed step flags: Awake sets speed01bool and each speed zone sets exactly one, so one is
    /// true at a time and the boost coroutines use it to restore characterSpeed to 1, 1.5, 2 or
    /// 2.3.
    /// </summary>
    bool speed02bool = false;
    bool speed03bool = false;
    bool speed04bool = false;

    //Double Jump (hoverboard) variables
    public static bool doubleJump = false;

    //FlappyTeleport (jetpack) variables
    public static bool flappyTeleport = false;

    /// <summary>
    /// Hoverboard jump count: a grounded press sets it to 1 and each airborne press with doubleJump
    /// armed adds one, giving an extra jump only while it is below maxJumps.
    /// </summary>
    int jumps = 2;
    int maxJumps = 2;

    //GameModes
    bool normalMode = false;
    /// <summary>
    /// The mode functions set their own flag and clear the others; all four start false, so
    /// PointerDown does nothing until a mode zone is entered.
    /// </summary>
    bool flappyMode = false;
    bool boardMode = false;
    bool spaceshipMode = false;
    /// <summary>
    /// Set on the first death so later Respawn or EndlessRespawn contacts do nothing; Awake and
    /// GameOver clear it.
    /// </summary>
    public static bool isDead;
    /// <summary>
    /// Practice runs ignore Respawn zones and show the practice overlay; this class reads the flag
    /// but never sets it.
    /// </summary>
    public static bool inPractice;
    /// <summary>
    /// While true, PointerDown ignores presses and PointerUp skips the spaceship dive; it is set on
    /// death, at level end and for one second after an Offscreen zone.
    /// </summary>
    public static bool playBool = false;
    /// <summary>
    /// Read by GameOverEndless to save the level's secret flags at death; Awake clears both on each
    /// scene load.
    /// </summary>
    public static bool secretKeyBool = false;
    public static bool secretDemonKeyBool = false;
    /// <summary>
    /// Blocks pending flaps in Update while OffscreenEnum runs.
    /// </summary>
    bool offscreenBool = false;

    /// <summary>
    /// Counts Awake calls across scene loads; at 6, Awake initializes ads and the next death shows
    /// one and resets the count to 0.
    /// </summary>
    public static int counter = 0;

    /// <summary>
    /// GameOver reloads the scene and statics keep their values through that, so the power-up and
    /// secret flags are cleared here before any zone or press reads them; gravity and jump velocity
    /// are then derived from the defaults, giving -100 and 20.
    /// </summary>
    void Awake()
    {
        if (playBool == true) {
            playBool = false;
        }

        // GameOver reloads the scene on each level death, so this effectively counts attempts.
        counter++; 
        if (counter == 6) {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);
        }

        if (flappyTeleport == true) {
            flappyTeleport = false;
        }

        if (doubleJump == true) {
            doubleJump = false;
        }

        if (slowMo == true) {
            slowMo = false;
        }

        if (boardTeleportUp == true) {
            boardTeleportUp = false;
        }

        if (SpeedUp == true) {
            SpeedUp = false;
        }

        if (SpeedDown == true) {
            SpeedDown = false;
        }

        // Makes the base step the active one, so the boost coroutines restore characterSpeed to 1
        // until a speed zone changes it.
        if (speed01bool == false) {
            speed01bool = true;
        }

        if (secretKeyBool == true) {
            secretKeyBool = false;
        }

        if (secretDemonKeyBool == true) {
            secretDemonKeyBool = false;
        }

        // currentSpeed starts at moveSpeed (5) and the controller is cached before Update first
        // uses it.
        currentSpeed = moveSpeed;
        controller = GetComponent<Controller2D>();
        gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
        jumpVelocity = Mathf.Abs(gravity) * timeToJumpApex;

        if (inPractice == true) {
            PRACTICEgameObject.SetActive(true);
            MAINGRADIENTgameObject.SetActive(false);
            BACKGROUNDIMAGEgameObject.SetActive(false);
        }

        // Music is switched on at each load because both death coroutines switch it off.
        MUSICgameObject.GetComponent<MusicOff>().MusicTurnOn();
        moveParticle.Play();

        // Cleared here as well as in GameOver, so a fresh scene always accepts a death trigger.
        isDead = false;

    }

    /// <summary>
    /// Each frame, ceiling or ground contact stops vertical motion, pending jump and flap requests
    /// set vertical velocity, and then horizontal velocity is smoothed and the step is passed to
    /// the controller. The zeroing has to come before the jump check, or a grounded jump would be
    /// cancelled in the same frame.
    /// </summary>
    void Update(){
        
       if (controller.collisions.above || controller.collisions.below){
            
            velocity.y = 0; //characters vertical velocity

        }

        // In board mode jumpok stays true while the pointer is held, so the player jumps again
        // each time it lands until PointerUp clears it.
        if (jumpok == true &&  controller.collisions.below){
            velocity.y = jumpVelocity; //if on ground and pressed, character jumps
        }

        // A flap ignores grounding and is consumed at once; flappyFunc also sets flapok, so
        // entering jetpack mode gives one flap.
        if (flapok == true && offscreenBool == false){ //if true and offscreen bool false, flap
            velocity.y = jumpVelocity;
            jetpackAnim.Play();
            flapok = false;
        }

        // input.x is the speed step, so the player runs right without any input; e.g.
        // characterSpeed 2 and currentSpeed 5 aim at 10 units per second.
        Vector2 input = new Vector2(characterSpeed, Input.GetAxisRaw("Vertical")); 

        if (spaceshipMode == false){ //if not spaceship then normal movement

            // Smoothing uses 0.1 s while the controller reports ground contact and 0.2 s in the
            // air.
            float targetVelocityX = input.x * currentSpeed;
            velocity.x = Mathf.SmoothDamp(velocity.x, targetVelocityX, ref velocityXSmoothing, (controller.collisions.below)?accelerationTimeGrounded:accelerationTimeAirborne);
            // Gravity accumulates into velocity.y, giving an arc; with gravity -100 a jump at 20
            // reaches its peak after 0.2 s.
            velocity.y += gravity * Time.deltaTime;
            controller.Move(velocity * Time.deltaTime);
              
        }    

        else{
            float targetVelocityX = input.x * currentSpeed;
            velocity.x = Mathf.SmoothDamp(velocity.x, targetVelocityX, ref velocityXSmoothing, (controller.collisions.below)?accelerationTimeGrounded:accelerationTimeAirborne);
            // Here velocity.y is set from gravity each frame rather than accumulated, so the ±12
            // written by PointerDown and PointerUp acts roughly as a steady climb or dive speed.
            velocity.y = gravity + Time.deltaTime;
            controller.Move(velocity * Time.deltaTime); //same with gravity being on touch vs completely gravity always
        }      
    }

    /// <summary>
    /// Switches to normal mode, undoing whichever mode was active. Only leaving spaceship mode
    /// recomputes gravity, from whatever jumpHeight and timeToJumpApex the previous mode left,
    /// since normal mode sets none of its own.
    /// </summary>
    public void normalFunc(){
            if (spaceshipMode == true){ //if spaceship mode, switch to normal mode and turn off spaceship
                spaceshipMode = false;
                // The spaceship trail is turned off and the running particles return.
                gameObject.GetComponent<TrailRenderer>().enabled = false;
                moveParticleGO.SetActive(true);
                gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
                jumpVelocity = Mathf.Abs(gravity) * timeToJumpApex;
            }

            if (boardMode == true) { //if boardmode, switch to normal mode and reset double jump counter
                boardMode = false;
                // Leaving board or jetpack mode drops an armed double jump or jetpack teleport.
                doubleJump = false;
            }

            if (flappyMode == true) { //if flappyMode, switch to normal mode and reset flappyTeleport
                flappyMode = false;
                flappyTeleport = false;
            }
        // Clears a held board jump so Update stops relaunching after the switch.
        jumpok = false;

        showSpaceship.SetActive(false);
        showJetpack.SetActive(false);
        showBoard.SetActive(false);
        switchPowersAnim.Play("Normal"); //turn off all else visible and play animation of character on switch
        switchModeParticle.Play();
        normalMode = true;
    }

    /// <summary>
    /// Switches to hoverboard mode with jumpHeight 1.75 and timeToJumpApex 0.35, i.e. gravity -3.5
    /// / 0.1225 ≈ -28.6 and jump velocity 10. Those values reach gravity here only when leaving
    /// spaceship mode; otherwise they apply when a zone or coroutine next recomputes gravity.
    /// Re-entering board mode also drops an armed double jump.
    /// </summary>
    public void boardFunc(){
            jumpHeight = 1.75f;
            timeToJumpApex = 0.35f;

            if (spaceshipMode == true){
                spaceshipMode = false;
                gameObject.GetComponent<TrailRenderer>().enabled = false;
                moveParticleGO.SetActive(true);
                gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
                jumpVelocity = Mathf.Abs(gravity) * timeToJumpApex;
            }

            if (normalMode == true){
                normalMode = false;
            }
            if (boardMode == true) {
                boardMode = false;
                doubleJump = false;
            }

            if (flappyMode == true){
                flappyMode = false;
                flappyTeleport = false;
            }

        showBoard.SetActive(true);
        showSpaceship.SetActive(false);
        showJetpack.SetActive(false);
        switchPowersAnim.Play("Board"); //turn off all else visible and play animation of character on switch
        switchModeParticle.Play();
        boardMode = true;
        // Resets any slowdown left by a normal-mode press.
        currentSpeed = moveSpeed;
        boardAnim.Play("BoardAnim02");
     }

    /// <summary>
    /// Switches to jetpack mode with jumpHeight 1.5 and timeToJumpApex 0.22 (gravity ≈ -62 and jump
    /// velocity ≈ 13.6 once recomputed) and queues one flap through flapok. Re-entering jetpack
    /// mode keeps an armed flappyTeleport, since only the other mode functions clear it.
    /// </summary>
    public void flappyFunc(){
        if (normalMode == true){
            normalMode = false;
        }
        if (boardMode == true) {
            boardMode = false;
            doubleJump = false;
        }

        jumpok = false;
        jumpHeight = 1.5f;
        timeToJumpApex = 0.22f;

        if (spaceshipMode == true){
            spaceshipMode = false;
            gameObject.GetComponent<TrailRenderer>().enabled = false;
            moveParticleGO.SetActive(true);
            gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
            jumpVelocity = Mathf.Abs(gravity) * timeToJumpApex;
        }

        showJetpack.SetActive(true);
        showSpaceship.SetActive(false);
        showBoard.SetActive(false);
        switchPowersAnim.Play("Jetpack");  //turn off all else visible and play animation of character on switch
        switchModeParticle.Play();
        flapok = true;
        flappyMode = true;
        currentSpeed = moveSpeed;
        jetpackAnim.Play();
    }

    /// <summary>
    /// Switches to spaceship mode: gravity -12 makes the ship dive until a press sets it to 12, and
    /// Update treats it as vertical speed. jumpHeight and timeToJumpApex are left alone, so leaving
    /// this mode recomputes gravity from them.
    /// </summary>
    public void spaceshipFunc(){
      if (normalMode == true){
            normalMode = false;
        }
        if (boardMode == true) {
            showBoard.SetActive(false);
            boardMode = false;
            doubleJump = false;
        }

        if (flappyMode == true){
            flappyMode = false;
            flappyTeleport = false;
            showJetpack.SetActive(false);
        }

        // The trail replaces the running particles while in spaceship mode.
        gameObject.GetComponent<TrailRenderer>().enabled = true;
        gameObject.GetComponent<AssignTrailColorWave>().DisplayNumber();
        moveParticleGO.SetActive(false);
        gravity = -12f;
        jumpok = false;

        showSpaceship.SetActive(true);
        showJetpack.SetActive(false);
        showBoard.SetActive(false);
        switchPowersAnim.Play("WaveDown"); //turn off all else visible and play animation of character on switch
        switchModeParticle.Play();
        spaceshipMode = true;
        currentSpeed = moveSpeed;
 
    }

    /// <summary>
    /// Dispatches on the tag of the trigger the player entered; each tag is tested on its own, and
    /// since a collider has a single tag, one block runs per contact.
    /// </summary>
    void OnTriggerEnter2D(Collider2D c){

        if (c.tag == "Offscreen"){
            // Input is frozen for one second through OffscreenEnum.
            StartCoroutine(OffscreenEnum());

            // Board and normal gravity is restored, e.g. after a GravityChange zone flipped it;
            // jetpack and spaceship modes keep their current value.
            if (boardMode == true || normalMode == true){
                gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
                switchPowersAnim.Play("GravityNormal");
            }
        }


        // SpeedUpOnce keeps a second boost from starting while one is still running.
        if (c.tag == "BoostForward"){
            SpeedUp = true;
            if (SpeedUp && !SpeedUpOnce)
            StartCoroutine(BoostForwardEnum());
        }


        if (c.tag == "WaterZone"){
            print("testing");
            // With zero gravity Update no longer changes velocity.y outside spaceship mode, so the
            // player keeps its vertical speed until a WaterZoneOff zone restores gravity.
            gravity = 0;
        }


        if (c.tag == "WaterZoneOff"){
            gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
        }


        if (c.tag == "GravityChange") { //gravity becomes opposite and animation plays
            powerUpAnim.Play();
            // Flips the sign, e.g. -28.6 becomes 28.6; a second GravityChange flips it back, and
            // GravityNormal, Offscreen or any recomputing coroutine restores the downward value.
            gravity = -gravity;
            switchPowersAnim.Play("GravityChange");
        }

        if (c.tag == "GravityNormal") { //turn gravity back to normal
            // Recomputed from the current jumpHeight and timeToJumpApex, so the result depends on
            // the mode last set.
            gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
            switchPowersAnim.Play("GravityNormal");
        }


        if (c.tag == "IceBlock"){
            onIce = true;
            // currentSpeed is reset in case a normal-mode press had slowed the player before
            // reaching the ice.
            currentSpeed = moveSpeed;
        }


        if (c.tag == "NonIce"){
            onIce = false;
        }

        // Each speed zone sets characterSpeed and the matching step flag together, so the boost
        // coroutines can restore this speed afterwards.
        if (c.tag == "SpeedUp1") { //if speed up1, speed up and remember the current speed step
            powerUpAnim.Play();
            characterSpeed = 1.5f;
            speed01bool = false;
            speed02bool = true;
            speed03bool = false;
            speed04bool = false;
        }

        if (c.tag == "SpeedUp2") { //if speed up2 do same thing as speed up1
            powerUpAnim.Play();
            characterSpeed = 2f;
            speed01bool = false;
            speed02bool = false;
            speed03bool = true;
            speed04bool = false;

        }

        if (c.tag == "SpeedUp3") { //if speed up3 do same thing as speed up1
            powerUpAnim.Play();
            characterSpeed = 2.3f;
            speed01bool = false;
            speed02bool = false;
            speed03bool = false;
            speed04bool = true;
        }


        if (c.tag == "SlowDown") { //speed back to normal
            powerUpAnim.Play();
            characterSpeed = 1f;
            speed01bool = true;
            speed02bool = false;
            speed03bool = false;
            speed04bool = false;
        }


        // Arms the board's extra airborne jump; it is spent through the jumps count in
        // PointerDown.
        if (c.tag == "DoubleJump") { //if double jump, double jump for hoverboard turned on
            if (moveParticle.isStopped)
                moveParticle.Play();
            switchModeParticle.Play();
            doubleJump = true;
        }


        // Arms a 1.45-unit lift on each jetpack flap until a mode change clears it.
        if (c.tag == "FlappyTeleport") { //if teleport up, flappy teleport turned on
            if (moveParticle.isStopped)
                moveParticle.Play();
            switchModeParticle.Play();
            flappyTeleport = true;
        }


        if (c.tag == "BoardSlowMo") { //if slow motion, slowMo turned on
            slowMo = true;
        }


        if (c.tag == "BoardSpeedUp") { //if speed up, speed up turned on
            // Only arms the boost; the next press in board or jetpack mode starts SpeedUpEnum.
            SpeedUp = true;
        }


        // Arms a slowdown that the next press in board or jetpack mode applies through
        // SpeedDownEnum.
        if (c.tag == "BoardSpeedDown") { //if speed down, speed down turned on
            SpeedDownOnce = false;
            if (!SpeedDown) {
                SpeedDown = true;
            }
        }


        if (c.tag == "BoardTeleportUp") { //if board teleport up, turns teleport boolean on
            // Stays armed until a press spends it or a BoardTeleUpFalse zone clears it.
            boardTeleportUp = true;
        }


        if (c.tag == "BoardTeleUpFalse") {
            boardTeleportUp = false;
        }


        if (c.tag == "TeleportUp") {
            // Unlike the board teleport, these portals move the player at once without a press.
            TeleportUp();
        }


        if (c.tag == "TeleportDown") {
            TeleportDown();
        }


        if (c.tag == "Boost") {
            // Launches at once without a press; DownBoost does the same toward the ground.
            StartCoroutine(BoostEnum());
        }


        if (c.tag == "DownBoost") {
            StartCoroutine(DownBoostEnum());
        }


        if (c.tag == "SlowMoBoolFalse") {
            slowMo = false;
        }


        if (c.tag == "BoardSpeedUpFalse") {
            SpeedUp = false;
        }


        if (c.tag == "BoardSpeedDownFalse") {
            // Disarms a pending slowdown.
            SpeedDownOnce = true;
            SpeedDown = false;
        }


        if (c.tag == "SecretKey") {
            // Both key zones only play effects here; the secret flags that GameOverEndless saves
            // are not set in this class.
            switchModeParticle.Play();
            AUDIOgameObject.GetComponent<PlayAudioDash>().PlayPowerUp();
        }


        if (c.tag == "DemonSecretKey") {
            switchModeParticle.Play();
            AUDIOgameObject.GetComponent<PlayAudioDash>().PlayPowerUp();
        }


        // Mode zones call the mode functions, which reset the previous mode's state; the running
        // particles are restarted if a death or press had stopped them.
        if (c.tag == "NormalMode") { //normal mode tag, switches to normal with reset variables
            normalFunc();
        }


        if (c.tag == "FlappyMode") { //flappy mode tag, switches to flappy with reset variables
            flappyFunc();
            if (moveParticle.isStopped)
                moveParticle.Play();
        }


        if (c.tag == "BoardMode") { //board mode tag, switches to board with reset variables
            boardFunc();
            if (moveParticle.isStopped)
                moveParticle.Play();
        }


        if (c.tag == "SpaceshipMode") { //spaceship mode tag, switches to spaceship with reset
            spaceshipFunc();
            if (moveParticle.isStopped)
                moveParticle.Play();
        }


        // Endless death: input is blocked and a spaceship is sent downward, and GameOverEndless
        // then saves wave records and ends the run instead of reloading the scene.
        if (c.tag == "EndlessRespawn" && !isDead) { //if respawn, game is over, turns off and calculates points
            playBool = true;
            if (spaceshipMode)
            gravity = -12;

            if (!isDead) {
                isDead = true;
                // An ad is shown only on a death in the sixth scene load, the one where Awake
                // initialized ads, and the count then starts over.
                if (counter == 6) {
                    Advertisement.Show();
                    counter = 0;
                }
                StartCoroutine(GameOverEndless());
                moveParticle.Stop();
            }
        }



        // Level death, ignored in practice. GameOver is started first and runs up to its first
        // wait at once, so its effect and slow motion begin before the records below are checked.
        if (c.tag == "Respawn" && !inPractice && !isDead) { //if respawn, game is over, turns off and calculates points
            isDead = true;
            playBool = true;
            StartCoroutine(GameOver());
            moveParticle.Stop();
            if (counter == 6) {
                Advertisement.Show();
                counter = 0;
            }

            // Each level flag that is set compares the percent reached with the saved best (0 when
            // the key is absent) and, if higher, saves it and shows the NEWBEST prefab on the main
            // canvas; e.g. best 40 and reached 55 saves 55.
            if (Level1Script.Level1Bool && ProgressBarScript.percentComplete > PlayerPrefs.GetInt("Level1Percentage")) {
                PlayerPrefs.SetInt("Level1Percentage", ProgressBarScript.percentComplete);
                GameObject prefab = Resources.Load("NEWBEST") as GameObject;
                GameObject Canvasprefab = Instantiate(prefab, Vector3.zero, transform.rotation);
                Canvasprefab.transform.SetParent(MAINCANVASgameObject.transform, false);
            }

            if (Level2Script.Level2Bool && ProgressBarScript.percentComplete > PlayerPrefs.GetInt("Level2Percentage")) {
                PlayerPrefs.SetInt("Level2Percentage", ProgressBarScript.percentComplete);
                GameObject prefab = Resources.Load("NEWBEST") as GameObject;
                GameObject Canvasprefab = Instantiate(prefab, Vector3.zero, transform.rotation);
                Canvasprefab.transform.SetParent(MAINCANVASgameObject.transform, false);
            }

            if (Level3Script.Level3Bool && ProgressBarScript.percentComplete > PlayerPrefs.GetInt("Level3Percentage")) {
                PlayerPrefs.SetInt("Level3Percentage", ProgressBarScript.percentComplete);
                GameObject prefab = Resources.Load("NEWBEST") as GameObject;
                GameObject Canvasprefab = Instantiate(prefab, Vector3.zero, transform.rotation);
                Canvasprefab.transform.SetParent(MAINCANVASgameObject.transform, false);
            }

            if (Level4Script.Level4Bool && ProgressBarScript.percentComplete > PlayerPrefs.GetInt("Level4Percentage")) {
                PlayerPrefs.SetInt("Level4Percentage", ProgressBarScript.percentComplete);
                GameObject prefab = Resources.Load("NEWBEST") as GameObject;
                GameObject Canvasprefab = Instantiate(prefab, Vector3.zero, transform.rotation);
                Canvasprefab.transform.SetParent(MAINCANVASgameObject.transform, false);
            }

            if (Level5Script.Level5Bool && ProgressBarScript.percentComplete > PlayerPrefs.GetInt("Level5Percentage")) {
                PlayerPrefs.SetInt("Level5Percentage", ProgressBarScript.percentComplete);
                GameObject prefab = Resources.Load("NEWBEST") as GameObject;
                GameObject Canvasprefab = Instantiate(prefab, Vector3.zero, transform.rotation);
                Canvasprefab.transform.SetParent(MAINCANVASgameObject.transform, false);
            }

            if (Level6Script.Level6Bool && ProgressBarScript.percentComplete > PlayerPrefs.GetInt("Level6Percentage")) {
                PlayerPrefs.SetInt("Level6Percentage", ProgressBarScript.percentComplete);
                GameObject prefab = Resources.Load("NEWBEST") as GameObject;
                GameObject Canvasprefab = Instantiate(prefab, Vector3.zero, transform.rotation);
                Canvasprefab.transform.SetParent(MAINCANVASgameObject.transform, false);
            }

            if (Level11Script.Level11Bool && ProgressBarScript.percentComplete > PlayerPrefs.GetInt("Level11Percentage")) {
                PlayerPrefs.SetInt("Level11Percentage", ProgressBarScript.percentComplete);
                GameObject prefab = Resources.Load("NEWBEST") as GameObject;
                GameObject Canvasprefab = Instantiate(prefab, Vector3.zero, transform.rotation);
                Canvasprefab.transform.SetParent(MAINCANVASgameObject.transform, false);
            }

            if (Level12Script.Level12Bool && ProgressBarScript.percentComplete > PlayerPrefs.GetInt("Level12Percentage")) {
                PlayerPrefs.SetInt("Level12Percentage", ProgressBarScript.percentComplete);
                GameObject prefab = Resources.Load("NEWBEST") as GameObject;
                GameObject Canvasprefab = Instantiate(prefab, Vector3.zero, transform.rotation);
                Canvasprefab.transform.SetParent(MAINCANVASgameObject.transform, false);
            }

            if (Level13Script.Level13Bool && ProgressBarScript.percentComplete > PlayerPrefs.GetInt("Level13Percentage")) {
                PlayerPrefs.SetInt("Level13Percentage", ProgressBarScript.percentComplete);
                GameObject prefab = Resources.Load("NEWBEST") as GameObject;
                GameObject Canvasprefab = Instantiate(prefab, Vector3.zero, transform.rotation);
                Canvasprefab.transform.SetParent(MAINCANVASgameObject.transform, false);
            }

            if (Level14Script.Level14Bool && ProgressBarScript.percentComplete > PlayerPrefs.GetInt("Level14Percentage")) {
                PlayerPrefs.SetInt("Level14Percentage", ProgressBarScript.percentComplete);
                GameObject prefab = Resources.Load("NEWBEST") as GameObject;
                GameObject Canvasprefab = Instantiate(prefab, Vector3.zero, transform.rotation);
                Canvasprefab.transform.SetParent(MAINCANVASgameObject.transform, false);
            }

            if (Level16Script.Level16Bool && ProgressBarScript.percentComplete > PlayerPrefs.GetInt("Level16Percentage")) {
                PlayerPrefs.SetInt("Level16Percentage", ProgressBarScript.percentComplete);
                GameObject prefab = Resources.Load("NEWBEST") as GameObject;
                GameObject Canvasprefab = Instantiate(prefab, Vector3.zero, transform.rotation);
                Canvasprefab.transform.SetParent(MAINCANVASgameObject.transform, false);
            }
        }


        // Level complete: input is blocked, victory music replaces the track and the main canvas
        // is removed.
        if (c.tag == "EndLevel") { //if end of level, end game and play victory music
            playBool = true;
            AUDIOgameObject.GetComponent<VictoryMusic>().PlayVictorySongFunc();
            audioSource.Stop();
            Destroy(MAINCANVASgameObject);
            moveParticle.Stop();
            // With currentSpeed 0 the target velocity in Update is 0, so SmoothDamp slows the run
            // to a stop.
            currentSpeed = 0f;
            jumpok = false;
            flapok = false;
            
        }
    }

    /// <summary>
    /// Press handler, public so it can be wired to a UI event, and ignored while playBool is set.
    /// The mode flags choose the action, and armed power-ups such as teleports, speed up and speed
    /// down are spent on the press.
    /// </summary>
    public void PointerDown(){

        if (playBool == false) { //if not dead
            
            if (flappyMode == true && canFlap == true) { //if flappy mode and can flap then animate and add force to up direction
                switchPowersAnim.Play("Jetpack");
                flapok = true;
                // Only one flap per press; PointerUp sets canFlap again.
                canFlap = false;

                if (flappyTeleport == true) { //if flappyTeleport turned on
                    Vector3 tempPos = transform.position;
                    // The lift moves the position directly, so vertical velocity from the flap is
                    // kept.
                    tempPos.y = tempPos.y + 1.45f;
                    transform.position = tempPos;
                    powerUpAnim.Play();
                }

                if (SpeedUp == true && SpeedUpOnce == false) { //if speedup levels turned on
                    // Marks the controller as grounded, so collisions.below checks that run before
                    // the controller next sets it treat the player as on the ground; in Update
                    // that zeroes vertical velocity.
                    controller.collisions.below = true;
                    StartCoroutine(SpeedUpEnum());
                }

                if (SpeedDown == true) { //if speed down turned on
                    // SpeedDownEnum clears SpeedDown as it starts, so one zone gives one slowdown.
                    StartCoroutine(SpeedDownEnum());
                }

                if (boardTeleportUp == true) {
                    controller.collisions.below = true;
                    BoardTeleportUpFunc();
                }
            }

            // Pressing in normal mode slows from 5 to 0.5 until PointerUp restores it; on ice the
            // press does nothing.
            if (normalMode == true && onIce == false) { //if state is normal then slow down
                currentSpeed = .5f;
                moveParticle.Stop();
            }

            if (spaceshipMode == true) { //if spaceship mode then go up
                switchPowersAnim.Play("WaveUp");
                // Update uses this as the climb speed until PointerUp sets -12.
                gravity = 12f;
            }

            if (boardMode == true) { //if hover play board animation
                

                // Saved values 0 to 4 pick BoardAnim02 to BoardAnim06; any other value plays no
                // board animation.
                if (PlayerPrefs.GetInt("CurrentHoverboardAnimation") == 0) {
                    boardAnim.Play("BoardAnim02");
                } else if (PlayerPrefs.GetInt("CurrentHoverboardAnimation") == 1) {
                    boardAnim.Play("BoardAnim03");
                } else if (PlayerPrefs.GetInt("CurrentHoverboardAnimation") == 2) {
                    boardAnim.Play("BoardAnim04");
                } else if (PlayerPrefs.GetInt("CurrentHoverboardAnimation") == 3) {
                    boardAnim.Play("BoardAnim05");
                } else if (PlayerPrefs.GetInt("CurrentHoverboardAnimation") == 4) {
                    boardAnim.Play("BoardAnim06");
                }

                if (slowMo == true && slowMoOnce == false) { //if Slow Mo bool true, then slow mo once code can run
                    // The forced ground flag lets the slowed jump launch even in the air.
                    controller.collisions.below = true;
                    StartCoroutine(BoardSlowMoEnum());
                }

                if (SpeedUp == true && SpeedUpOnce == false) { //if Speed Up bool true, then speed up once code can run
                    controller.collisions.below = true;
                    StartCoroutine(SpeedUpEnum());
                }

                if (SpeedDown == true) { //if Speed Down bool true, then speed down code can run
                    StartCoroutine(SpeedDownEnum());
                }

                if (boardTeleportUp == true) {
                    controller.collisions.below = true;
                    BoardTeleportUpFunc();
                }

                // Traced: a press on the ground sets jumps to 1 and jumps; a press in the air with
                // doubleJump armed sees 1 < 2, forces the jump and makes jumps 2; a third press in
                // the air sees 2 < 2 fail and only raises jumps to 3.
                if (controller.collisions.below) {
                    jumps = 1;
                }
                jumpok = true;
                if (doubleJump == true && !controller.collisions.below) { //if doubleJump == true, doubleJump

                    // jumps starts at 2, so an airborne press before any grounded press gives no
                    // extra jump.
                    if (jumps < maxJumps) {
                        controller.collisions.below = true;
                        powerUpAnim.Play();
                    }

                    jumps++;
                }
            }
        }
    }


    /// <summary>
    /// Release handler: ends the spaceship climb, re-allows flapping, restores normal-mode speed
    /// and stops repeated board jumps.
    /// </summary>
    public void PointerUp(){

        if (spaceshipMode == true && playBool == false){ //if pointer up and spaceship mode then go down
            switchPowersAnim.Play("WaveDown");
            gravity = -12;
        }

        if (flappyMode == true) { //if flappy mode, allow flapping again
            canFlap = true;
        }

        // Particles restart only while alive, but the speed is restored either way.
        if (normalMode == true) { //if normal mode, sets speed back to move speed
            if (!isDead){
                moveParticle.Play();

            }
            currentSpeed = moveSpeed;
        }

        if (boardMode == true) { //if board mode, lets go and sets jump to false
            jumpok = false;
        }

    }

    /// <summary>
    /// Slows the next board jump: timeToJumpApex 5 with jumpHeight 1.75 gives gravity -3.5 / 25 =
    /// -0.14 and jump velocity 0.7, so the player barely falls. After 0.3 s plus 0.5 s it restores
    /// 0.35 (gravity ≈ -28.6, jump velocity 10) and clears slowMo, spending the power-up.
    /// </summary>
    IEnumerator BoardSlowMoEnum() { //set slowMo once to true, play animation, slow down the jump for a moment, then go back to normal
        slowMoOnce = true;
        powerUpAnim.Play();
        timeToJumpApex = 5f;
        gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
        jumpVelocity = Mathf.Abs(gravity) * timeToJumpApex;

        yield return new WaitForSeconds(.3f);
        boardAnim.Play("BoardAnim01");
        yield return new WaitForSeconds(.5f);
        slowMoOnce = false;
        slowMo = false;
        timeToJumpApex = 0.35f;
        gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
        jumpVelocity = Mathf.Abs(gravity) * timeToJumpApex;

    }

    /// <summary>
    /// Zone-started speed boost: restores board jump values (gravity ≈ -28.6, jump velocity 10)
    /// whatever the mode, raises characterSpeed for 0.3 s and then clears SpeedUp and puts the step
    /// speed back.
    /// </summary>
    IEnumerator BoostForwardEnum() {
        switchPowersAnim.Play("BatteryFix");
        SpeedUpOnce = true;
        powerUpAnim.Play();
        jumpHeight = 1.75f; //reset gravity
        timeToJumpApex = 0.35f;
        gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
        jumpVelocity = Mathf.Abs(gravity) * timeToJumpApex;

        if (speed01bool == true && speed02bool == true && speed03bool == true) {
            characterSpeed = 2.5f;
        }
        else {
            characterSpeed = 3.0f;
        }
        boardAnim.Play("BoardSpeedAnim");
        yield return new WaitForSeconds(.3f); //wait a bit and reset variables
        SpeedUpOnce = false;
        SpeedUp = false;
        timeToJumpApex = 0.35f;
        gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
        jumpVelocity = Mathf.Abs(gravity) * timeToJumpApex;
        // Restores characterSpeed from the active step flag, e.g. 2 after a SpeedUp2 zone.
        if (speed01bool == true) {
            characterSpeed = 1f;
        }
        else if (speed02bool == true) {
            characterSpeed = 1.5f;
        }
        else if (speed03bool == true) {
            characterSpeed = 2.0f;
        }
        else if (speed04bool == true) {
            characterSpeed = 2.3f;
        }

        // If the player died during the wait, speed stays 0 instead of being restored.
        if (isDead)
        characterSpeed = 0f;
    }

    /// <summary>
    /// Press-started speed boost: timeToJumpApex 1.5 weakens gravity (with board jumpHeight 1.75,
    /// -3.5 / 2.25 ≈ -1.56 and jump velocity ≈ 2.3), so the player floats while characterSpeed is
    /// raised. After 0.2 s timeToJumpApex goes back to 0.35 and the step speed returns; jumpHeight
    /// is not reset.
    /// </summary>
    IEnumerator SpeedUpEnum() {
        switchPowersAnim.Play("BatteryFix");
        SpeedUpOnce = true;
        powerUpAnim.Play();
        timeToJumpApex = 1.5f;
        gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
        jumpVelocity = Mathf.Abs(gravity) * timeToJumpApex;

        if (speed01bool == true && speed02bool == true && speed03bool == true) {
            characterSpeed = 2.2f;
        }
        else {
            characterSpeed = 2.7f;
        }
        boardAnim.Play("BoardSpeedAnim");
        yield return new WaitForSeconds(.2f);
        SpeedUpOnce = false;
        SpeedUp = false;
        timeToJumpApex = 0.35f;
        gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
        jumpVelocity = Mathf.Abs(gravity) * timeToJumpApex;
        if (speed01bool == true) {
            characterSpeed = 1f;
        }
        else if (speed02bool == true) {
            characterSpeed = 1.5f;
        }
        else if (speed03bool == true) {
            characterSpeed = 2.0f;
        }
        else if (speed04bool == true) {
            characterSpeed = 2.3f;
        }
        if (isDead)
        characterSpeed = 0f;
    }

    /// <summary>
    /// characterSpeed -0.6 makes the target horizontal velocity -0.6 × 5 = -3, so the player is
    /// pushed backward for 0.3 s before the step speed returns.
    /// </summary>
    IEnumerator SpeedDownEnum() {
        SpeedDownOnce = true;
        SpeedDown = false;
        switchPowersAnim.Play("BatteryFix");
        powerUpAnim.Play();
        characterSpeed = -0.6f;
        boardAnim.Play("BoardSpeedDownAnim");
        yield return new WaitForSeconds(.3f);

        if (speed01bool == true) {
            characterSpeed = 1f;
        }
        else if (speed02bool == true) {
            characterSpeed = 1.5f;
        }
        else if (speed03bool == true) {
            characterSpeed = 2.0f;
        }
        else if (speed04bool == true) {
            characterSpeed = 2.3f;
        }
        if (isDead)
        characterSpeed = 0f;
        // SpeedDownOnce stays set for another 1.5 s after the speed is back.
        yield return new WaitForSeconds(1.5f);
        SpeedDownOnce = false;

    }

    /// <summary>
    /// Lifts the player 1.5 units and disarms, so each BoardTeleportUp zone gives one lift.
    /// </summary>
    public void BoardTeleportUpFunc() {

        powerUpAnim.Play();
        boardTeleportUp = false;
        Vector3 tempPos = transform.position;
        tempPos.y = tempPos.y + 1.5f;
        transform.position = tempPos;
    }

    /// <summary>
    /// Forces a high launch: jumpHeight 8 and timeToJumpApex 0.9 give gravity -16 / 0.81 ≈ -19.8
    /// and jump velocity ≈ 17.8, and the forced ground flag with jumpok set makes Update apply it.
    /// After 0.025 s board values are restored (gravity ≈ -28.6, jump velocity 10) whatever the
    /// mode, and jumpok is cleared so the launch does not repeat.
    /// </summary>
    IEnumerator BoostEnum() {
        powerUpAnim.Play();
        switchPowersAnim.Play("slowMoCharAnim");
        jumpHeight = 8f;
        timeToJumpApex = 0.9f;
        gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
        jumpVelocity = Mathf.Abs(gravity) * timeToJumpApex;

        controller.collisions.below = true;
        jumpok = true;
        yield return new WaitForSeconds(.025f);
        jumpHeight = 1.75f;
        timeToJumpApex = 0.35f;
        gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
        jumpVelocity = Mathf.Abs(gravity) * timeToJumpApex;
        controller.collisions.below = false;
        jumpok = false;
    }

    /// <summary>
    /// Same as BoostEnum but with jump velocity ≈ -17.8, so the forced "jump" drives the player
    /// downward; values are restored after 0.01 s.
    /// </summary>
    IEnumerator DownBoostEnum(){
        
        powerUpAnim.Play();
        switchPowersAnim.Play("slowMoCharAnim2");
        jumpHeight = 8f;
        timeToJumpApex = 0.9f;
        gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
        jumpVelocity = -Mathf.Abs(gravity) * timeToJumpApex;


        controller.collisions.below = true;
        jumpok = true;
        yield return new WaitForSeconds(.01f);
        jumpHeight = 1.75f;
        timeToJumpApex = 0.35f;
        gravity = -(2 * jumpHeight) / Mathf.Pow(timeToJumpApex, 2);
        jumpVelocity = Mathf.Abs(gravity) * timeToJumpApex;
        controller.collisions.below = false;
        jumpok = false;
    }


/// <summary>
/// Freezes input for one second after leaving the screen and sends a spaceship into its dive.
/// </summary>
IEnumerator OffscreenEnum()
    {

        if (spaceshipMode == true){ //if spaceship mode then go down
            switchPowersAnim.Play("WaveDown");
            gravity = -12;
        }

        // playBool blocks PointerDown and offscreenBool blocks a pending flap in Update; both are
        // cleared after one second.
        playBool = true; //freeze gameobject
        offscreenBool = true;
        yield return new WaitForSeconds (1f);
        playBool = false;
        offscreenBool = false;
    }

    /// <summary>
    /// Moves the player 4 units up in one step, keeping its velocity.
    /// </summary>
    public void TeleportUp() {
        Vector3 tempPos = transform.position;
        tempPos.y = tempPos.y + 4f;
        transform.position = tempPos;
        powerUpAnim.Play();
        switchPowersAnim.Play("portalCharAnim");
    }

    /// <summary>
    /// Moves the player 4 units down in one step, keeping its velocity.
    /// </summary>
    public void TeleportDown() {
        Vector3 tempPos = transform.position;
        tempPos.y = tempPos.y - 4f;
        transform.position = tempPos;
        powerUpAnim.Play();
    }

    /// <summary>
    /// Endless death sequence: spawns the chosen effect, saves wave records for the active level,
    /// runs slow motion, then destroys the level objects and shows the endless result prefab.
    /// </summary>
    IEnumerator GameOverEndless() {

        // Values 1, 8 and 10 parent their effect to the main canvas and the others to the player;
        // with worldPositionStays false, Vector3.zero becomes the parent's local origin.
        if (PlayerPrefs.GetInt("CurrentDeathSound") == 0){
            GameObject deathParticlePrefab = Instantiate (deathParticle, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 1){
            GameObject deathParticlePrefab = Instantiate (deathParticle2, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(MAINCANVASgameObject.transform, false);    
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 2){
            GameObject deathParticlePrefab = Instantiate (deathParticle3, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);  
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 3){
            GameObject deathParticlePrefab = Instantiate (deathParticle4, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 4){
            GameObject deathParticlePrefab = Instantiate (deathParticle5, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 5){
            GameObject deathParticlePrefab = Instantiate (deathParticle6, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 6){
            GameObject deathParticlePrefab = Instantiate (deathParticle7, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 7){
            GameObject deathParticlePrefab = Instantiate (deathParticle8, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 8){
            GameObject deathParticlePrefab = Instantiate (deathParticle9, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(MAINCANVASgameObject.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 9){
            GameObject deathParticlePrefab = Instantiate (deathParticle10, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 10){
            GameObject deathParticlePrefab = Instantiate (deathParticle11, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(MAINCANVASgameObject.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 11){
            GameObject deathParticlePrefab = Instantiate (deathParticle12, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        // Reaching wave 5, 10 and 15 (waveFloat above 4, 9 and 14) unlocks the level's three wave
        // flags once; the best wave is stored whenever it is beaten.
        if (Level7Script.Level7Bool == true) {
            if (WaveCounter.waveFloat > 4 && PlayerPrefs.GetInt("Level7wave1") == 0) {
                PlayerPrefs.SetInt("Level7wave1", 1);
            }

            if (WaveCounter.waveFloat > 9 && PlayerPrefs.GetInt("Level7wave2") == 0) {
                PlayerPrefs.SetInt("Level7wave2", 1);
            }

            if (WaveCounter.waveFloat > 14 && PlayerPrefs.GetInt("Level7wave3") == 0) {
                PlayerPrefs.SetInt("Level7wave3", 1);
            }

            // PlayerPrefs returns 0 for a missing key, so the first run always stores its wave
            // count.
            if (WaveCounter.waveFloat > PlayerPrefs.GetInt("Level7wavebest")) {
                PlayerPrefs.SetInt("Level7wavebest", WaveCounter.waveFloat);
            }

            if (secretKeyBool == true) {
                PlayerPrefs.SetInt("Level7Secret", 1);
            }
            if (secretDemonKeyBool == true) {
                PlayerPrefs.SetInt("Level7DemonSecret", 1);
            }
            }

            if (Level8Script.Level8Bool == true) {
                if (WaveCounterLv8.waveFloat > 4 && PlayerPrefs.GetInt("Level8wave1") == 0) {
                    PlayerPrefs.SetInt("Level8wave1", 1);
                }

                if (WaveCounterLv8.waveFloat > 9 && PlayerPrefs.GetInt("Level8wave2") == 0) {
                    PlayerPrefs.SetInt("Level8wave2", 1);
                }

                if (WaveCounterLv8.waveFloat > 14 && PlayerPrefs.GetInt("Level8wave3") == 0) {
                    PlayerPrefs.SetInt("Level8wave3", 1);
                }

                if (WaveCounterLv8.waveFloat > PlayerPrefs.GetInt("Level8wavebest")) {
                    PlayerPrefs.SetInt("Level8wavebest", WaveCounterLv8.waveFloat);
                }

                if (secretKeyBool == true) {
                    PlayerPrefs.SetInt("Level8Secret", 1);
                }
                if (secretDemonKeyBool == true) {
                    PlayerPrefs.SetInt("Level8DemonSecret", 1);
                }
            }

            if (Level9Script.Level9Bool == true) {
                if (WaveCounterLv9.waveFloat > 4 && PlayerPrefs.GetInt("Level9wave1") == 0) {
                    PlayerPrefs.SetInt("Level9wave1", 1);
                }

                if (WaveCounterLv9.waveFloat > 9 && PlayerPrefs.GetInt("Level9wave2") == 0) {
                    PlayerPrefs.SetInt("Level9wave2", 1);
                }

                if (WaveCounterLv9.waveFloat > 14 && PlayerPrefs.GetInt("Level9wave3") == 0) {
                    PlayerPrefs.SetInt("Level9wave3", 1);
                }

                if (WaveCounterLv9.waveFloat > PlayerPrefs.GetInt("Level9wavebest")) {
                    PlayerPrefs.SetInt("Level9wavebest", WaveCounterLv9.waveFloat);
                }

                if (secretKeyBool == true) {
                    PlayerPrefs.SetInt("Level9Secret", 1);
                }
                if (secretDemonKeyBool == true) {
                    PlayerPrefs.SetInt("Level9DemonSecret", 1);
                }
            }

            if (Level10Script.Level10Bool == true) {
                if (WaveCounterLv10.waveFloat > 4 && PlayerPrefs.GetInt("Level10wave1") == 0) {
                    PlayerPrefs.SetInt("Level10wave1", 1);
                }

                if (WaveCounterLv10.waveFloat > 9 && PlayerPrefs.GetInt("Level10wave2") == 0) {
                    PlayerPrefs.SetInt("Level10wave2", 1);
                }

                if (WaveCounterLv10.waveFloat > 14 && PlayerPrefs.GetInt("Level10wave3") == 0) {
                    PlayerPrefs.SetInt("Level10wave3", 1);
                }

                if (WaveCounterLv10.waveFloat > PlayerPrefs.GetInt("Level10wavebest")) {
                    PlayerPrefs.SetInt("Level10wavebest", WaveCounterLv10.waveFloat);
                }

                if (secretKeyBool == true) {
                    PlayerPrefs.SetInt("Level10Secret", 1);
                }
                if (secretDemonKeyBool == true) {
                    PlayerPrefs.SetInt("Level10DemonSecret", 1);
                }
            }

            if (Level15Script.Level15Bool == true) {
                if (WaveCounterLv15.waveFloat > 4 && PlayerPrefs.GetInt("Level15wave1") == 0) {
                    PlayerPrefs.SetInt("Level15wave1", 1);
                }

                if (WaveCounterLv15.waveFloat > 9 && PlayerPrefs.GetInt("Level15wave2") == 0) {
                    PlayerPrefs.SetInt("Level15wave2", 1);
                }

                if (WaveCounterLv15.waveFloat > 14 && PlayerPrefs.GetInt("Level15wave3") == 0) {
                    PlayerPrefs.SetInt("Level15wave3", 1);
                }

                if (WaveCounterLv15.waveFloat > PlayerPrefs.GetInt("Level15wavebest")) {
                    PlayerPrefs.SetInt("Level15wavebest", WaveCounterLv15.waveFloat);
                }

                if (secretKeyBool == true) {
                    PlayerPrefs.SetInt("Level15Secret", 1);
                }
                if (secretDemonKeyBool == true) {
                    PlayerPrefs.SetInt("Level15DemonSecret", 1);
                }
            }

            // Half-speed time for the death moment; WaitForSeconds uses scaled time, so the 0.75 s
            // wait below lasts 1.5 real seconds.
            Time.timeScale = 0.5f;
            AUDIOgameObject.GetComponent<PlayAudioDash>().PlayDeathSound();
            MUSICgameObject.GetComponent<MusicOff>().MusicTurnOff();
            characterSpeed = 0f;
            yield return new WaitForSeconds (.75f);
            CameraAnim.Play("CameraFix");
            if (Level9Script.Level9Bool) {
              BottomCollideAnim.Play("BottomCollideAnimOut");
        }
            if (Level15Script.Level15Bool) {
              topCollideAnim.Play("TopCollideAnimOut");
              BottomCollideAnim.Play("BottomCollideAnimOut");
        }
            AUDIOgameObject.GetComponent<VictoryMusic>().PlayVictorySongFunc();
            audioSource.Stop();
            Destroy (SPAWNgameObject);
            Destroy(WAVETEXTgameObject);
            Destroy(LEVELSCRIPTgameObject);
            Destroy (MAINCANVASgameObject);
            Destroy (POOLgameObject);
            // Time.timeScale is global and survives scene changes, so it is restored before the
            // result screen appears.
            Time.timeScale = 1f;
            GameObject prefab = Resources.Load("LevelCompleteEndless") as GameObject;
            // The result prefab is placed at a fixed world position.
            Instantiate (prefab, new Vector3 (0.26f, 1.79f, 0), transform.rotation);
    }

    /// <summary>
    /// Level death sequence: spawns the chosen effect, runs slow motion, then clears isDead and
    /// reloads the current scene, which runs Awake again to reset all state.
    /// </summary>
    IEnumerator GameOver() {

        // Recording stops only when the saved "recordgame" setting is 1.
        if (PlayerPrefs.GetInt("recordgame") == 1) {
            Everyplay.StopRecording();
        }

        // Same effect choice as GameOverEndless: values 1, 8 and 10 parent to the main canvas, the
        // rest to the player, and any value outside 0 to 11 spawns nothing.
        if (PlayerPrefs.GetInt("CurrentDeathSound") == 0) {
            GameObject deathParticlePrefab = Instantiate(deathParticle, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 1) {
            GameObject deathParticlePrefab = Instantiate(deathParticle2, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(MAINCANVASgameObject.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 2) {
            GameObject deathParticlePrefab = Instantiate(deathParticle3, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 3) {
            GameObject deathParticlePrefab = Instantiate(deathParticle4, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 4) {
            GameObject deathParticlePrefab = Instantiate(deathParticle5, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 5) {
            GameObject deathParticlePrefab = Instantiate(deathParticle6, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 6) {
            GameObject deathParticlePrefab = Instantiate(deathParticle7, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 7) {
            GameObject deathParticlePrefab = Instantiate(deathParticle8, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 8) {
            GameObject deathParticlePrefab = Instantiate(deathParticle9, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(MAINCANVASgameObject.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 9) {
            GameObject deathParticlePrefab = Instantiate(deathParticle10, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 10) {
            GameObject deathParticlePrefab = Instantiate(deathParticle11, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(MAINCANVASgameObject.transform, false);
        }

        if (PlayerPrefs.GetInt("CurrentDeathSound") == 11) {
            GameObject deathParticlePrefab = Instantiate(deathParticle12, Vector3.zero, transform.rotation);
            deathParticlePrefab.transform.SetParent(player.transform, false);
        }

        // Half-speed time makes the 0.6 s wait below last 1.2 real seconds.
        Time.timeScale = 0.5f;
        AUDIOgameObject.GetComponent<PlayAudioDash>().PlayDeathSound();
        MUSICgameObject.GetComponent<MusicOff>().MusicTurnOff();
        characterSpeed = 0f;
        yield return new WaitForSeconds (.6f);
        Time.timeScale = 1f;
        // Time scale and isDead are reset before the reload, since statics and the time scale
        // carry into the new scene.
        isDead = false;
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
}
