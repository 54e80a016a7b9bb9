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

    [Fact]
    public void J30_JumpPauseFreezesAndEachButtonLoadsItsSceneRunning()
    {
        var buttons = new (Action<GOUIButtonScript> press, int scene)[]
        {
            (b => b.Replay(), 5), (b => b.MainMenu(), 1), (b => b.AwardsButton(), 2),
        };
        foreach (var (press, scene) in buttons)
        {
            World.Fresh();
            World.Prefab("JumpPause");
            EnterScene(5);
            var ui = World.Add<GOUIButtonScript>("GOUI");
            Engine.Frame();

            ui.Pause();
            Assert.Single(World.Named("JumpPause(Clone)"));
            Assert.Equal(0f, Time.timeScale);
            Assert.True(AudioListener.pause);

            press(ui);
            Engine.Frame();
            Assert.Equal(scene, SceneManager.GetActiveScene().buildIndex);
            Assert.False(AudioListener.pause);
            Assert.Equal(1f, Time.timeScale);
        }
    }
}
