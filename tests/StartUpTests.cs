/*
 * Starts the game from scene 0 and checks the first-run saves, the loading tip, the screen
 * orientation and which menu canvas the menu scene builds, first for a new player and then for an
 * older portrait save.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class StartUpTests
{
    /// <summary>Scene 0 as the build holds it: the options start-up, the loading text and the loader.</summary>
    static Text BuildStartScene()
    {
        World.Add<InitOptions>("InitOptions");
        Text tip = World.Add<Text>("LoadingText");
        tip.gameObject.AddComponent<LoadingScript>();
        World.Add<Delay>("Loader");
        return tip;
    }

    [Fact]
    public void J1_StartUpSetsFirstRunDefaultsShowsATipAndBuildsTheLandscapeMenu()
    {
        World.Fresh();
        // Both canvases are registered as prefabs; which one appears as a (Clone) shows the
        // orientation the menu chose.
        World.Prefab("maincanvas");
        World.Prefab("mainlandscapecanvas");
        // When build index 1 loads, this adds the menu script that instantiates the canvas.
        SceneManager.sceneLoaded += (s, m) => { if (s.buildIndex == 1) World.Add<ShowChartboostAd>("Menu"); };
        Text tip = BuildStartScene();

        Engine.Frame();
        Assert.NotEqual("", tip.text);
        Assert.Equal(4, PlayerPrefs.GetInt("CharactersUnlocked"));
        Assert.Equal(1, PlayerPrefs.GetInt("orientation"));
        Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
        // Still scene 0 at 1.9 s; by 2.1 s and one more frame the loader has moved to scene 1.
        World.Run(1.9f);
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
        World.Run(0.2f);
        Engine.Frame();

        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        Assert.Single(World.Named("mainlandscapecanvas(Clone)"));
        Assert.Empty(World.Named("maincanvas"));
    }

    [Fact]
    public void J1_AnOldPortraitSaveKeepsItsChoiceAndGetsThePortraitMenu()
    {
        World.Fresh();
        World.Prefab("maincanvas");
        World.Prefab("mainlandscapecanvas");
        // With the first-run flags already set, the start-up keeps the saved unlocks, character
        // and pet, and the orientation is portrait.
        PlayerPrefs.SetInt("FirstTimer", 1);
        PlayerPrefs.SetInt("FirstTimer2", 1);
        PlayerPrefs.SetInt("FirstTimer3", 1);
        PlayerPrefs.SetInt("CharactersUnlocked", 9);
        PlayerPrefs.SetInt("CurrentCharacter", 7);
        PlayerPrefs.SetInt("CurrentPet", 3);
        World.Add<InitOptions>("Options");
        World.Add<ShowChartboostAd>("Menu");
        Engine.Frame();

        Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
        Assert.Equal(9, PlayerPrefs.GetInt("CharactersUnlocked"));
        Assert.Equal(7, CustomizeButtons.skinNumber);
        Assert.Equal(3, CustomizeButtonsPets.skinNumber);
        Assert.Single(World.Named("maincanvas(Clone)"));
        Assert.Empty(World.Named("mainlandscapecanvas"));
    }
}
