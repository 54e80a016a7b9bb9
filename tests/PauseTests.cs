/*
 * Tests the pause flow of dash, wave and jump levels. Handlers on SceneManager.sceneLoaded,
 * registered by each test, build the level's objects, so every load of the scene, including
 * reloads from the pause buttons, gets a new pause button or UI script. Pausing spawns a pause
 * prefab clone and sets timeScale to 0. Each pause-screen button is expected to restore timeScale
 * 1 and the listener before its scene loads. The test sets Level1Bool or Level7Bool first; with
 * Level7Bool it expects WavePause instead of DashPause.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class PauseTests
{
    /// <summary>Loads the given scene and runs its first frame.</summary>
    static void EnterScene(int index)
    {
        SceneManager.LoadScene(index);
        Engine.Frame();
    }

    /// <summary>The dash pause prefab: the progress-bar toggle, orientation and recording buttons.</summary>
    static void BuildDashPause(GameObject root)
    {
        var p = root.AddComponent<PauseDashScript>();
        p.progressBarImage = World.Add<UnityEngine.UI.Image>("ProgressBarBtn", root);
        p.images = World.Add<UnityEngine.UI.Image>("OrientationBtn", root);
        p.EveryplayButton = World.Go("EveryplayBtn", root);
        p.yesSprite = new Sprite("yes");
        p.noSprite = new Sprite("no");
    }

    /// <summary>A dash level's pausing parts: the main canvas with its progress bar, and the pause button.</summary>
    static (EndLevelScript pauseButton, GameObject bar) BuildDashLevel()
    {
        GameObject canvas = World.Go("MainCanvas");
        canvas.tag = "MainCanvas";
        var progress = canvas.AddComponent<ProgressBarScript>();
        progress.thisObject = World.Go("ProgressBar", canvas);
        progress.slider = progress.thisObject.AddComponent<UnityEngine.UI.Slider>();
        progress.txt = World.Add<UnityEngine.UI.Text>("Percent", progress.thisObject);
        var pause = World.Add<EndLevelScript>("PauseButton");
        pause.B = World.Go("B");
        return (pause, progress.thisObject);
    }

    /// <summary>
    /// Looks up the current clone on each call, because each Pause spawns a new one.
    /// </summary>
    static PauseDashScript PauseScreen() { return World.Named("DashPause(Clone)")[0].GetComponent<PauseDashScript>(); }

    [Fact]
    public void J29_DashPauseFreezesTheLevelAndItsButtonsResumeReplayPracticeOrLeave()
    {
        World.Fresh();
        Level1Script.Level1Bool = true;
        World.Prefab("DashPause", BuildDashPause);
        EndLevelScript pauseButton = null;
        GameObject bar = null;
        // Registered before the first load and rebuilds the level on every load of scene 3,
        // including the reloads made by Practice and Replay.
        SceneManager.sceneLoaded += (s, m) => { if (s.buildIndex == 3) (pauseButton, bar) = BuildDashLevel(); };
        EnterScene(3);
        // With showprogressbar unset, the bar starts hidden.
        Assert.False(bar.activeSelf);

        pauseButton.Pause();
        Engine.Frame();
        Assert.Equal(0f, Time.timeScale);
        Assert.True(AudioListener.pause);
        Assert.Equal("no", PauseScreen().progressBarImage.sprite.name);
        // The toggle saves 1 and shows the yes sprite; after Unpause, the bar follows the new
        // setting.
        PauseScreen().progressBarBtn();
        Assert.Equal(1, PlayerPrefs.GetInt("showprogressbar"));
        Assert.Equal("yes", PauseScreen().progressBarImage.sprite.name);
        PauseScreen().Unpause();
        Engine.Frame();
        Assert.Empty(World.Named("DashPause"));
        Assert.Equal(1f, Time.timeScale);
        Assert.False(AudioListener.pause);
        Assert.True(bar.activeSelf);

        pauseButton.Pause();
        Engine.Frame();
        PauseScreen().Practice();
        Engine.Frame();
        // The initial entry plus Practice make two loads, and practice mode is on.
        Assert.Equal(2, SceneManager.loadCount);
        Assert.True(DashPlayer.inPractice);
        Assert.Equal(1f, Time.timeScale);

        pauseButton.Pause();
        Engine.Frame();
        PauseScreen().ReplayLevel();
        Engine.Frame();
        // Replay is the third load, of the same scene, and it clears practice mode.
        Assert.Equal(3, SceneManager.loadCount);
        Assert.Equal(3, SceneManager.GetActiveScene().buildIndex);
        Assert.False(DashPlayer.inPractice);
        Assert.Equal(1f, Time.timeScale);

        pauseButton.Pause();
        Engine.Frame();
        PauseScreen().MainMenu();
        Engine.Frame();
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        // Leaving for the main menu clears Level1Bool and restores time and audio.
        Assert.False(Level1Script.Level1Bool);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(AudioListener.pause);
    }

    [Fact]
    public void J29_WaveLevelGetsTheWavePauseOnceAndMuteKeepsTheListenerAsSet()
    {
        World.Fresh();
        Level7Script.Level7Bool = true;
        // With mute saved, the wave pause is expected to leave the listener unpaused as it was
        // set.
        PlayerPrefs.SetInt("mute", 1);
        World.Prefab("DashPause");
        World.Prefab("WavePause");
        var pauseButton = World.Add<EndLevelScript>("PauseButton");
        pauseButton.B = World.Go("B");
        Engine.Frame();

        pauseButton.Pause();
        // A second Pause adds no second pause screen.
        pauseButton.Pause();
        Assert.Single(World.Named("WavePause(Clone)"));
        Assert.Empty(World.Named("DashPause"));
        Assert.Equal(0f, Time.timeScale);
        Assert.False(AudioListener.pause);

        // PauseGame's Start, on a playing source, freezes time and stops the music.
        World.Fresh();
        var music = World.Add<AudioSource>("Music");
        music.Play();
        music.gameObject.AddComponent<PauseGame>();
        Engine.Frame();
        Assert.Equal(0f, Time.timeScale);
        Assert.False(music.isPlaying);
    }

    [Fact]
    public void J30_JumpPauseFreezesAndEachButtonLoadsItsSceneRunning()
    {
        World.Fresh();
        World.Prefab("JumpPause");
        GOUIButtonScript ui = null;
        // A new GOUIButtonScript is created on every load of scene 5.
        SceneManager.sceneLoaded += (s, m) => { if (s.buildIndex == 5) ui = World.Add<GOUIButtonScript>("GOUI"); };
        EnterScene(5);

        // One run: the pause works again in the level reached after each of its buttons.
        var buttons = new (Action<GOUIButtonScript> press, int scene)[]
        {
            (b => b.Replay(), 5), (b => b.MainMenu(), 1), (b => b.AwardsButton(), 2),
        };
        foreach (var (press, scene) in buttons)
        {
            // After MainMenu or Awards the active scene is no longer 5, so the level is entered
            // again; after Replay it is already 5.
            if (SceneManager.GetActiveScene().buildIndex != 5) EnterScene(5);
            ui.Pause();
            // The double press checks that a second Pause spawns no second JumpPause.
            ui.Pause();
            Assert.Single(World.Named("JumpPause(Clone)"));
            Assert.Equal(0f, Time.timeScale);
            Assert.True(AudioListener.pause);

            press(ui);
            Engine.Frame();
            Assert.Equal(scene, SceneManager.GetActiveScene().buildIndex);
            Assert.Empty(World.Named("JumpPause"));
            Assert.False(AudioListener.pause);
            Assert.Equal(1f, Time.timeScale);
        }
    }
}
