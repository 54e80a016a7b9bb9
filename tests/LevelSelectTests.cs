/*
 * Tests the level-select canvas run by TSUIButtons and the per-level card scripts. BuildMenu wires
 * a fresh canvas by reflection over numbered field names, and each test runs Engine.Frame before
 * pressing anything so that Start-time setup happens first. The first test pages through the
 * cards, then calls every LevelN method by name and checks the static flags, the saved play sound
 * and the delayed scene load. The second seeds PlayerPrefs progress and checks each card's text
 * and slider. Statics such as TSUIButtons.levelNumber, TimerScript.setTimer and
 * DashPlayer.inPractice carry over between menus, so the loop clears the flags it checks before
 * each call.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class LevelSelectTests
{
    /// <summary>The "levelscanvas" prefab as the menu holds it: buttons, preview image, 17 level cards.</summary>
    class Menu
    {
        public TSUIButtons ui;
        public Image preview;
        public Sprite[] images = World.Sprites(17, "level");
        public GameObject[] cards = new GameObject[17];
        public AudioSource audio;
        public PlaySoundsSlow sounds;
    }

    /// <summary>
    /// Builds a new levelscanvas on every call, so a round that follows a scene change gets live
    /// objects. A renamed field on TSUIButtons or ChangeLevelImage makes GetField return null and
    /// the SetValue call throw.
    /// </summary>
    static Menu BuildMenu()
    {
        Menu m = new Menu();
        GameObject levels = World.Go("levelscanvas");
        m.ui = levels.AddComponent<TSUIButtons>();
        m.ui.LEVELSgameObject = levels;
        m.audio = levels.AddComponent<AudioSource>();
        m.sounds = levels.AddComponent<PlaySoundsSlow>();
        AudioClip[] clips = World.Clips(6, "button");
        // The six clips map by index to buttonSound00..05, which the play loop reads back by the
        // name "buttonSound0" + sound.
        m.sounds.buttonSound00 = clips[0]; m.sounds.buttonSound01 = clips[1]; m.sounds.buttonSound02 = clips[2];
        m.sounds.buttonSound03 = clips[3]; m.sounds.buttonSound04 = clips[4]; m.sounds.buttonSound05 = clips[5];

        m.preview = World.Add<Image>("LevelImage", levels);
        ChangeLevelImage change = m.preview.gameObject.AddComponent<ChangeLevelImage>();
        change.thisImage = m.preview;
        for (int i = 0; i < 17; i++)
        {
            // level1..level17 receive images[0..16], which lets AssertShows compare the preview
            // with images[level - 1].
            typeof(ChangeLevelImage).GetField("level" + (i + 1)).SetValue(change, m.images[i]);
            m.cards[i] = World.Go("Level" + (i + 1) + "Canvas", levels);
            // Only the first card starts active, so the menu opens on level 1.
            m.cards[i].SetActive(i == 0);
            typeof(TSUIButtons).GetField("level" + (i + 1) + "Canvas").SetValue(m.ui, m.cards[i]);
            // Only cards 1 to 16 get a play button, matching the play loop, which stops at 16.
            if (i < 16) typeof(TSUIButtons).GetField("level" + (i + 1) + "PlayButton").SetValue(m.ui, World.Go("Play" + (i + 1), m.cards[i]));
        }
        m.ui.LEVELIMAGEgameObject = m.preview.gameObject;
        m.ui.leftButton = World.Anim(World.Go("Left", levels), "arrow");
        m.ui.rightButton = World.Anim(World.Go("Right", levels), "arrow");
        m.ui.playLevelAnim = World.Anim(World.Go("PlayAnim", levels),
            "playbutton00", "playbutton01", "playbutton02", "playbutton03", "playbutton04", "playbutton05");
        // The five PB objects start hidden; the play loop expects PB012 to show only for sound 1
        // and PB021 only for sound 2.
        foreach (string pb in new[] { "PB01", "PB011", "PB012", "PB02", "PB021" })
        {
            GameObject go = World.Go(pb, levels);
            go.SetActive(false);
            typeof(TSUIButtons).GetField(pb).SetValue(m.ui, go);
        }
        return m;
    }

    /// <summary>
    /// Requires three views to agree: the static levelNumber, the preview sprite and the active
    /// card. For level 17 that means images[16] and only cards[16] active.
    /// </summary>
    static void AssertShows(Menu m, int level)
    {
        Assert.Equal(level, TSUIButtons.levelNumber);
        Assert.Same(m.images[level - 1], m.preview.sprite);
        // Comparing the active indices with a one-element array fails when no card or more than
        // one card is active.
        Assert.Equal(new[] { level - 1 }, Enumerable.Range(0, 17).Where(i => m.cards[i].activeSelf));
    }

    [Fact]
    public void J11_LevelSelectPagesWrapsAndEachPlayButtonStartsItsLevel()
    {
        World.Fresh();
        World.Prefab("maincanvas");
        World.Prefab("mainlandscapecanvas");
        Menu m = BuildMenu();
        Engine.Frame();

        // Paging: left from 1 wraps to 17, a full turn right comes back to 17 through 1..16.
        m.ui.LeftButton();
        AssertShows(m, 17);
        for (int level = 1; level <= 17; level++)
        {
            m.ui.RightButton();
            AssertShows(m, level);
        }
        // One left press plus seventeen right presses gives 18 recorded arrow plays across both
        // buttons.
        Assert.Equal(18, m.ui.rightButton.played.Count + m.ui.leftButton.played.Count);

        // Difficulty icon of the shown card swaps while the card is on screen.
        Sprite[] diff = World.Sprites(2, "diff");
        // The icon goes on card 17, the card shown once the full turn has ended at level 17.
        AnimateDifficultyImage anim = World.Go("Difficulty", m.cards[16]).AddComponent<AnimateDifficultyImage>();
        anim.initSprite = diff[0]; anim.secondSprite = diff[1];
        anim.spriteRenderer = anim.gameObject.AddComponent<Image>();
        Engine.Frame();
        // The first swap is expected within 0.72 s, and the swap back within the next 0.7 s.
        World.Run(0.72f);
        Assert.Same(diff[1], anim.spriteRenderer.sprite);
        World.Run(0.7f);
        Assert.Same(diff[0], anim.spriteRenderer.sprite);

        // Each LevelN: flags, timer, the chosen play sound/animation, scene N+2 after one second.
        for (int n = 1; n <= 16; n++)
        {
            // The previous round loaded a new scene, so each later round needs a new menu; level 1
            // uses the menu built above.
            if (n > 1) { m = BuildMenu(); Engine.Frame(); }
            // Cycles the saved sound through 1..5 and 0: n = 6 gives 0 and n = 7 gives 1.
            int sound = n % 6;
            PlayerPrefs.SetInt("CurrentPlaySound", sound);
            TimerScript.setTimer = false;
            DashPlayer.inPractice = true;
            // Each level has its own LevelNScript type with a static LevelNBool, found by name in
            // the game assembly. The flag is cleared first so the assertion proves this call set
            // it.
            System.Reflection.FieldInfo flag = typeof(TSUIButtons).Assembly.GetType("Level" + n + "Script").GetField("Level" + n + "Bool");
            flag.SetValue(null, false);

            typeof(TSUIButtons).GetMethod("Level" + n).Invoke(m.ui, null);

            Assert.True((bool)flag.GetValue(null));
            Assert.True(TimerScript.setTimer);
            Assert.False(DashPlayer.inPractice);
            Assert.Equal("playbutton0" + sound, m.ui.playLevelAnim.lastPlayed);
            Assert.Same(typeof(PlaySoundsSlow).GetField("buttonSound0" + sound).GetValue(m.sounds), m.audio.lastPlayed);
            World.Run(0.6f);
            Assert.Equal(sound == 1, m.ui.PB012.activeSelf);
            Assert.Equal(sound == 2, m.ui.PB021.activeSelf);
            // Once started, paging no longer swaps cards and ReturnToMenu does nothing.
            int shown = TSUIButtons.levelNumber;
            m.ui.RightButton();
            m.ui.ReturnToMenu();
            Assert.Empty(World.Named("maincanvas"));
            Assert.True(m.cards[shown - 1].activeSelf);
            Assert.False(m.cards[shown % 17].activeSelf);
            // At 0.95 s the scene is unchanged: still the one loaded by the previous round, or
            // index 0 before any load. For n = 3 that is 4, and after the remaining time and a
            // frame it becomes 5.
            World.Run(0.35f);
            Assert.Equal(n == 1 ? 0 : n + 1, SceneManager.GetActiveScene().buildIndex);
            World.Run(0.1f);
            Engine.Frame();
            Assert.Equal(n + 2, SceneManager.GetActiveScene().buildIndex);
            if (n > 2) continue;
            // The level's difficulty icon follows the flag the play button set.
            Difficulty01 d = World.Go("Difficulty01").AddComponent<Difficulty01>();
            d.imageRenderer = d.gameObject.AddComponent<Image>();
            d.sprite01 = new Sprite("easy");
            d.sprite02 = new Sprite("normal");
            Engine.Frame();
            Assert.Equal(n == 1 ? "easy" : "normal", d.imageRenderer.sprite.name);
        }

        // Trophy room, music link and back to the menu in the saved orientation.
        m = BuildMenu();
        Engine.Frame();
        m.ui.DownloadMusic();
        Assert.Single(Application.openedURLs);
        // With orientation 1, leaving the level select has to destroy levelscanvas and spawn the
        // landscape main canvas.
        PlayerPrefs.SetInt("orientation", 1);
        m.ui.ReturnToMenu();
        Engine.Frame();
        Assert.Empty(World.Named("levelscanvas"));
        Assert.Single(World.Named("mainlandscapecanvas(Clone)"));
        m = BuildMenu();
        m.ui.TrophyRoom();
        Engine.Frame();
        Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void J11_LevelCardsShowPercentSlidersWaveBestsAndTheUnlockAllSprite()
    {
        World.Fresh();
        // Levels whose card is expected to show "Wave N" from wavebest instead of a percentage.
        int[] waves = { 7, 8, 9, 10, 15 };
        // Sized 17 and indexed by level number; index 0 stays unused.
        var texts = new Text[17];
        var sliders = new Slider[17];
        for (int n = 1; n <= 16; n++)
        {
            // Level n stores 40 + n, for example 45 for level 5.
            PlayerPrefs.SetInt("Level" + n + "Percentage", 40 + n);
            PlayerPrefs.SetInt("Level" + n + "wavebest", n);
            texts[n] = World.Add<Text>("Level" + n + "Percentage");
            texts[n].gameObject.AddComponent(typeof(TSUIButtons).Assembly.GetType("Level" + n + "Percentage"));
            Type slider = typeof(TSUIButtons).Assembly.GetType("Level" + n + "Slider");
            // Some levels have no slider type; for those sliders[n] stays null and the slider
            // check is skipped.
            if (slider == null) continue;
            sliders[n] = World.Add<Slider>("Level" + n + "Slider");
            sliders[n].maxValue = 100;
            slider.GetField("slider").SetValue(sliders[n].gameObject.AddComponent(slider), sliders[n]);
        }
        PlayerPrefs.SetInt("Level3Complete", 1);
        PlayerPrefs.SetInt("Level4Complete", 1); // level 4 shows 100% only with all four awards
        // Level 2 gets the attempt, complete and practice awards and is expected at 100%, while
        // level 4 with Complete alone stays at 44%.
        PlayerPrefs.SetInt("Level2Attempt", 1);
        PlayerPrefs.SetInt("Level2Complete", 1);
        PlayerPrefs.SetInt("Level2Practice", 1);
        Image unlockAll = World.Add<Image>("Button2UnlockAll");
        unlockAll.gameObject.AddComponent<Button2UnlockAll>().sprite = new Sprite("unlockall");
        Engine.Frame();

        for (int n = 1; n <= 16; n++)
        {
            // For example, n = 7 gives "Wave 7", n = 2 or 3 gives "100%", and n = 4 gives "44%".
            string expected = waves.Contains(n) ? "Wave " + n : n == 2 || n == 3 ? "100%" : (40 + n) + "%";
            Assert.Equal(expected, texts[n].text);
            // The slider holds the raw stored percentage, even where the text reads 100% or a
            // wave.
            if (sliders[n] != null) Assert.Equal(40 + n, sliders[n].value);
        }
        Assert.Equal("unlockall", unlockAll.sprite.name);
    }
}
