/*
 * Exercises the game's customisation screens and the scene scripts that read their saved choices.
 * Each scene is built by hand through the World and Engine harness, and public fields are wired by
 * reflection so component types can be named as strings. Helpers create pickers, their labels and
 * paged screens; StepAround walks each picker through every choice and leaves it on the last one,
 * which the back buttons then save to PlayerPrefs. Each test calls World.Fresh, seeds PlayerPrefs
 * and runs Engine.Frame so new components take their first frame, then checks what menu or level
 * objects show; timed behaviour is advanced with World.Run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class CosmeticsTests
{
    /// <summary>
    /// Looks a type up by full name in the assembly that holds CustomizeScript; Assembly.GetType
    /// returns null for an unknown name rather than throwing.
    /// </summary>
    static Type T(string name) { return typeof(CustomizeScript).Assembly.GetType(name); }

    /// <summary>A sprite list and its renderer (Image, SpriteRenderer) on the component's object.</summary>
    static void WireSprites(Component c, int count)
    {
        // The assertions below expect the sprite at index i to be named after the component's type
        // followed by i, e.g. "AssignBackgroundImage1" for index 1.
        c.GetType().GetField("colorSprites").SetValue(c, World.Sprites(count, c.GetType().Name));
        FieldInfo r = c.GetType().GetField("thisRenderer");
        // The renderer is created from the field's declared type, so one helper serves scripts
        // that hold an Image and scripts that hold a SpriteRenderer.
        r.SetValue(c, c.gameObject.AddComponent(r.FieldType));
    }

    /// <summary>What a label or preview shows: its text, else its sprite's name.</summary>
    static string Shown(Component c)
    {
        // A txt field that exists but holds null also falls through to thisRenderer.
        object r = c.GetType().GetField("txt")?.GetValue(c) ?? c.GetType().GetField("thisRenderer").GetValue(c);
        // Anything other than a Text, an Image or a SpriteRenderer makes the last branch throw.
        return r is Text t ? t.text : r is Image i ? i.sprite?.name : ((SpriteRenderer)r).sprite?.name;
    }

    /// <summary>A label object (Text or sprite preview) with its *Number script.</summary>
    static Component Label(string type, GameObject parent, int count)
    {
        // The label object is named after its script type and sits under the same parent as its
        // picker.
        GameObject go = World.Go(type, parent);
        Component n = go.AddComponent(T(type));
        FieldInfo txt = T(type).GetField("txt");
        // Text labels get a Text component; sprite labels, which have no txt field, get count
        // sprites and a renderer instead.
        if (txt != null) txt.SetValue(n, go.AddComponent<Text>());
        else WireSprites(n, count);
        return n;
    }

    /// <summary>A picker as a screen holds it; its label is a *Number object, or (null) its own preview.</summary>
    static (Component picker, Component label) Picker(string type, string number, int count, GameObject parent)
    {
        GameObject go = World.Go(type, parent);
        Component p = go.AddComponent(T(type));
        // Every picker gets the same clip set, "ScaleCharAnim" plus "extrasBoardAnim01" to
        // "extrasBoardAnim05", so any picker that plays one of those clips finds it.
        T(type).GetField("changeCharAnim").SetValue(p, World.Anim(go, new[] { "ScaleCharAnim" }
            .Concat(Enumerable.Range(1, 5).Select(i => "extrasBoardAnim0" + i)).ToArray()));
        // With no label type the picker is its own preview, so the pair holds the picker twice and
        // Shown reads the picker's own sprites.
        if (number == null) { WireSprites(p, count); return (p, p); }
        Component label = Label(number, parent, count);
        // The picker is given the label's GameObject, not the label script.
        T(type).GetField("NUMBERgameObject").SetValue(p, label.gameObject);
        return (p, label);
    }

    /// <summary>
    /// Invokes a public parameterless method by name, the way a UI button press would.
    /// </summary>
    static void Press(Component c, string method) { c.GetType().GetMethod(method).Invoke(c, null); }
    /// <summary>
    /// GetValue(null) reads skinNumber as a static field, so the current choice is shared by every
    /// instance of that picker type.
    /// </summary>
    static int Skin(Component picker) { return (int)picker.GetType().GetField("skinNumber").GetValue(null); }

    /// <summary>
    /// Steps a picker a full turn right (every choice labelled differently, back where it began), then
    /// twice left through the wrap, leaving it on the last choice.
    /// </summary>
    static void StepAround((Component picker, Component label) p, int count)
    {
        int start = Skin(p.picker);
        string first = Shown(p.label);
        var seen = new HashSet<string> { first };
        // Each right press must show a label not seen before; count presses from the start visit
        // count distinct labels and end back on the first.
        for (int k = 0; k < count; k++) { Press(p.picker, "RightButton"); seen.Add(Shown(p.label)); }
        Assert.Equal(count, seen.Count);
        Assert.Equal(first, Shown(p.label));
        // start + 1 left presses walk down to 0 and wrap once: from start 1 with 6 choices, 1 → 0
        // → 5, which is count - 1.
        for (int k = 0; k <= start; k++) Press(p.picker, "LeftButton");
        Assert.Equal(count - 1, Skin(p.picker));
        // Holds only because all labels differ and the start was not already the last choice.
        Assert.NotEqual(first, Shown(p.label));
    }

    static GameObject[] Pages(int count, GameObject parent)
    {
        GameObject[] pages = Enumerable.Range(0, count).Select(i => World.Go("page" + i, parent)).ToArray();
        // Only page 0 starts active, matching the one-page-at-a-time rule the paging checks
        // expect.
        for (int i = 1; i < count; i++) pages[i].SetActive(false);
        return pages;
    }

    /// <summary>
    /// Rows are in page order, since row i's picker is placed on page i: picker script, label
    /// script, PlayerPrefs key and number of choices.
    /// </summary>
    static readonly (string picker, string number, string key, int count)[] Extras =
    {
        ("CustomizePlaySounds", "PlaySoundsNumber", "CurrentPlaySound", 6),
        ("CustomizeHoverboardAnimation", "HoverboardAnimationNumber", "CurrentHoverboardAnimation", 5),
        ("CustomizePracticeSong", "PracticeSongNumber", "CurrentPracticeSong", 5),
        ("CustomizeMenuSong", "MenuSongNumber", "CurrentMenuSong", 10),
        ("CustomizeDeathSound", "DeathSoundNumber", "CurrentDeathSound", 12),
        ("CustomizeTrail", "TrailNumber", "CurrentTrail", 7),
        ("CustomizeTrailColor", "TrailColorNumber", "CurrentTrailColor", 21),
        ("CustomizePowerUpColor", "PowerUpColorNumber", "CurrentPowerUpColor", 21),
        ("CustomizePowerUpImage", "PowerUpImageNumber", "CurrentPowerUpImage", 8),
        ("CustomizeVictorySong", "VictorySongNumber", "CurrentVictorySong", 10),
        ("CustomizeSceneAnim", "SceneAnimNumber", "CurrentSceneAnim", 6),
    };

    static (BackButtonExtras back, GameObject[] pages) ExtrasScreen()
    {
        GameObject screen = World.Go("extrascanvas");
        BackButtonExtras back = screen.AddComponent<BackButtonExtras>();
        GameObject[] pages = Pages(11, screen);
        // The "00" format produces the two-digit field names object00 to object10.
        for (int i = 0; i < 11; i++) typeof(BackButtonExtras).GetField("object" + i.ToString("00")).SetValue(back, pages[i]);
        // Each name gets an object in the field named name + "gameObject" and a "plus" animation
        // in name + "anim".
        foreach (string pair in new[] { "GO", "GO2", "HOVER", "HOVER2" })
        {
            GameObject go = World.Go(pair, screen);
            typeof(BackButtonExtras).GetField(pair + "gameObject").SetValue(back, go);
            typeof(BackButtonExtras).GetField(pair + "anim").SetValue(back, World.Anim(go, "plus"));
        }
        return (back, pages);
    }

    [Fact]
    public void J18_ExtrasPickersStepAndBackButtonSavesRefreshesTheMenuAndTheLevelAppliesThem()
    {
        World.Fresh();
        // Makes a "maincanvas" prefab available; after the back button the test expects exactly
        // one "maincanvas(Clone)".
        World.Prefab("maincanvas");
        // Every extras choice starts at 1, so the first frame shows choice 1 and a later step has
        // a wrap to cross.
        foreach (var e in Extras) PlayerPrefs.SetInt(e.key, 1);
        // The menu's music and its animation, found by tag.
        GameObject music = World.Go("MainMusic");
        music.tag = "MainMusic";
        AssignMenuSong song = music.AddComponent<AssignMenuSong>();
        song.thisRenderer = music.AddComponent<AudioSource>();
        AudioClip[] songs = World.Clips(10, "song");
        // Clips go into fields clip00 to clip09, so clip index matches the saved song number.
        for (int i = 0; i < 10; i++) typeof(AssignMenuSong).GetField("clip0" + i).SetValue(song, songs[i]);
        GameObject dancer = World.Go("MenuAnim");
        dancer.tag = "Dangerous";
        dancer.AddComponent<AssignMenuAnim>().thisRenderer = World.Anim(dancer, "StargazingAnim", "BreathAnim", "ThisIsFelicitasAnim");
        Engine.Frame();
        // With every key at 1, the first frame plays songs[1] and the dancer's second clip,
        // "BreathAnim".
        Assert.Same(songs[1], music.GetComponent<AudioSource>().lastPlayed);
        Assert.Equal("BreathAnim", dancer.GetComponent<Animation>().lastPlayed);

        // The extras screen: eleven pages, the plus pairs and a picker per page.
        var (back, pages) = ExtrasScreen();
        // The death-sound picker on page 4 also gets a second, sprite-based label holding 12
        // images, wired through IMAGEgameObject.
        var pickers = Extras.Select((e, i) => Picker(e.picker, e.number, e.count, pages[i])).ToArray();
        Component deathImage = Label("DeathImageNumber", pages[4], 12);
        ((CustomizeDeathSound)pickers[4].picker).IMAGEgameObject = deathImage.gameObject;
        Engine.Frame();

        // Paging: one page at a time, 0..10 and round; page 8 brings the HOVER pair, page 0 the GO pair.
        for (int k = 1; k <= 11; k++)
        {
            back.SwitchFunc();
            Engine.Frame();
            // k % 11 makes the eleventh press wrap back to page 0.
            Assert.Equal(new[] { k % 11 }, Enumerable.Range(0, 11).Where(i => pages[i].activeSelf));
            // Page 8 shows the HOVER object in place of the GO object.
            if (k == 8) Assert.True(back.HOVERgameObject.activeSelf && !back.GOgameObject.activeSelf);
        }
        Assert.True(back.GOgameObject.activeSelf && !back.HOVER2gameObject.activeSelf);
        // One more press leaves this screen on page 1, which the reopening check further down
        // depends on.
        back.SwitchFunc();

        // After this every picker sits on its last choice, count - 1.
        for (int i = 0; i < Extras.Length; i++) StepAround(pickers[i], Extras[i].count);
        // The hoverboard picker's last choice, index 4, played "extrasBoardAnim05".
        Assert.Equal("extrasBoardAnim05", pickers[1].picker.GetComponent<Animation>().lastPlayed);
        // The extra death image label followed its picker to index 11, the last of 12.
        Assert.Equal("DeathImageNumber11", Shown(deathImage));

        // The back button saves every choice; on the next frame the tagged menu objects show the
        // new values and the extras canvas is replaced by one main canvas.
        back.BackButton();
        Engine.Frame();
        foreach (var e in Extras) Assert.Equal(e.count - 1, PlayerPrefs.GetInt(e.key));
        // Saved menu song 9 plays clip09, and the dancer moves to its third clip.
        Assert.Same(songs[9], music.GetComponent<AudioSource>().lastPlayed);
        Assert.Equal("ThisIsFelicitasAnim", dancer.GetComponent<Animation>().lastPlayed);
        Assert.Empty(World.Named("extrascanvas"));
        Assert.Single(World.Named("maincanvas(Clone)"));

        // Left on page 1, the screen opens again on its first page: one press shows page 1 alone.
        (back, pages) = ExtrasScreen();
        Engine.Frame();
        back.SwitchFunc();
        Assert.Equal(new[] { 1 }, Enumerable.Range(0, 11).Where(i => pages[i].activeSelf));

        // A level applies the saved trail, trail colour, power-up colour and image and scene animation.
        GameObject level = World.Go("Level");
        AssignSceneAnim sceneAnim = level.AddComponent<AssignSceneAnim>();
        // Only two clips are given, and the check expects the first of them to play.
        sceneAnim.thisRenderer = World.Anim(level, "MainCanvasAnim01", "MainCanvasAnim06");
        AssignTrailImage trail = World.Go("Trail").AddComponent<AssignTrailImage>();
        // Seven textures, one per trail choice; saved trail 6 selects "trail6".
        trail.colorSprites = Enumerable.Range(0, 7).Select(i => new Texture("trail" + i)).ToArray();
        trail.rend = trail.gameObject.AddComponent<TrailRenderer>();
        AssignTrailColor trailColor = World.Go("Particles").AddComponent<AssignTrailColor>();
        trailColor.particleSystem01 = trailColor.gameObject.AddComponent<ParticleSystem>();
        // Saved colour indices are 20 (21 choices), so only color20 is set on each colour script
        // and each check expects that value.
        trailColor.color20 = Color.green;
        AssignTrailColorWave waveColor = World.Go("WaveTrail").AddComponent<AssignTrailColorWave>();
        // The wave trail's colour is read back from its material's "_TintColor" property.
        waveColor.particleSystem01 = waveColor.gameObject.AddComponent<TrailRenderer>();
        waveColor.color20 = Color.blue;
        AssignPowerUpColor powerColor = World.Go("PowerUp").AddComponent<AssignPowerUpColor>();
        powerColor.thisRenderer = powerColor.gameObject.AddComponent<SpriteRenderer>();
        powerColor.color20 = Color.yellow;
        AssignPowerUpImage powerImage = powerColor.gameObject.AddComponent<AssignPowerUpImage>();
        powerImage.colorSprites = World.Sprites(8, "power");
        // The image script shares the colour script's SpriteRenderer, so one renderer is checked
        // for both colour and sprite.
        powerImage.rend = powerColor.thisRenderer;
        Engine.Frame();
        Assert.Equal("MainCanvasAnim01", sceneAnim.thisRenderer.lastPlayed);
        Assert.Equal("trail6", trail.rend.material.mainTexture.name);
        Assert.Equal(Color.green, trailColor.particleSystem01.startColor);
        Assert.Equal(Color.blue, waveColor.particleSystem01.material.GetColor("_TintColor"));
        Assert.Equal(Color.yellow, powerColor.thisRenderer.color);
        // Saved image 7 is the last of eight sprites.
        Assert.Equal("power7", powerColor.thisRenderer.sprite.name);
    }

    /// <summary>
    /// For each name here the test uses a Customize picker, an Assign scene script and a Current
    /// key, each with five choices.
    /// </summary>
    static readonly string[] LookItems =
    {
        "Sign", "Battery", "BatterySlow", "BatterySpeed", "BatteryTeleport", "GravityBall", "JumpPad",
        "UpPortal", "DownPortal", "SpeedBoost01", "SpeedBoost02", "SpeedBoost03", "SpeedBoost04", "FloorImage",
    };

    static (BackButtonLevel back, GameObject[] pages) LevelLookScreen()
    {
        GameObject screen = World.Go("levelcustomizecanvas");
        BackButtonLevel back = screen.AddComponent<BackButtonLevel>();
        back.MAINCANVASgameObject = screen;
        GameObject[] pages = Pages(16, screen);
        for (int i = 0; i < 16; i++) typeof(BackButtonLevel).GetField("object" + i.ToString("00")).SetValue(back, pages[i]);
        back.GOgameObject = World.Go("GO", screen);
        back.GOanim = World.Anim(back.GOgameObject, "plus");
        back.GO2gameObject = World.Go("GO2", screen);
        back.GO2anim = World.Anim(back.GO2gameObject, "plus");
        back.GO2gameObject.SetActive(false);
        return (back, pages);
    }

    [Fact]
    public void J19_LevelLookPickersStepAndBackButtonSavesRefreshesTheBackgroundAndTheLevelAppliesThem()
    {
        World.Fresh();
        World.Prefab("maincanvas");
        (string picker, string number, string key, int count)[] looks = LookItems
            .Select(n => ("Customize" + n, (string)null, "Current" + n, 5))
            .Append(("CustomizeBackgroundImage", "BackgroundImageNumber", "CurrentBackgroundImage", 7))
            .Append(("CustomizeBackgroundColor", "BackgroundColorNumber", "CurrentBackgroundColor", 8)).ToArray();
        // Fourteen self-previewing pickers plus background image (7 choices) and colour (8) give
        // 16 rows for the 16 pages; every key starts at 1.
        foreach (var e in looks) PlayerPrefs.SetInt(e.key, 1);
        // The menu's background image and colour, found by tag.
        AssignBackgroundImage bgImage = World.Go("BackgroundImage").AddComponent<AssignBackgroundImage>();
        bgImage.tag = "Dangerous";
        WireSprites(bgImage, 7);
        AssignBackgroundColor bgColor = World.Go("BackgroundColor").AddComponent<AssignBackgroundColor>();
        bgColor.tag = "Smelly";
        WireSprites(bgColor, 8);
        Engine.Frame();
        // Saved image 1 shows on the tagged background after the first frame.
        Assert.Equal("AssignBackgroundImage1", Shown(bgImage));

        var (back, pages) = LevelLookScreen();
        var pickers = looks.Select((e, i) => Picker(e.picker, e.number, e.count, pages[i])).ToArray();
        Engine.Frame();

        // Paging: one page at a time, 0..15 and round; page 12 brings GO2, the wrap brings GO back.
        for (int k = 1; k <= 16; k++)
        {
            back.SwitchFunc();
            Engine.Frame();
            Assert.Equal(new[] { k % 16 }, Enumerable.Range(0, 16).Where(i => pages[i].activeSelf));
            // GO2 is active on pages 12 to 15 and hidden again after the wrap to page 0.
            Assert.Equal(k >= 12 && k < 16, back.GO2gameObject.activeSelf);
        }
        Assert.True(back.GOgameObject.activeSelf);
        // Three more presses leave the screen on page 3.
        for (int k = 0; k < 3; k++) back.SwitchFunc();

        for (int i = 0; i < looks.Length; i++) StepAround(pickers[i], looks[i].count);

        back.BackButton();
        Engine.Frame();
        foreach (var e in looks) Assert.Equal(e.count - 1, PlayerPrefs.GetInt(e.key));
        // Both background scripts now show their last choice: image 6 of 7, colour 7 of 8.
        Assert.Equal("AssignBackgroundImage6", Shown(bgImage));
        Assert.Equal("AssignBackgroundColor7", Shown(bgColor));
        Assert.Empty(World.Named("levelcustomizecanvas"));
        Assert.Single(World.Named("maincanvas(Clone)"));

        // Left on page 3, the screen opens again on its first page: one press shows page 1 alone.
        (back, pages) = LevelLookScreen();
        Engine.Frame();
        back.SwitchFunc();
        Assert.Equal(new[] { 1 }, Enumerable.Range(0, 16).Where(i => pages[i].activeSelf));

        // A level's objects show the saved looks.
        var assigned = LookItems.Select(n => World.Go(n).AddComponent(T("Assign" + n))).ToArray();
        // Five sprites each, so the saved value 4 is the last sprite.
        foreach (Component a in assigned) WireSprites(a, 5);
        Engine.Frame();
        // Each level object shows choice 4, the last of five.
        foreach (Component a in assigned) Assert.Equal(a.GetType().Name + "4", Shown(a));
    }

    [Fact]
    public void J20_SlotMachineRollsShowsTheUnlockPopupUnlocksOnceAndAsksForAnAd()
    {
        World.Fresh();
        // Ten unlock prefabs, Unlock45 to Unlock54, each with a SlotMachineUnlocks whose txt2 is a
        // child Text named "Name".
        for (int k = 45; k <= 54; k++)
            World.Prefab("Unlocks/Unlock" + k, go => go.AddComponent<SlotMachineUnlocks>().txt2 = World.Add<Text>("Name", go));
        // Four characters already count as unlocked before any roll.
        PlayerPrefs.SetInt("CharactersUnlocked", 4);
        GameObject canvas = World.Go("maincanvas");
        AudioSource audio = canvas.AddComponent<AudioSource>();
        PlaySounds sounds = canvas.AddComponent<PlaySounds>();
        // Distinct clip names let audio.lastPlayed tell which sound played.
        sounds.slotMachineSound = new AudioClip("slot");
        sounds.newHighscore = new AudioClip("new");
        sounds.notUnlockedSound = new AudioClip("repeat");
        CharacterBoxPick box = World.Go("CharacterBox", canvas).AddComponent<CharacterBoxPick>();
        box.MAINCANVASgameObject = canvas;
        box.lennyAnim = World.Anim(box.gameObject, "slot");
        box.UnityAdsButtonChar = World.Go("AdButton", canvas);
        Engine.Frame();
        // Advertising is initialised during the box's first frame.
        Assert.True(Advertisement.isInitialized);

        string name = null;
        for (int roll = 0; roll < 2; roll++)
        {
            // The same seed before each roll makes both rolls draw the same number, so the second
            // lands on a character already unlocked.
            UnityEngine.Random.InitState(7);
            box.UnityAdsFuncCharacters();
            // randomInt is static; roll r maps to prefab Unlock(44 + r), e.g. r = 3 gives
            // Unlock47.
            int r = CharacterBoxPick.randomInt;
            Assert.InRange(r, 1, 10);
            Assert.Equal("slot", audio.lastPlayed.name);
            Assert.Equal(roll + 1, box.lennyAnim.played.Count);
            Assert.False(box.UnityAdsButtonChar.activeSelf);
            World.Run(1f);
            box.UnityAdsFuncCharacters(); // ignored while rolling, but asks for one more ad
            Assert.Equal(roll + 1, box.lennyAnim.played.Count);
            // 2.95 s after the roll no unlock popup exists; 0.1 s later, at 3.05 s, it does.
            World.Run(1.95f);
            Assert.Empty(World.Named("Unlock"));
            World.Run(0.1f);
            GameObject popup = Assert.Single(World.Named("Unlock" + (44 + r) + "(Clone)"));
            // The popup is parented to the canvas the box was given.
            Assert.Same(canvas.transform, popup.transform.parent);
            Engine.Frame();
            string shown = popup.GetComponentInChildren<Text>().text;
            Assert.Equal(1, PlayerPrefs.GetInt("Unlock" + (44 + r)));
            // The count goes from 4 to 5 on the first roll and stays 5 on the repeat, so a
            // duplicate adds nothing.
            Assert.Equal(5, PlayerPrefs.GetInt("CharactersUnlocked"));
            if (roll == 0)
            {
                Assert.Equal("new", audio.lastPlayed.name);
                // The first roll's name is kept so the repeat can be shown to display something
                // else.
                name = shown;
                Assert.False(string.IsNullOrEmpty(name));
            }
            else
            {
                Assert.Equal("repeat", audio.lastPlayed.name);
                // On a repeat the popup shows this fixed text instead of the character's name.
                Assert.Equal("( ͡° ͜ʖ ͡° )", shown);
                Assert.NotEqual(name, shown);
            }
            // Each roll adds two shown ads, one within 1 s and one within a further 1.3 s, and
            // only then is the ad button shown again.
            Assert.Equal(2 * roll, Advertisement.shownCount);
            World.Run(1f);
            Assert.Equal(2 * roll + 1, Advertisement.shownCount);
            World.Run(1.3f);
            Assert.Equal(2 * roll + 2, Advertisement.shownCount);
            Assert.True(box.UnityAdsButtonChar.activeSelf);
            // Removing the popup lets the next roll's single-popup check find just the new one.
            UnityEngine.Object.Destroy(popup);
        }
    }

    [Fact]
    public void J21_TwelveItemCosmeticsStepWithLocksSaveTheSkinAndShowCountsAndMedals()
    {
        World.Fresh();
        string[] items = { "Board", "Jetpack", "Color", "Hat" };
        // Board, jetpack, colour and hat start at 2, 3, 4 and 5.
        for (int k = 0; k < 4; k++) PlayerPrefs.SetInt("Current" + items[k], k + 2);
        PlayerPrefs.SetInt("CurrentSkin", 6);
        PlayerPrefs.SetInt("Level1Complete", 1);
        PlayerPrefs.SetInt("Level1Secret", 1);
        // With these saved values the medal check below expects bronze, silver and gold to play
        // and the other three not.
        PlayerPrefs.SetInt("HopHighscore", 20);
        // Lock state expected for each of the 12 choices; choices 0 to 3 are never checked against
        // it.
        bool[] unlocked = { true, true, true, true, true, false, false, false, true, true, false, true };

        // The main menu's Twitter reward is what opens item 4.
        World.Prefab("Unlocks/Unlock3");
        // The Unlock3 prefab made available just before is the one the Twitter reward uses.
        GameObject menu = World.Go("maincanvas");
        MainMenuButtonScript buttons = World.Add<MainMenuButtonScript>("Buttons", menu);
        buttons.MAINCANVASgameObject = menu;
        buttons.AUDIOgameObject = World.Go("Audio", menu);
        buttons.AUDIOgameObject.AddComponent<AudioSource>();
        buttons.AUDIOgameObject.AddComponent<PlaySoundsSlow>();
        Engine.Frame();
        buttons.twitterButton();
        World.Run(0.25f);

        GameObject screen = World.Go("customizecanvas");
        CustomizeScript ui = screen.AddComponent<CustomizeScript>();
        var images = new Component[4];
        for (int k = 0; k < 4; k++)
        {
            // Each item's image script is named item + "sImage", gets an "Unlocked" child as its
            // unlockImage and is wired into CustomizeScript's upper-cased item + "SgameObject"
            // field.
            images[k] = World.Go(items[k] + "s", screen).AddComponent(T(items[k] + "sImage"));
            WireSprites(images[k], 12);
            T(items[k] + "sImage").GetField("unlockImage").SetValue(images[k], World.Go("Unlocked", images[k].gameObject));
            typeof(CustomizeScript).GetField(items[k].ToUpper() + "SgameObject").SetValue(ui, images[k].gameObject);
        }
        SkinsImage skins = World.Go("Skins", screen).AddComponent<SkinsImage>();
        WireSprites(skins, 8);
        Text amount = World.Add<Text>("UnlocksAmount", screen);
        amount.gameObject.AddComponent<UnlocksAmount>().txt = amount;
        newUnlock medals = World.Go("Medals", screen).AddComponent<newUnlock>();
        foreach (string m in new[] { "bronze", "silver", "gold", "platinum", "diamond", "master" })
            typeof(newUnlock).GetField(m).SetValue(medals, World.Anim(World.Go(m, medals.gameObject), "shine"));
        Engine.Frame();

        for (int k = 0; k < 4; k++) Assert.Equal(images[k].GetType().Name + (k + 2), Shown(images[k]));
        Assert.Equal("SkinsImage6", Shown(skins));
        // Eight of the twelve flags are true, so the counter should read "8/12".
        Assert.Equal(unlocked.Count(u => u) + "/12", amount.text);
        // Compares how many times each medal's "shine" animation has played, in medal order.
        Assert.Equal(new[] { 1, 1, 1, 0, 0, 0 }, new[] { medals.bronze, medals.silver, medals.gold, medals.platinum, medals.diamond, medals.master }.Select(a => a.played.Count));

        // Each picker goes a full turn (wrapping 11 to 0); items 4..11 follow their unlock flags.
        for (int k = 0; k < 4; k++)
        {
            GameObject unlockImage = (GameObject)images[k].GetType().GetField("unlockImage").GetValue(images[k]);
            for (int step = 1; step <= 12; step++)
            {
                typeof(CustomizeScript).GetMethod("Customize" + items[k]).Invoke(ui, null);
                // The start is k + 2, so press s shows (k + 2 + s) % 12; the hat starts at 5 and
                // its seventh press shows 0.
                int index = (k + 2 + step) % 12;
                Assert.Equal(images[k].GetType().Name + index, Shown(images[k]));
                if (index < 4) continue;
                // TSUIButtons.canPlay is static and must match the shown choice's unlock flag, as
                // must the unlock image's active state.
                Assert.Equal(unlocked[index], TSUIButtons.canPlay);
                Assert.Equal(unlocked[index], unlockImage.activeSelf);
            }
        }
        // After the full turns each item is back on its start, so this press moves the board from
        // 2 to 3.
        ui.CustomizeBoard(); // board 3 is free whatever was shown before
        Assert.True(TSUIButtons.canPlay);
        // These presses move the jetpack 3 → 4, the colour 4 → 5 and the hat 5 → 6.
        ui.CustomizeJetpack();
        ui.CustomizeColor();
        ui.CustomizeHat();

        // Skin3Func selects skin 3 directly and saves it to "CurrentSkin".
        skins.Skin3Func();
        Assert.Equal("SkinsImage3", Shown(skins));
        Assert.Equal(3, PlayerPrefs.GetInt("CurrentSkin"));

        // The character in a level wears the board, jetpack, colour, hat and skin picked last.
        var worn = items.Select(n => World.Go(n).AddComponent(T(n + "sCustomization")))
            .Append(World.Go("Skin").AddComponent<SkinsCustomization>()).ToArray();
        // Each scene script gets 12 sprites and a renderer of its own.
        foreach (Component c in worn) WireSprites(c, 12);
        Engine.Frame();
        // Stripping the type name from each sprite name leaves the index it shows.
        Assert.Equal(new[] { "3", "4", "5", "6", "3" }, worn.Select(c => Shown(c).Replace(c.GetType().Name, "")));
    }
}
