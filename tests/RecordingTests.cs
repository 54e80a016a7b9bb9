/*
 * Runs one recording session from the main menu, through a death in level 16, to playback, and
 * checks Everyplay's static state after each step. The menu frame starts recording. The death
 * stops the recording and counts it. The level-complete screen and the pause screen then each play
 * it back, with metadata that names the current level. Static level flags such as Level16Bool and
 * Level7Bool tell each screen which level is current, so the test sets them itself before each
 * screen.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class RecordingTests
{
    /// <summary>What a dash level's player needs for its death path: music, audio, particles, a death effect.</summary>
    static DashPlayer BuildPlayer()
    {
        GameObject go = World.Go("Player");
        go.AddComponent<BoxCollider2D>();
        DashPlayer p = go.AddComponent<DashPlayer>();
        p.player = go.transform;
        p.moveParticle = go.AddComponent<ParticleSystem>();
        p.MUSICgameObject = World.Go("Music");
        p.MUSICgameObject.AddComponent<MusicOff>().musicPlayer = p.MUSICgameObject.GetComponent<AudioSource>();
        p.AUDIOgameObject = World.Go("Audio");
        p.AUDIOgameObject.AddComponent<AudioSource>();
        p.AUDIOgameObject.AddComponent<PlayAudioDash>();
        p.MAINCANVASgameObject = World.Go("MainCanvas");
        p.deathParticle = Engine.Prefab(World.Go("DeathParticle"));
        return p;
    }

    [Fact]
    public void J10_RecordingStopsOnDeathAndIsPlayedFromTheResultsAndPauseScreens()
    {
        World.Fresh();
        // The preference is set before the menu's first frame, which is when the first assertion
        // expects recording to have started.
        PlayerPrefs.SetInt("recordgame", 1);

        // The menu starts recording.
        World.Add<MainMenuButtonScript>("PlayButton");
        Engine.Frame();
        Assert.True(Everyplay.initialized && Everyplay.isRecording);

        // Level 16: the player runs into a death trigger.
        SceneManager.LoadScene(18);
        Engine.Frame();
        Level16Script.Level16Bool = true;
        DashPlayer player = BuildPlayer();
        World.Add<BoxCollider2D>("Spikes").isTrigger = true;
        // The "Respawn" tag on this trigger is what the isDead assertion relies on for the overlap
        // to count as a death.
        World.Named("Spikes")[0].tag = "Respawn";
        Engine.Frame();
        World.Run(0.1f);
        Assert.True(DashPlayer.isDead);
        Assert.False(Everyplay.isRecording);
        // The death ends the session the menu started, leaving exactly one finished recording.
        Assert.Equal(1, Everyplay.recordings);

        // The results screen shows the replay button and plays the recording named after the level.
        DashLevelCompleteScript results = World.Add<DashLevelCompleteScript>("LevelCompleteCanvas");
        results.EveryplayButton = World.Go("Replay", results.gameObject);
        results.NextLevelGO = World.Go("Next", results.gameObject);
        results.LevelComplete = World.Go("Complete", results.gameObject);
        results.PracticeComplete = World.Go("PracticeComplete", results.gameObject);
        Engine.Frame();
        Assert.True(results.EveryplayButton.activeSelf);
        results.ShareEveryplay();
        Assert.Equal("Level 16 - Unarmed", Everyplay.metadata["level"]);
        Assert.Equal(1, Everyplay.playCount);

        // The pause screen of level 7 does the same.
        Level16Script.Level16Bool = false;
        Level7Script.Level7Bool = true;
        PauseDashScript pause = World.Add<PauseDashScript>("DashPause");
        pause.progressBarImage = World.Add<Image>("Bar", pause.gameObject);
        pause.EveryplayButton = World.Go("Share", pause.gameObject);
        pause.images = World.Add<Image>("OrientationIcon", pause.gameObject);
        Engine.Frame();
        Assert.True(pause.EveryplayButton.activeSelf);
        pause.ShareEveryplay();
        Assert.Equal("Level 7 - Problematic", Everyplay.metadata["level"]);
        // The same recording is played a second time, so the play count rises from 1 to 2.
        Assert.Equal(2, Everyplay.playCount);
    }
}
