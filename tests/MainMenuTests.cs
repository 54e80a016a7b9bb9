/*
 * Tests MainMenuButtonScript and the Translate scripts on the main canvas. BuildMenu assembles a
 * maincanvas with audio, cross promo, audio icon and two translated texts. Each test starts with
 * World.Fresh, builds the menu, and runs a frame so Start reads the saves. It then calls button
 * methods and checks spawned prefab clones, the active scene, PlayerPrefs keys, opened URLs and
 * played sounds. PlayerPrefs persist across menus within a test, so an orientation or Unlock key
 * set by one press can be observed by the next menu, and a reward given once is not given again.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MainMenuTests
{
    /// <summary>The "maincanvas" prefab as the menu holds it: a button script with its audio, icon, texts and cross promo.</summary>
    static MainMenuButtonScript BuildMenu()
    {
        // Each call makes a new canvas. The cross promo starts hidden, so a test can see Start
        // show it in landscape.
        GameObject canvas = World.Go("maincanvas");
        MainMenuButtonScript m = World.Add<MainMenuButtonScript>("Buttons", canvas);
        m.MAINCANVASgameObject = canvas;
        m.AUDIOgameObject = World.Go("Audio", canvas);
        m.AUDIOgameObject.AddComponent<AudioSource>();
        // newUnlock is the clip the link rewards are expected to play, counted through the
        // AudioSource in the link test.
        m.AUDIOgameObject.AddComponent<PlaySoundsSlow>().newUnlock = new AudioClip("unlock");
        m.CrossPromoImage = World.Go("CrossPromo", canvas);
        m.CrossPromoImage.SetActive(false);
        m.images = World.Add<Image>("AudioIcon", canvas);
        m.audioON = new Sprite("on");
        m.audioOFF = new Sprite("off");
        Text tap = World.Add<Text>("TapToPlay", canvas);
        tap.gameObject.AddComponent<TranslateTapToPlay>().txt = tap;
        m.TapToPlayGameObject = tap.gameObject;
        Text language = World.Add<Text>("Language", canvas);
        language.gameObject.AddComponent<TranslateLanguageTextButton>().txt = language;
        m.TranslateTextGameObject = language.gameObject;
        return m;
    }

    [Fact]
    public void J2_MenuButtonsSwapTheCanvasForTheOrientationOrLoadTheirScene()
    {
        World.Fresh();
        // Each destination has a portrait prefab and a landscape variant registered so the buttons
        // can instantiate either.
        string[] prefabs = { "levelscanvas", "characterselect", "characterextras", "charactertexturecustomize", "optionscanvas" };
        foreach (string p in prefabs) { World.Prefab(p); World.Prefab(p + "landscape"); }
        MainMenuButtonScript m;

        for (int orientation = 0; orientation < 2; orientation++)
        {
            PlayerPrefs.SetInt("orientation", orientation);
            // Kept in the same order as prefabs, so index i pairs each button with its
            // destination.
            Action<MainMenuButtonScript>[] buttons = { b => b.PlayButton(), b => b.CustomizeButton(), b => b.CustomizeExtras(), b => b.CustomizeTextures(), b => b.OptionsButton() };
            for (int i = 0; i < buttons.Length; i++)
            {
                // Clears every scene object so that, after the press, exactly one root object can
                // be demanded.
                foreach (GameObject g in Engine.SceneObjects().ToArray()) UnityEngine.Object.Destroy(g);
                m = BuildMenu();
                Engine.Frame();
                buttons[i](m);
                Engine.Frame();
                // For example, orientation 1 with i = 0 expects "levelscanvaslandscape(Clone)",
                // while Options (i = 4) expects "optionscanvas(Clone)" in both orientations.
                string expected = prefabs[i] + (orientation == 1 && i < 4 ? "landscape" : "") + "(Clone)";
                Assert.Empty(World.Named("maincanvas"));
                // Only roots are compared, so children of the new canvas don't count.
                Assert.Equal(new[] { expected }, Engine.SceneObjects().Where(g => g.transform.parent == null).Select(g => g.name));
            }
        }

        // Landscape shows the cross promo on the menu's start.
        m = BuildMenu();
        Engine.Frame();
        Assert.True(m.CrossPromoImage.activeSelf);

        m.TrophyRoom();
        Engine.Frame();
        Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
        m = BuildMenu();
        Engine.Frame();
        m.MainMenu();
        Engine.Frame();
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void J3_LanguageButtonCyclesFiveLanguagesAndTheMenuTextsFollowAtOnce()
    {
        World.Fresh();
        MainMenuButtonScript m = BuildMenu();
        Engine.Frame();
        Text tap = m.TapToPlayGameObject.GetComponent<Text>();
        Text language = m.TranslateTextGameObject.GetComponent<Text>();
        // With no saved language the menu starts in English; the "English" key holds a language
        // index from 0 to 4.
        Assert.Equal(("Tap to Play", "English"), (tap.text, language.text));

        // Language names in the order the presses reach them from English; the fifth press wraps
        // back.
        string[] names = { "Español", "Français", "Italiano", "Português", "English" };
        for (int i = 0; i < 5; i++)
        {
            string before = tap.text;
            m.LanguageButton();
            // (i + 1) % 5 traces the saved index: after the fifth press (i = 4) it is 0 again.
            Assert.Equal((i + 1) % 5, PlayerPrefs.GetInt("English"));
            Assert.Equal(names[i], language.text);
            // The tap text changes at once, with no frame in between.
            Assert.NotEqual(before, tap.text);
        }
        Assert.Equal("Tap to Play", tap.text);
    }

    [Fact]
    public void J3_EveryTranslateScriptShowsItsTextInTheSavedLanguage()
    {
        // Collects every MonoBehaviour in the game assembly whose name begins with "Translate".
        // The fixed count makes adding or removing such a script fail the test until it is
        // updated.
        Type[] scripts = typeof(TranslateBack).Assembly.GetTypes()
            .Where(t => t.Name.StartsWith("Translate") && typeof(MonoBehaviour).IsAssignableFrom(t)).ToArray();
        Assert.Equal(34, scripts.Length);
        foreach (Type type in scripts)
        {
            string[] shown = new string[5];
            for (int language = 0; language < 5; language++)
            {
                // A fresh world for each language, so the script's Start reads that language's
                // save.
                World.Fresh();
                PlayerPrefs.SetInt("English", language);
                Text label = World.Add<Text>("Label");
                // Every script is expected to have a public txt field. It is set before the frame
                // so Start writes into this label.
                type.GetField("txt").SetValue(label.gameObject.AddComponent(type), label);
                Engine.Frame();
                shown[language] = label.text;
            }
            Assert.All(shown, s => Assert.NotEqual("", s));
            // Some words are the same in two languages ("Options"), never in most of them.
            Assert.True(shown.Distinct().Count() >= 4, type.Name + ": " + string.Join(" | ", shown));
        }
    }

    [Fact]
    public void J7_SignInCreatesTheLeaderboardsAndPostHighscoreReportsAndRewardsOnce()
    {
        World.Fresh();
        World.Prefab("Unlocks/Unlock4");
        PlayerPrefs.SetInt("CharactersUnlocked", 12);
        // Wave bests of 14, 16, 18, 20 and 30 for levels 7, 8, 9, 10 and 15.
        foreach (int level in new[] { 7, 8, 9, 10, 15 }) PlayerPrefs.SetInt("Level" + level + "wavebest", level * 2);
        World.Add<LeaderboardsInitialize>("Leaderboards");
        MainMenuButtonScript m = BuildMenu();
        Engine.Frame();
        Assert.True(GooglePlayGames.PlayGamesPlatform.activated);
        Assert.Equal(6, Social.leaderboards.Count(l => l.id != null));

        m.PostHighscore();
        // Posts the character count first, and it is 12, the value before the reward raises it to
        // 13, so posting comes before unlocking.
        Assert.Equal(new long[] { 12, 14, 16, 18, 20, 30 }, Social.scores.Select(s => s.score));
        Assert.Equal(1, Social.leaderboardUIShown);
        Assert.Single(World.Named("Unlock4(Clone)"));
        Assert.Equal(1, PlayerPrefs.GetInt("Unlock4"));
        Assert.Equal(13, PlayerPrefs.GetInt("CharactersUnlocked"));

        // The second post shows the leaderboard UI again, but because Unlock4 is already 1 there
        // is no second popup and no further unlock.
        m.PostHighscore();
        Engine.Frame();
        Assert.Equal(2, Social.leaderboardUIShown);
        Assert.Single(World.Named("Unlock4(Clone)"));
        Assert.Equal(13, PlayerPrefs.GetInt("CharactersUnlocked"));
    }

    [Fact]
    public void J8_LinksOpenTheirPageAndRewardTheFirstPressOnce()
    {
        World.Fresh();
        PlayerPrefs.SetInt("CharactersUnlocked", 4);
        // Each link is paired with the Unlock prefab number it is expected to reward.
        var links = new (Action<MainMenuButtonScript> press, int unlock)[]
        {
            (b => b.rateButton(), 1), (b => b.wikiButton(), 100), (b => b.twitterButton(), 3),
            (b => b.facebookButton(), 2), (b => b.youtubeButton(), 25),
        };
        foreach (var l in links) World.Prefab("Unlocks/Unlock" + l.unlock);
        MainMenuButtonScript m = BuildMenu();
        Engine.Frame();
        AudioSource sound = m.AUDIOgameObject.GetComponent<AudioSource>();

        for (int i = 0; i < links.Length; i++)
        {
            string popup = "Unlock" + links[i].unlock + "(Clone)";
            links[i].press(m);
            // Every earlier link was pressed twice, so link i brings the count to 2i + 1; for
            // example, i = 2 gives 5.
            Assert.Equal(2 * i + 1, Application.openedURLs.Count);
            // The popup is delayed: absent right after the press and present after 0.25 s,
            // parented to the main canvas.
            Assert.Empty(World.Named(popup));
            World.Run(0.25f);
            Assert.Single(World.Named(popup));
            Assert.Same(m.MAINCANVASgameObject.transform, World.Named(popup)[0].transform.parent);
            Assert.Equal(1, PlayerPrefs.GetInt("Unlock" + links[i].unlock));
            // The count starts at 4 and grows by one on each link's first press: i = 0 gives 5.
            Assert.Equal(5 + i, PlayerPrefs.GetInt("CharactersUnlocked"));
            Assert.Equal(i + 1, sound.played.Count);

            // The second press opens the page again but adds no popup and no unlock.
            links[i].press(m);
            World.Run(0.25f);
            Assert.Single(World.Named(popup));
            Assert.Equal(5 + i, PlayerPrefs.GetInt("CharactersUnlocked"));
        }
        Assert.Equal(10, Application.openedURLs.Count);

        // Five links pressed twice each give ten opens of five distinct URLs.
        Assert.Equal(5, Application.openedURLs.Distinct().Count());

        // The landscape menu's cross promo: either button hides it for the rest of the run.
        PlayerPrefs.SetInt("orientation", 1);
        m = BuildMenu();
        Engine.Frame();
        Assert.True(m.CrossPromoImage.activeSelf);
        m.CrossPromoRemove();
        Assert.False(m.CrossPromoImage.activeSelf);
        Assert.Equal(10, Application.openedURLs.Count);
        m = BuildMenu();
        Engine.Frame();
        Assert.False(m.CrossPromoImage.activeSelf);
        // Shown by hand so CrossPromoDownload's hiding can be observed; unlike Remove, it also
        // opens one URL.
        m.CrossPromoImage.SetActive(true);
        m.CrossPromoDownload();
        Assert.False(m.CrossPromoImage.activeSelf);
        Assert.Equal(11, Application.openedURLs.Count);
    }

    [Fact]
    public void J9_ExitShowsTheDialogNoClosesItYesQuits()
    {
        World.Fresh();
        // Unlock0 serves as the exit dialog, with an ExitGameScript attached.
        World.Prefab("Unlocks/Unlock0", go => go.AddComponent<ExitGameScript>());
        MainMenuButtonScript m = BuildMenu();
        Engine.Frame();

        // Two presses still give a single dialog under the main canvas.
        m.ExitButton();
        m.ExitButton();
        Assert.Single(World.Named("Unlock0(Clone)"));
        GameObject dialog = World.Named("Unlock0(Clone)")[0];
        Assert.Same(m.MAINCANVASgameObject.transform, dialog.transform.parent);
        dialog.GetComponent<ExitGameScript>().NoButton();
        Engine.Frame();
        // After No and a frame, no dialog remains and no quit is requested; Yes then requests the
        // quit.
        Assert.Empty(World.Named("Unlock0"));
        Assert.False(Application.quitRequested);

        m.ExitButton();
        World.Named("Unlock0(Clone)")[0].GetComponent<ExitGameScript>().YesButton();
        Engine.Frame();
        Assert.True(Application.quitRequested);
    }
}
