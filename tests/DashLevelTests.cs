/*
 * Drives whole dash levels through the test engine and checks what the player, camera, audio,
 * canvas and saved preferences show afterwards. BuildLevel assembles the scene objects and wires
 * them into DashPlayer. LoadLevel1 runs that build from a sceneLoaded handler and adds spikes, so
 * a reload during a test builds the level again, and Current then reads the fresh objects back
 * from the scene. Touch puts a tagged trigger where the player stands to drive mode, speed and
 * portal changes. The tests set PlayerPrefs and static flags before building or loading, advance
 * time with World.Run and Engine.Frame, and assert on what changed.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class DashLevelTests
{
    /// <summary>What the test reads back from a built dash-level scene.</summary>
    internal class Lv
    {
        public DashPlayer dash;
        public GameObject player, canvas, practice, gradient, background, bar;
        public AudioSource music, sfx;
        public Animation powers, jetpack;
        public ParticleSystem move;
        public Transform cam;
        public Text percent, tries;
        public Slider slider;
    }

    /// <summary>
    /// Adds a child object under the parent with an Animation that knows the given clips. With no
    /// clip names it gets a single "Default" clip, as the jetpack and power-up animations do.
    /// </summary>
    static Animation Anim(string name, GameObject parent, params string[] clips)
    {
        return World.Anim(World.Go(name, parent), clips.Length == 0 ? new[] { "Default" } : clips);
    }

    /// <summary>
    /// A dash level as its scene holds it: a floor (layer 8) with the player on it (DashPlayer,
    /// Controller2D, BoxCollider2D, trail), the camera, the music and audio objects, the main canvas
    /// with its progress bar and tries counter, the practice object and the backgrounds.
    /// </summary>
    internal static Lv BuildLevel()
    {
        Lv lv = new Lv();
        GameObject floor = World.Go("Floor");
        floor.layer = 8;
        floor.transform.position = new Vector3(0, -0.5f, 0);
        // The floor's centre at y -0.5 and its height of 1 put its top at y 0, and the mode tests
        // expect the player to rest at about y 0.5 on it. The 2000 width keeps ground under every
        // run here, including the far spikes at x 1500.
        floor.AddComponent<BoxCollider2D>().size = new Vector2(2000, 1);

        lv.cam = World.Add<CameraFollow>("Main Camera").transform;

        GameObject music = World.Go("Music");
        lv.music = music.AddComponent<AudioSource>();
        music.AddComponent<MusicOff>().musicPlayer = lv.music;
        PracticeMusic pm = music.AddComponent<PracticeMusic>();
        // Six clips are named song0 to song5: song0 is the level music and song1 to song5 are the
        // five practice songs. J25, with CurrentPracticeSong 3, therefore expects song4, the clip
        // in practice04.
        AudioClip[] songs = World.Clips(6, "song");
        pm.originalMusic = songs[0];
        pm.practice01 = songs[1]; pm.practice02 = songs[2]; pm.practice03 = songs[3]; pm.practice04 = songs[4]; pm.practice05 = songs[5];

        GameObject audio = World.Go("Audio");
        lv.sfx = audio.AddComponent<AudioSource>();
        PlayAudioDash pad = audio.AddComponent<PlayAudioDash>();
        // Twelve death clips are made, but only death0 to death5 are wired. J24, with
        // CurrentDeathSound 2, expects death2, which is deathSound03.
        AudioClip[] deaths = World.Clips(12, "death");
        pad.deathSound01 = deaths[0]; pad.deathSound02 = deaths[1]; pad.deathSound03 = deaths[2];
        pad.deathSound04 = deaths[3]; pad.deathSound05 = deaths[4]; pad.deathSound06 = deaths[5];
        pad.powerupSound = new AudioClip("powerup");
        audio.AddComponent<VictoryMusic>().victory01 = new AudioClip("victory");

        lv.canvas = World.Go("MainCanvas");
        lv.canvas.tag = "MainCanvas";
        ProgressBarScript pbs = lv.canvas.AddComponent<ProgressBarScript>();
        lv.bar = World.Go("ProgressBar", lv.canvas);
        pbs.thisObject = lv.bar;
        // The same Slider and Text go into both ProgressBarScript and Lv, so the tests read
        // exactly what the script writes.
        pbs.slider = lv.slider = lv.bar.AddComponent<Slider>();
        pbs.txt = lv.percent = World.Add<Text>("Percent", lv.bar);
        lv.tries = World.Add<Text>("Attempt", lv.canvas);
        lv.tries.gameObject.AddComponent<TriesCounter>();

        lv.practice = World.Go("Practice");
        // Practice starts hidden. J25 expects it to be active only after the practice reload, when
        // the gradient and background go inactive.
        lv.practice.SetActive(false);
        lv.gradient = World.Go("MainGradient");
        lv.background = World.Go("BackgroundImage");

        lv.player = World.Go("Player");
        lv.player.tag = "Player";
        lv.player.transform.position = new Vector3(0, 1, 0);
        lv.player.AddComponent<BoxCollider2D>();
        // 1 << 8 is 256, the mask for layer 8 alone, so the controller collides only with layer 8,
        // which here holds just the floor.
        lv.player.AddComponent<Controller2D>().collisionMask = 1 << 8;
        TrailRenderer trail = lv.player.AddComponent<TrailRenderer>();
        // The trail starts disabled; the spaceship test expects it to be enabled once
        // SpaceshipMode is touched.
        trail.enabled = false;
        lv.player.AddComponent<AssignTrailColorWave>().particleSystem01 = trail;
        DashPlayer d = lv.dash = lv.player.AddComponent<DashPlayer>();
        d.player = lv.player.transform;
        d.moveParticleGO = World.Go("MoveParticle", lv.player);
        d.moveParticle = lv.move = d.moveParticleGO.AddComponent<ParticleSystem>();
        d.switchModeParticle = World.Go("ModeParticle", lv.player).AddComponent<ParticleSystem>();
        // fx[0] is DeathFx1 and fx[11] is DeathFx12, each passed through Engine.Prefab. After a
        // death with CurrentDeathSound 2, J24 looks for DeathFx3(Clone) under the player.
        GameObject[] fx = Enumerable.Range(1, 12).Select(i => Engine.Prefab(World.Go("DeathFx" + i))).ToArray();
        d.deathParticle = fx[0]; d.deathParticle2 = fx[1]; d.deathParticle3 = fx[2]; d.deathParticle4 = fx[3];
        d.deathParticle5 = fx[4]; d.deathParticle6 = fx[5]; d.deathParticle7 = fx[6]; d.deathParticle8 = fx[7];
        d.deathParticle9 = fx[8]; d.deathParticle10 = fx[9]; d.deathParticle11 = fx[10]; d.deathParticle12 = fx[11];
        // These nine clip names are the ones the mode changes can play. The spaceship test reads
        // lastPlayed here and expects WaveUp while climbing.
        d.switchPowersAnim = lv.powers = Anim("Powers", lv.player, "Normal", "Board", "Jetpack", "WaveDown", "WaveUp",
            "GravityChange", "GravityNormal", "portalCharAnim", "BatteryFix");
        d.jetpackAnim = lv.jetpack = Anim("Jetpack", lv.player);
        d.boardAnim = Anim("Board", lv.player, "BoardAnim02", "BoardSpeedAnim");
        d.powerUpAnim = Anim("PowerUp", lv.player);
        // The top and bottom collide animations sit on root objects with no parent.
        d.topCollideAnim = Anim("Top", null);
        d.BottomCollideAnim = Anim("Bottom", null);
        d.CameraAnim = Anim("CameraAnim", lv.cam.gameObject, "CameraFix");
        d.showSpaceship = World.Go("ShowSpaceship", lv.player);
        d.showJetpack = World.Go("ShowJetpack", lv.player);
        d.showBoard = World.Go("ShowBoard", lv.player);
        d.SPAWNgameObject = World.Go("Spawn");
        d.WAVETEXTgameObject = World.Go("WaveText");
        d.LEVELSCRIPTgameObject = World.Go("LevelScript");
        d.POOLgameObject = World.Go("Pool");
        d.MAINCANVASgameObject = lv.canvas;
        d.PRACTICEgameObject = lv.practice;
        d.BACKGROUNDIMAGEgameObject = lv.background;
        d.MAINGRADIENTgameObject = lv.gradient;
        d.MUSICgameObject = music;
        d.AUDIOgameObject = audio;
        // audioSource is the music's AudioSource, not the one on Audio. J24 expects its volume to
        // be 0 after a death and 1 after the reload.
        d.audioSource = lv.music;
        return lv;
    }

    /// <summary>A trigger with the tag, where the player stands, for one fixed step; then it is removed.</summary>
    static void Touch(Lv lv, string tag)
    {
        // The trigger sits at the player's current position, so it overlaps the player at once,
        // wherever the run has taken it.
        GameObject t = World.Go(tag);
        t.tag = tag;
        t.transform.position = lv.player.transform.position;
        t.AddComponent<BoxCollider2D>().isTrigger = true;
        // Two frames pass before the trigger is removed, so the change is in place when Touch
        // returns; TeleportUp is checked right after it.
        Engine.Frame(); Engine.Frame();
        Object.Destroy(t);
    }

    /// <summary>Loads level 1's scene (build index 3), built with spikes ("Respawn") at x on the floor.</summary>
    static Lv LoadLevel1(float spikesAt, System.Action<Lv> extra = null)
    {
        Lv lv = null;
        // The handler is not removed here, so a reload later in the same test runs it again. It
        // builds a new level with its spikes and reruns extra, which lets the tests' closures pick
        // up the new objects.
        SceneManager.sceneLoaded += (s, m) =>
        {
            lv = BuildLevel();
            GameObject spikes = World.Go("Spikes");
            spikes.tag = "Respawn";
            spikes.transform.position = new Vector3(spikesAt, 0.5f, 0);
            spikes.AddComponent<BoxCollider2D>().isTrigger = true;
            extra?.Invoke(lv);
        };
        // Build index 3 is level 1's scene. One frame lets the load finish and the handler fill
        // lv, which stays null if the handler has not run.
        SceneManager.LoadScene(3);
        Engine.Frame();
        return lv;
    }

    /// <summary>
    /// Reads the level back from the live scene after a reload, starting from the object named
    /// Player and DashPlayer's own references. Only dash, player, canvas, practice, gradient,
    /// background, move, music, sfx, tries and percent are filled; cam, bar, slider, powers and
    /// jetpack stay null.
    /// </summary>
    static Lv Current()
    {
        DashPlayer d = GameObject.Find("Player").GetComponent<DashPlayer>();
        return new Lv { dash = d, player = d.gameObject, canvas = d.MAINCANVASgameObject, practice = d.PRACTICEgameObject,
            gradient = d.MAINGRADIENTgameObject, background = d.BACKGROUNDIMAGEgameObject, move = d.moveParticle,
            music = d.audioSource, sfx = d.AUDIOgameObject.GetComponent<AudioSource>(),
            tries = GameObject.Find("Attempt").GetComponent<Text>(), percent = World.Named("Percent")[0].GetComponent<Text>() };
    }

    [Fact]
    public void J24_RespawnPlaysTheDeathEffectSavesANewBestReloadsAndCountsAttempts()
    {
        World.Fresh();
        World.Prefab("NEWBEST");
        // With death sound 2 the test expects the clip death2 and the effect DeathFx3(Clone). The
        // stored best of 5 lets the first death beat it.
        PlayerPrefs.SetInt("CurrentDeathSound", 2);
        PlayerPrefs.SetInt("Level1Percentage", 5);
        Level1Script.Level1Bool = true; // as the level select leaves it
        // At about 5 units a second, the player reaches the spikes at x 55 near 11 seconds, the
        // window the time assertion allows. A death halves the time scale, which ends the wait
        // below; the 20-second limit keeps that loop finite if no death comes.
        Lv lv = LoadLevel1(55f);
        Assert.Equal("Attempt: 1", lv.tries.text);

        while (Time.timeScale == 1f && Time.time < 20f) Engine.Frame();
        Assert.InRange(Time.time, 10.5f, 11.5f);
        Assert.Equal(0.5f, Time.timeScale);
        Assert.Equal(lv.percent.text, PlayerPrefs.GetInt("Level1Percentage") + "%");
        Assert.True(PlayerPrefs.GetInt("Level1Percentage") > 5);
        // Beating the stored best spawns exactly one NEWBEST clone under the main canvas.
        Assert.Equal(lv.canvas.transform, World.Named("NEWBEST(Clone)").Single().transform.parent);
        Assert.Equal(lv.player.transform, World.Named("DeathFx3(Clone)").Single().transform.parent);
        Assert.Equal("death2", lv.sfx.lastPlayed.name);
        Assert.Equal(0f, lv.music.volume);

        // 0.6 more seconds and one frame bring the reload. The old references then belong to the
        // replaced scene, so the level is read again through Current().
        World.Run(0.6f);
        Engine.Frame();
        lv = Current();
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(1f, lv.music.volume);
        Assert.Equal("Attempt: 2", lv.tries.text);

        // The same progress again is no new best; the sixth load's death asks for the ad.
        int best = PlayerPrefs.GetInt("Level1Percentage");
        for (int attempt = 2; attempt <= 6; attempt++)
        {
            // Advertisement is expected to be initialised only from the sixth load on, with
            // nothing shown before each run starts.
            Assert.Equal(attempt == 6, Advertisement.isInitialized);
            Assert.Equal(0, Advertisement.shownCount);
            // 11.2 seconds at about 5 units a second is about 56 units, past the spikes at x 55.
            // Each pass therefore ends in a death, and the 0.6-second wait then reloads.
            World.Run(11.2f);
            Assert.Empty(World.Named("NEWBEST"));
            World.Run(0.6f);
            Engine.Frame();
        }
        Assert.Equal(best, PlayerPrefs.GetInt("Level1Percentage"));
        Assert.Equal(1, Advertisement.shownCount);
        // Six deaths after the first load give seven attempts in all.
        Assert.Equal("Attempt: 7", Current().tries.text);
    }

    [Fact]
    public void J25_PracticeReloadsWithoutDeathOrColourChangesAndPlaysThePracticeSong()
    {
        World.Fresh();
        PlayerPrefs.SetInt("CurrentPracticeSong", 3);
        Level1Script.Level1Bool = true;
        TimelineTests.Parts parts = null;
        PauseDashScript pause = null;
        // extra runs inside the sceneLoaded handler, so Level1Script and the pause object are
        // rebuilt on each load and parts and pause are reassigned each time.
        Lv lv = LoadLevel1(10f, l =>
        {
            parts = TimelineTests.AddLevelScript(typeof(Level1Script), l.player);
            pause = World.Add<PauseDashScript>("DashPause(Clone)");
            pause.progressBarImage = World.Add<Image>("ProgressBtn", pause.gameObject);
            pause.images = World.Add<Image>("OrientationBtn", pause.gameObject);
            pause.EveryplayButton = World.Go("EveryplayBtn", pause.gameObject);
        });
        // Before practice, the music clip is song0, the level music.
        Assert.Equal("song0", lv.music.clip.name);
        Assert.False(lv.practice.activeSelf);
        World.Run(1f);

        // Practice reloads the scene; afterwards the level is read back through Current().
        pause.Practice();
        Engine.Frame();
        lv = Current();
        Assert.True(DashPlayer.inPractice);
        Assert.True(lv.practice.activeSelf);
        Assert.False(lv.gradient.activeSelf);
        Assert.False(lv.background.activeSelf);
        // CurrentPracticeSong 3 is expected to play song4, which BuildLevel wires as practice04.
        Assert.Equal("song4", lv.music.lastPlayed.name);
        Assert.True(lv.music.isPlaying);
        Assert.Equal("Attempt: 2", lv.tries.text);

        // The spikes at x 10 are run through: no death, no reload; the colours stay.
        World.Run(8f);
        // After the reload the player restarts near x 0. Eight seconds at about 5 units a second
        // carry it past x 30, well beyond the spikes at x 10.
        Assert.True(lv.player.transform.position.x > 30f);
        Assert.Equal(1f, Time.timeScale);
        // There are two loads: the first one and the practice reload. A death would have made a
        // third.
        Assert.Equal(2, SceneManager.loadCount);
        Assert.Empty(World.Named("DeathFx"));
        // The level script's colour changes are skipped: the particle start colour still equals
        // parts.green, and the gradient has no sprite.
        Assert.Equal(parts.green, parts.particles.startColor);
        Assert.Null(parts.gradient.sprite);
    }

    /// <summary>A key prefab as the pool spawns it: a tagged trigger with its script and its sprite child.</summary>
    static Transform KeyPrefab<T>(string tag) where T : MonoBehaviour
    {
        GameObject key = World.Go(tag);
        key.tag = tag;
        key.AddComponent<BoxCollider2D>().isTrigger = true;
        // Reflection sets the script's public spriteGO field to a KeySprite child. For a type with
        // no such field, GetField returns null and SetValue throws.
        typeof(T).GetField("spriteGO").SetValue(key.AddComponent<T>(), World.Go("KeySprite", key));
        return Engine.Prefab(key).transform;
    }

    [Fact]
    public void J27_SecretKeysTakenByThePlayerSetTheFlagsOnlyOutsidePractice()
    {
        // Runs once outside practice and once in it. Each pass starts from a fresh world and a
        // level built directly, without a scene load.
        foreach (bool practice in new[] { false, true })
        {
            World.Fresh();
            DashPlayer.inPractice = practice;
            Lv lv = BuildLevel();
            SpawnLv1 spawn = lv.dash.SPAWNgameObject.AddComponent<SpawnLv1>();
            spawn.SecretKey = KeyPrefab<SecretKeyScript>("SecretKey");
            spawn.SecretDemonKey = KeyPrefab<SecretDemonKeyScript>("DemonSecretKey");
            Engine.Frame();
            // The spawner is moved before each spawn call, so the key appears at x 5 and the demon
            // key at x 10. At about 5 units a second the player is near x 7.5 after 1.5 seconds,
            // past the key only, and near x 15 after 3 seconds, past both.
            spawn.transform.position = new Vector3(5, 0.5f, 0);
            spawn.SecretKeySpawn();
            spawn.transform.position = new Vector3(10, 0.5f, 0);
            spawn.SecretDemonKeySpawn();
            World.Run(1.5f);
            Assert.Equal(!practice, DashPlayer.secretKeyBool);
            Assert.False(DashPlayer.secretDemonKeyBool);
            World.Run(1.5f);
            Assert.True(lv.player.transform.position.x > 11f);
            Assert.Equal(!practice, DashPlayer.secretDemonKeyBool);
            // Outside practice, both KeySprite children are gone after pickup; in practice, both
            // remain.
            Assert.Equal(practice ? 2 : 0, World.Named("KeySprite").Length);
            // The power-up sound plays for both keys whether or not the flags are set.
            Assert.Equal(2, lv.sfx.played.Count(c => c.name == "powerup"));
        }
    }

    [Fact]
    public void J31_ProgressCountsOverTheLevelLengthHiddenWhenOffAndTheTimerCountsWhileSet()
    {
        World.Fresh();
        // The progress bar is on, level 2's flag is set and the timer is running, all before the
        // timer object exists and the scene loads.
        PlayerPrefs.SetInt("showprogressbar", 1);
        Level2Script.Level2Bool = true; // as the level select leaves them
        TimerScript.setTimer = true;
        World.Add<TimerScript>("Timer");
        Engine.Frame();
        Slider timeBar = null;
        // Spikes at x 1500 are never reached in the roughly 63 seconds this test runs, about 315
        // units, so no death interrupts the counting.
        Lv lv = LoadLevel1(1500f, l =>
        {
            // TimeBar is made in the load handler, so after the restart below, timeBar points to
            // the new slider.
            timeBar = World.Add<Slider>("TimeBar");
            timeBar.maxValue = 200;
            timeBar.gameObject.AddComponent<ProgressBar>().slider = timeBar;
        });
        World.Run(50.1f);
        Assert.True(lv.bar.activeSelf);
        Assert.Equal(100f, lv.slider.maxValue);
        Assert.InRange(lv.slider.value, 49f, 50f);
        Assert.Equal(lv.slider.value + "%", lv.percent.text);
        Assert.InRange(timeBar.value, 50f, 50.2f);
        int seconds = TimerScript.timer;
        Assert.InRange(seconds, 49, 50);

        // Turned off: after a restart the bar is hidden but still counts; the timer holds once cleared.
        PlayerPrefs.SetInt("showprogressbar", 0);
        TimerScript.setTimer = false;
        // Reloading the active scene rebuilds the level through the handler with the new settings.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
        Engine.Frame();
        World.Run(10.1f);
        // With showprogressbar 0 the bar is hidden, yet percentComplete counts from the restart,
        // reaching 9 to 10 after 10.1 seconds. The new time bar also counts from the restart.
        Assert.False(World.Named("ProgressBar").Single().activeSelf);
        Assert.InRange(ProgressBarScript.percentComplete, 9, 10);
        Assert.InRange(timeBar.value, 10f, 10.2f);
        // While setTimer is false, the static timer keeps its earlier value. Switching it back on
        // adds 2 to 3 over the next 3 seconds.
        Assert.Equal(seconds, TimerScript.timer);
        TimerScript.setTimer = true;
        World.Run(3f);
        Assert.InRange(TimerScript.timer, seconds + 2, seconds + 3);
    }

    [Fact]
    public void J22_PlayerRunsLandsOnTheFloorAndEachModeAnswersThePress()
    {
        World.Fresh();
        Lv lv = BuildLevel();
        // One second lets the player fall from y 1 onto the floor before the first mode trigger.
        World.Run(1f);
        Touch(lv, "NormalMode");
        World.Run(1f);

        // Runs forward at full speed standing on the floor (its top at y 0); the camera follows.
        Vector3 p = lv.player.transform.position;
        // With the floor's top at y 0, the player's box puts its centre near y 0.5.
        Assert.InRange(p.y, 0.45f, 0.55f);
        Assert.InRange(DashPlayer.velocity.x, 4.9f, 5.1f);
        Assert.InRange(lv.cam.position.x, p.x - 0.2f, p.x + 0.2f);

        // Normal: holding slows to 0.5 and stops the move particle; letting go restores speed.
        lv.dash.PointerDown();
        World.Run(1f);
        Assert.InRange(DashPlayer.velocity.x, 0.4f, 0.6f);
        Assert.False(lv.move.isPlaying);
        lv.dash.PointerUp();
        World.Run(1f);
        Assert.InRange(DashPlayer.velocity.x, 4.9f, 5.1f);
        Assert.True(lv.move.isPlaying);

        // Board: a press on the floor jumps; an air press jumps again only after DoubleJump.
        Touch(lv, "BoardMode");
        Assert.True(lv.dash.showBoard.activeSelf);
        // A tap is down, one frame, then up. 0.1 seconds later the player is above y 1, so it has
        // left the floor.
        lv.dash.PointerDown(); Engine.Frame(); lv.dash.PointerUp();
        World.Run(0.1f);
        float y = lv.player.transform.position.y;
        Assert.True(y > 1f);
        lv.dash.PointerDown(); Engine.Frame(); lv.dash.PointerUp();
        // A second tap in the air gives no jump yet: the upward speed stays under 10.
        Assert.True(DashPlayer.velocity.y < 10f);
        World.Run(1f);
        Touch(lv, "DoubleJump");
        lv.dash.PointerDown(); Engine.Frame(); lv.dash.PointerUp();
        World.Run(0.1f);
        lv.dash.PointerDown(); Engine.Frame(); lv.dash.PointerUp();
        // After DoubleJump, the air tap does jump, with an upward speed over 15.
        Assert.True(DashPlayer.velocity.y > 15f);
        World.Run(1.5f);
        Assert.InRange(lv.player.transform.position.y, 0.45f, 0.55f);

        // Jetpack: one flap per press, however long it is held.
        Touch(lv, "FlappyMode");
        World.Run(1f);
        // Counts the jetpack clips played so far, so only the flaps from the presses below are
        // measured.
        int flaps = lv.jetpack.played.Count;
        lv.dash.PointerDown();
        World.Run(0.5f);
        // A second PointerDown with no PointerUp in between still adds no flap.
        lv.dash.PointerDown();
        World.Run(0.5f);
        Assert.Equal(flaps + 1, lv.jetpack.played.Count);
        lv.dash.PointerUp();
        lv.dash.PointerDown(); Engine.Frame(); lv.dash.PointerUp();
        Assert.Equal(flaps + 2, lv.jetpack.played.Count);
        World.Run(1.5f);

        // Spaceship: climbs while held, falls when let go; the trail shows.
        Touch(lv, "SpaceshipMode");
        Assert.True(lv.player.GetComponent<TrailRenderer>().enabled);
        y = lv.player.transform.position.y;
        lv.dash.PointerDown();
        World.Run(0.5f);
        // Holding for half a second lifts the player more than 5 units; 0.2 seconds after release
        // it has dropped more than 2.
        Assert.True(lv.player.transform.position.y > y + 5f);
        Assert.Equal("WaveUp", lv.powers.lastPlayed);
        lv.dash.PointerUp();
        y = lv.player.transform.position.y;
        World.Run(0.2f);
        Assert.True(lv.player.transform.position.y < y - 2f);
    }

    [Fact]
    public void J22_SpeedGravityTeleportAndPowerUpTriggersMoveThePlayer()
    {
        World.Fresh();
        Lv lv = BuildLevel();
        World.Run(1f);
        Touch(lv, "SpeedUp2");
        World.Run(1f);
        // SpeedUp2 doubles the run speed from about 5 to about 10; SlowDown brings it back.
        Assert.InRange(DashPlayer.velocity.x, 9.8f, 10.2f);
        Touch(lv, "SlowDown");
        World.Run(1f);
        Assert.InRange(DashPlayer.velocity.x, 4.9f, 5.1f);

        // A portal moves the player exactly 4 up; gravity flips upward and back.
        float y = lv.player.transform.position.y;
        Touch(lv, "TeleportUp");
        // The lift is checked right after Touch returns, with no further run.
        Assert.InRange(lv.player.transform.position.y, y + 3.5f, y + 4.01f);
        World.Run(1f);
        Touch(lv, "GravityChange");
        World.Run(0.3f);
        Assert.True(DashPlayer.velocity.y > 0);
        Touch(lv, "GravityNormal");
        World.Run(3f);
        Assert.InRange(lv.player.transform.position.y, 0.45f, 0.55f);

        // Board power-ups: a forward boost runs at 3x for 0.3 s; a Boost pad launches the player.
        Touch(lv, "BoardMode");
        Touch(lv, "BoostForward");
        World.Run(0.2f);
        // Three times the base speed of 5 is 15. 0.2 seconds in, the speed lies between 12 and
        // 15.1, and a second later it is back near 5.
        Assert.InRange(DashPlayer.velocity.x, 12f, 15.1f);
        World.Run(1f);
        Assert.InRange(DashPlayer.velocity.x, 4.9f, 5.1f);
        Touch(lv, "Boost");
        World.Run(0.3f);
        Assert.True(lv.player.transform.position.y > 3f);

        // Jetpack teleport lifts the player 1.45 on each flap.
        World.Run(3f);
        Touch(lv, "FlappyMode");
        Touch(lv, "FlappyTeleport");
        y = lv.player.transform.position.y;
        lv.dash.PointerDown();
        // PointerDown alone, with no frame run, must already lift the player by about 1.45.
        Assert.InRange(lv.player.transform.position.y, y + 1.44f, y + 1.46f);
    }
}
