/*
 * Tests OptionsScript and the other scripts that share the mute and orientation saves.
 * BuildOptions makes a canvas with a Main page, three hidden subpages and three icons. Each test
 * runs a frame so Start sets the icons from PlayerPrefs, then calls the buttons. The keys used are
 * mute, orientation, ScreenResolution, recordgame and Unlock26. The static AudioListener.pause and
 * the Screen settings are shared by every script here, so one script's change is what the next one
 * reads or overrides.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class OptionsTests
{
    /// <summary>The "optionscanvas" prefab as it stands in the menu: the script, its four pages and its three icons.</summary>
    static OptionsScript BuildOptions()
    {
        GameObject canvas = World.Go("optionscanvas");
        OptionsScript o = canvas.AddComponent<OptionsScript>();
        o.MAINCANVASgameObject = canvas;
        o.MAINgameObject = World.Go("Main", canvas);
        o.SONGSgameObject = World.Go("Songs", canvas);
        o.SPECIALTHANKSgameObject = World.Go("Thanks", canvas);
        o.SCREENRESgameObject = World.Go("ScreenRes", canvas);
        o.SONGSgameObject.SetActive(false);
        o.SPECIALTHANKSgameObject.SetActive(false);
        o.SCREENRESgameObject.SetActive(false);
        o.images = World.Add<Image>("OrientationIcon", canvas);
        o.images2 = World.Add<Image>("AudioIcon", canvas);
        o.images3 = World.Add<Image>("RecordIcon", canvas);
        Sprite[] s = World.Sprites(6);
        o.portraitSprite = s[0]; o.landscapeSprite = s[1];
        o.audioON = s[2]; o.audioOFF = s[3];
        o.eON = s[4]; o.eOFF = s[5];
        o.audioSource = canvas.AddComponent<AudioSource>();
        return o;
    }

    [Fact]
    public void J4_AudioButtonsMuteAndUnmuteAndMuteUpdateAppliesTheSave()
    {
        World.Fresh();
        OptionsScript o = BuildOptions();
        Engine.Frame();
        // With mute unset, Start shows the sound-on icon.
        Assert.Same(o.audioON, o.images2.sprite);

        o.audioBtn();
        Assert.Equal(1, PlayerPrefs.GetInt("mute"));
        Assert.True(AudioListener.pause);
        Assert.Same(o.audioOFF, o.images2.sprite);

        // The next launch: the listener starts unpaused, the save is kept, MuteUpdate applies it.
        AudioListener.pause = false;
        // MuteUpdate's Start reads mute = 1 and pauses the listener again.
        World.Add<MuteUpdate>("Mute");
        Engine.Frame();
        Assert.True(AudioListener.pause);

        // Back on the menu, the main menu's own button (Start reads the save) turns sound on again.
        MainMenuButtonScript menu = BuildMenuAudio();
        Engine.Frame();
        // The menu's Start leaves the listener paused because the save is 1; each press then flips
        // both the save and the icon.
        Assert.True(AudioListener.pause);
        menu.audioBtn();
        Assert.Equal(0, PlayerPrefs.GetInt("mute"));
        Assert.False(AudioListener.pause);
        Assert.Same(menu.audioON, menu.images.sprite);
        menu.audioBtn();
        Assert.True(AudioListener.pause);
        Assert.Same(menu.audioOFF, menu.images.sprite);
    }

    /// <summary>
    /// A main menu holding just the canvas, cross promo and audio icon that the audio button uses.
    /// </summary>
    static MainMenuButtonScript BuildMenuAudio()
    {
        GameObject canvas = World.Go("maincanvas");
        MainMenuButtonScript m = World.Add<MainMenuButtonScript>("AudioButton", canvas);
        m.MAINCANVASgameObject = canvas;
        m.CrossPromoImage = World.Go("CrossPromo", canvas);
        m.images = World.Add<Image>("AudioIcon", canvas);
        m.audioON = new Sprite("on");
        m.audioOFF = new Sprite("off");
        return m;
    }

    [Fact]
    public void J5_OptionsPagesResolutionRecordingAndBackToTheMainCanvas()
    {
        World.Fresh();
        World.Prefab("maincanvas");
        World.Prefab("mainlandscapecanvas");
        OptionsScript o = BuildOptions();
        Engine.Frame();
        Assert.Same(o.eOFF, o.images3.sprite);

        // Aligned with the buttons. HowToPlay has no page here, so its null entry means every
        // subpage has to stay hidden while Main is hidden.
        GameObject[] pages = { o.SCREENRESgameObject, o.SONGSgameObject, o.SPECIALTHANKSgameObject, null };
        System.Action[] buttons = { o.ScreenResBtn, o.SongsButton, o.SpecialThanksButton, o.HowToPlayButton };
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i]();
            Assert.False(o.MAINgameObject.activeSelf);
            foreach (GameObject p in pages.Where(p => p != null))
                Assert.Equal(p == pages[i], p.activeSelf);
            o.BackButton();
            Assert.True(o.MAINgameObject.activeSelf);
            Assert.True(pages.All(p => p == null || !p.activeSelf));
            // Back from a subpage returns to Main and does not leave the options canvas.
            Assert.Empty(World.Named("maincanvas"));
        }

        o.ScreenResBtn();
        // The function number is one above the saved index: screen05 saves 4 with 1280x720
        // windowed, screen01 saves 0, and screen09 saves 8.
        o.screen05func();
        o.BackButton();
        Assert.Equal(4, PlayerPrefs.GetInt("ScreenResolution"));
        Assert.Equal((1280, 720, false), (Screen.width, Screen.height, Screen.fullScreen));

        // Recording toggles recordgame between 1 and 0 and swaps the icon with it.
        o.EveryplayBtn();
        Assert.Equal(1, PlayerPrefs.GetInt("recordgame"));
        Assert.Same(o.eON, o.images3.sprite);
        o.EveryplayBtn();
        Assert.Equal(0, PlayerPrefs.GetInt("recordgame"));
        Assert.Same(o.eOFF, o.images3.sprite);

        o.DownloadMusic();
        Assert.Single(Application.openedURLs);

        // Back from the options page leaves for the main canvas of the saved orientation.
        o.screen01func();
        // With Main already showing, Back leaves: optionscanvas is destroyed and, with orientation
        // unset, the portrait main canvas is spawned.
        o.BackButton();
        Engine.Frame();
        Assert.Equal(0, PlayerPrefs.GetInt("ScreenResolution"));
        Assert.Equal((1920, 1080, true), (Screen.width, Screen.height, Screen.fullScreen));
        Assert.Empty(World.Named("optionscanvas"));
        Assert.Single(World.Named("maincanvas(Clone)"));

        // mainMenuButton does the same at once; landscape gets the landscape canvas.
        PlayerPrefs.SetInt("orientation", 1);
        OptionsScript o2 = BuildOptions();
        Engine.Frame();
        // screen09 saves 8 and sets the width to 1600 before mainMenuButton leaves for the
        // landscape canvas.
        o2.screen09func();
        o2.mainMenuButton();
        Engine.Frame();
        Assert.Equal(8, PlayerPrefs.GetInt("ScreenResolution"));
        Assert.Equal(1600, Screen.width);
        Assert.Empty(World.Named("optionscanvas"));
        Assert.Single(World.Named("mainlandscapecanvas(Clone)"));

        o2 = BuildOptions();
        Engine.Frame();
        // The trophy room is expected at build index 2.
        o2.TrophyRoom();
        Engine.Frame();
        Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void J6_OrientationButtonsSaveAndTurnTheScreenAndTheFirstPressRewardsOnce()
    {
        World.Fresh();
        // Starts the unlock count at 4 so the reward's increment to 5 can be seen.
        PlayerPrefs.SetInt("CharactersUnlocked", 4);
        World.Prefab("Unlocks/Unlock26");
        OptionsScript o = BuildOptions();
        Engine.Frame();
        Assert.Same(o.portraitSprite, o.images.sprite);

        // The first press goes from the default portrait to landscape: save 1, LandscapeLeft and
        // the landscape icon.
        o.orientationBtn();
        Assert.Equal(1, PlayerPrefs.GetInt("orientation"));
        Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
        Assert.Same(o.landscapeSprite, o.images.sprite);
        // The reward popup appears between 0.1 s and 0.25 s after the press, under the options
        // canvas.
        World.Run(0.1f);
        Assert.Empty(World.Named("Unlock26"));
        World.Run(0.15f);
        Assert.Single(World.Named("Unlock26(Clone)"));
        Assert.Same(o.MAINCANVASgameObject.transform, World.Named("Unlock26(Clone)")[0].transform.parent);
        Assert.Equal(1, PlayerPrefs.GetInt("Unlock26"));
        Assert.Equal(5, PlayerPrefs.GetInt("CharactersUnlocked"));
        // The reward plays exactly one sound on the options audio source.
        Assert.Single(o.audioSource.played);

        // Turning back to portrait gives no second reward because Unlock26 is already 1.
        o.orientationBtn();
        World.Run(0.5f);
        Assert.Equal(0, PlayerPrefs.GetInt("orientation"));
        Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
        Assert.Same(o.portraitSprite, o.images.sprite);
        Assert.Single(World.Named("Unlock26(Clone)"));
        Assert.Equal(5, PlayerPrefs.GetInt("CharactersUnlocked"));

        // The pause screen starts from the save (landscape here) and flips it.
        PlayerPrefs.SetInt("orientation", 1);
        PauseDashScript pause = World.Add<PauseDashScript>("DashPause");
        pause.progressBarImage = World.Add<Image>("Bar", pause.gameObject);
        pause.EveryplayButton = World.Go("Share", pause.gameObject);
        pause.images = World.Add<Image>("OrientationIcon", pause.gameObject);
        pause.portraitSprite = o.portraitSprite;
        pause.landscapeSprite = o.landscapeSprite;
        Engine.Frame();
        // Start takes its icon from the saved orientation 1.
        Assert.Same(o.landscapeSprite, pause.images.sprite);
        pause.orientationBtn();
        Assert.Equal(0, PlayerPrefs.GetInt("orientation"));
        Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
        Assert.Same(o.portraitSprite, pause.images.sprite);
        pause.orientationBtn();
        Assert.Equal(1, PlayerPrefs.GetInt("orientation"));
        Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);

        // The level select reads no save: its first press always takes the portrait branch.
        TSUIButtons levels = World.Add<TSUIButtons>("LevelsCanvas");
        levels.images2 = World.Add<Image>("OrientationIcon", levels.gameObject);
        levels.portraitSprite = o.portraitSprite;
        levels.landscapeSprite = o.landscapeSprite;
        Engine.Frame();
        levels.orientationBtn();
        Assert.Equal(0, PlayerPrefs.GetInt("orientation"));
        Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
        levels.orientationBtn();
        Assert.Equal(1, PlayerPrefs.GetInt("orientation"));
        // The level select's landscape branch is expected to set ScreenOrientation.Landscape,
        // while the other two scripts set LandscapeLeft.
        Assert.Equal(ScreenOrientation.Landscape, Screen.orientation);
        Assert.Same(o.landscapeSprite, levels.images2.sprite);

        // Scenes made for one orientation lock autorotation to it.
        World.Add<PortraitStart>("Portrait");
        Engine.Frame();
        Assert.Equal(ScreenOrientation.AutoRotation, Screen.orientation);
        Assert.True(Screen.autorotateToPortrait);
        Assert.False(Screen.autorotateToLandscapeLeft || Screen.autorotateToLandscapeRight);
        World.Add<LandscapeStart>("Landscape");
        Engine.Frame();
        Assert.Equal(ScreenOrientation.AutoRotation, Screen.orientation);
        Assert.False(Screen.autorotateToPortrait);
        Assert.True(Screen.autorotateToLandscapeLeft && Screen.autorotateToLandscapeRight);
    }
}
