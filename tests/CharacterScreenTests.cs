/*
 * Builds the character-select canvas, the pet and ship pickers, the main-menu picker and the
 * progress readouts from World objects, setting each component's fields as the inspector would. It
 * then presses their button methods and checks the text, sprites, lock objects, canvas clones and
 * PlayerPrefs that result. Each test calls World.Fresh, seeds PlayerPrefs, registers with
 * World.Prefab each canvas it expects to be opened, builds its objects and runs Engine.Frame
 * before the first assert. A screen left through a button gets another Engine.Frame before the
 * test looks for the new canvas clone, but some tests read saved PlayerPrefs straight after the
 * button call. Shown numbers are one-based, while PlayerPrefs indices and sprite suffixes are
 * zero-based.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CharacterScreenTests
{
    // ---- what the character screen's prefab holds, wired as the inspector would ----

    /// <summary>A preview (CustomizeCharacter, CustomizePets, ...): its renderer and one sprite per item.</summary>
    static GameObject Preview<T, R>(GameObject parent, string name, int count) where T : MonoBehaviour where R : Component
    {
        GameObject go = World.Go(name, parent);
        // The renderer lives on the same object as the preview; it is a SpriteRenderer for the
        // large character preview and an Image everywhere else.
        R renderer = go.AddComponent<R>();
        T preview = go.AddComponent<T>();
        // T is only known as a MonoBehaviour, so its fields are set through reflection. GetField
        // finds public fields only and returns null for a missing name, which makes SetValue
        // throw, so every preview type used here needs public colorSprites and thisRenderer
        // fields. The asserts read sprites named after the preview plus a zero-based index, such
        // as charImage104 for the 105th.
        typeof(T).GetField("colorSprites").SetValue(preview, World.Sprites(count, name));
        typeof(T).GetField("thisRenderer").SetValue(preview, renderer);
        return go;
    }

    /// <summary>An "N of M" label (Character*Number) on its own Text.</summary>
    static GameObject Number<T>(GameObject parent, string name) where T : MonoBehaviour
    {
        Text t = World.Add<Text>(name, parent);
        // The number component's public txt field points at the Text on its own object, and Shown
        // later reads that same Text.
        typeof(T).GetField("txt").SetValue(t.gameObject.AddComponent<T>(), t);
        return t.gameObject;
    }

    static string Shown(GameObject go) { return go.GetComponent<Text>().text; }
    /// <summary>
    /// Throws if the object has no Image or its Image has no sprite yet, so it is only called after
    /// Engine.Frame or a button press.
    /// </summary>
    static string Sprite(GameObject go) { return go.GetComponent<Image>().sprite.name; }

    /// <summary>The requirement text: a Text with UnlockNumber on the same object.</summary>
    static GameObject ReqText(GameObject parent)
    {
        GameObject go = World.Add<Text>("ReqText", parent).gameObject;
        // UnlockNumber is added with no fields set; the pickers write their requirement messages
        // into this Text, and Shown reads them from it.
        go.AddComponent<UnlockNumber>();
        return go;
    }

    static CustomizeButtonsPets Pets(GameObject parent, GameObject req)
    {
        CustomizeButtonsPets p = World.Add<CustomizeButtonsPets>("Pets", parent);
        p.UNLOCKgameObject = World.Go("PetLock", parent);
        p.MAINCHARACTERgameObject = Preview<CustomizePets, Image>(parent, "pet", 25);
        p.CHARACTERgameObject = Preview<CustomizePets, Image>(parent, "petSmall", 25);
        // On the character screen, one requirement object is shared by the pets, the ships and
        // CharacterUnselect, so all of them write to the same Text.
        p.TEXTgameObject = req;
        p.NUMBERgameObject = Number<CharacterPetNumber>(parent, "PetNumber");
        p.changeCharAnim = World.Anim(p.gameObject, "ScaleCharAnim");
        return p;
    }

    static CustomizeButtonsSpaceship Ships(GameObject parent, GameObject req)
    {
        CustomizeButtonsSpaceship s = World.Add<CustomizeButtonsSpaceship>("Ships", parent);
        s.UNLOCKgameObject = World.Go("ShipLock", parent);
        s.MAINCHARACTERgameObject = Preview<CustomizeCharacterSpaceship, Image>(parent, "ship", 10);
        s.CHARACTERgameObject = Preview<CustomizeCharacterSpaceship, Image>(parent, "shipSmall", 10);
        // A ship picker has four previews of ten sprites each; J14 also checks the left one.
        s.LEFTCHARACTERgameObject = Preview<CustomizeCharacterSpaceship, Image>(parent, "shipLeft", 10);
        s.RIGHTCHARACTERgameObject = Preview<CustomizeCharacterSpaceship, Image>(parent, "shipRight", 10);
        s.TEXTgameObject = req;
        s.NUMBERgameObject = Number<CharacterSpaceshipNumber>(parent, "ShipNumber");
        s.changeCharAnim = World.Anim(s.gameObject, "ScaleCharAnim");
        return s;
    }

    /// <summary>
    /// Keeps only the objects the tests press or read back; the pet and ship pickers built inside
    /// the screen are not stored here.
    /// </summary>
    sealed class CharScreen
    {
        public GameObject canvas, req, charLock, charNumber, charImage, charSprite, jetLock, jetNumber, boardLock, flagNumber, flagImage;
        public GameObject jetpackGO, boardGO, spaceshipGO, spaceshipImage;
        public CustomizeButtons chars;
        public CustomizeButtonsJetpack jetpack;
        public CustomizeButtonsBoard board;
        public CustomizeButtonsFlags flags;
        public CustomizeOutlineColor outline;
        public Image outlineImage;
        public CharacterUnselect unselect;
        public CustomizeExtrasButton extras;
        public CustomizeLevelsButton levels;
    }

    /// <summary>
    /// The "characterselect" canvas: character, jetpack, board, pet, ship and flag pickers, the
    /// outline colour, the requirement text and the three exits. The ship sits under its vehicle
    /// object, inactive until CharacterUnselect.Start wakes it.
    /// </summary>
    static CharScreen BuildCharacterScreen()
    {
        CharScreen s = new CharScreen();
        GameObject c = s.canvas = World.Go("characterselect");
        // The requirement Text is made first because its object is handed to the pets, the ships
        // and the CharacterUnselect wiring below.
        s.req = ReqText(c);

        s.chars = World.Add<CustomizeButtons>("Characters", c);
        s.chars.UNLOCKgameObject = s.charLock = World.Go("CharLock", c);
        s.chars.MAINCHARACTERgameObject = s.charSprite = Preview<CustomizeSprite, SpriteRenderer>(c, "char", 105);
        s.chars.CHARACTERgameObject = s.charImage = Preview<CustomizeCharacter, Image>(c, "charImage", 105);
        s.chars.NUMBERgameObject = s.charNumber = Number<CharacterNumber>(c, "CharNumber");
        s.chars.changeCharAnim = World.Anim(s.chars.gameObject, "ScaleCharAnim");

        // The jetpack and board pickers are built as children of their vehicle objects, which
        // VehicleChange switches on and off against the spaceship object.
        s.jetpackGO = World.Go("JetpackVehicle", c);
        s.jetpack = World.Add<CustomizeButtonsJetpack>("Jetpacks", s.jetpackGO);
        s.jetpack.UNLOCKgameObject = s.jetLock = World.Go("JetLock", s.jetpackGO);
        s.jetpack.MAINCHARACTERgameObject = Preview<CustomizeCharacterJetpack, Image>(s.jetpackGO, "jet", 105);
        s.jetpack.CHARACTERgameObject = Preview<CustomizeCharacterJetpack, Image>(s.jetpackGO, "jetSmall", 105);
        s.jetpack.NUMBERgameObject = s.jetNumber = Number<CharacterJetpackNumber>(s.jetpackGO, "JetNumber");
        s.jetpack.changeCharAnim = World.Anim(s.jetpack.gameObject, "ScaleCharAnim");

        s.boardGO = World.Go("BoardVehicle", c);
        s.board = World.Add<CustomizeButtonsBoard>("Boards", s.boardGO);
        s.board.UNLOCKgameObject = s.boardLock = World.Go("BoardLock", s.boardGO);
        s.board.MAINCHARACTERgameObject = Preview<CustomizeCharacterBoard, Image>(s.boardGO, "board", 105);
        s.board.CHARACTERgameObject = Preview<CustomizeCharacterBoard, Image>(s.boardGO, "boardSmall", 105);
        s.board.NUMBERgameObject = Number<CharacterBoardNumber>(s.boardGO, "BoardNumber");
        s.board.changeCharAnim = World.Anim(s.board.gameObject, "ScaleCharAnim");

        Pets(c, s.req);
        s.spaceshipGO = World.Go("SpaceshipVehicle", c);
        // The ships are built under SpaceshipVehicle, which is then switched off; J12 expects it
        // to be still off after the first frame and on after VehicleChange.
        Ships(s.spaceshipGO, s.req);
        s.spaceshipGO.SetActive(false);

        s.flags = World.Add<CustomizeButtonsFlags>("Flags", c);
        s.flags.MAINCHARACTERgameObject = s.flagImage = Preview<CustomizeFlags, Image>(c, "flag", 60);
        s.flags.CHARACTERgameObject = Preview<CustomizeFlags, Image>(c, "flagSmall", 60);
        s.flags.NUMBERgameObject = s.flagNumber = Number<CharacterFlagNumber>(c, "FlagNumber");
        s.flags.changeCharAnim = World.Anim(s.flags.gameObject, "ScaleCharAnim");

        s.outline = World.Add<CustomizeOutlineColor>("Outline", c);
        // Four outline objects, for character, jetpack, board and spaceship, each get an Image and
        // an OutlineColorImageNumber whose color01 is blue. J12 expects the character one to turn
        // blue after one RightButton press.
        GameObject[] tinted = new GameObject[4];
        for (int i = 0; i < 4; i++)
        {
            tinted[i] = World.Go("Outline" + i, c);
            Image img = tinted[i].AddComponent<Image>();
            tinted[i].AddComponent<OutlineColorImageNumber>().thisRenderer = img;
            tinted[i].GetComponent<OutlineColorImageNumber>().color01 = Color.blue;
        }
        s.outlineImage = tinted[0].GetComponent<Image>();
        s.outline.CHARgameObject = tinted[0];
        s.outline.JETPACKgameObject = tinted[1];
        s.outline.BOARDgameObject = tinted[2];
        s.outline.SPACESHIPgameObject = tinted[3];

        s.unselect = World.Add<CharacterUnselect>("Back", c);
        s.unselect.SpaceshipImage = s.spaceshipImage = World.Go("ShipTab", c);
        s.unselect.SpaceshipImageOutline = World.Go("ShipTabOutline", c);
        s.unselect.JetpackImage = World.Go("JetTab", c);
        s.unselect.JetpackImageOutline = World.Go("JetTabOutline", c);
        s.unselect.BoardImage = World.Go("BoardTab", c);
        s.unselect.BoardImageOutline = World.Go("BoardTabOutline", c);
        s.unselect.JetpackGameObject = s.jetpackGO;
        s.unselect.BoardGameObject = s.boardGO;
        s.unselect.SpaceshipGameObject = s.spaceshipGO;
        // J12 counts the clips recorded on this AudioSource to check that a blocked leave plays
        // exactly one sound.
        s.unselect.source = s.unselect.gameObject.AddComponent<AudioSource>();
        // Each exit gets this canvas as MAINCANVASgameObject; after leaving, the tests expect no
        // object named characterselect to remain.
        s.unselect.MAINCANVASgameObject = c;
        s.unselect.TEXTgameObject = s.req;

        s.extras = World.Add<CustomizeExtrasButton>("Extras", c);
        s.extras.MAINCANVASgameObject = c;
        s.levels = World.Add<CustomizeLevelsButton>("Levels", c);
        s.levels.MAINCANVASgameObject = c;
        return s;
    }

    /// <summary>
    /// Calls the button the given number of times in a row and does nothing for zero; in the
    /// asserts each call moves a picker by one and wraps at either end.
    /// </summary>
    static void Step(System.Action button, int times) { for (int i = 0; i < times; i++) button(); }

    // ---- J12 character screen ----

    [Fact]
    public void J12_UnlockedChoicesAreSteppedPreviewedAndSavedOnLeaving()
    {
        World.Fresh();
        World.Prefab("mainlandscapecanvas");
        // With orientation 1, leaving is expected to open the landscape main canvas, so that
        // prefab is registered here; the other tests leave without an orientation key and register
        // maincanvas.
        PlayerPrefs.SetInt("orientation", 1);
        PlayerPrefs.SetInt("CharactersUnlocked", 80);
        PlayerPrefs.SetInt("CurrentJetpack", 2);
        CharScreen s = BuildCharacterScreen();
        Engine.Frame();

        // With no CurrentCharacter key the picker starts at index 0, shown as 1 of 105;
        // CurrentJetpack 2 shows as 3 of 105.
        Assert.Equal("1 of 105", Shown(s.charNumber));
        Assert.Equal("3 of 105", Shown(s.jetNumber));
        Assert.False(s.spaceshipGO.activeSelf);
        // LeftButton from index 0 wraps to index 104, shown as 105 of 105 with sprite
        // charImage104, and that character is locked.
        s.chars.LeftButton();
        Assert.Equal("105 of 105", Shown(s.charNumber));
        Assert.Equal("charImage104", Sprite(s.charImage));
        Assert.True(s.charLock.activeSelf);
        // Unlocked by the CharactersUnlocked count alone: 76 has no reward key, 80 is past the count.
        Step(s.chars.LeftButton, 24);
        // 105 minus 24 steps gives 81 of 105, which is index 80 and still locked; four more steps
        // give 77 of 105, index 76, whose large preview sprite is char76.
        Assert.Equal("81 of 105", Shown(s.charNumber));
        Assert.True(s.charLock.activeSelf);
        Step(s.chars.LeftButton, 4);
        Assert.Equal("77 of 105", Shown(s.charNumber));
        Assert.Equal("char76", s.charSprite.GetComponent<SpriteRenderer>().sprite.name);
        Assert.False(s.charLock.activeSelf);
        // Jetpack goes from index 2 to 1, board from 0 to 1 and outline colour from 0 to 1; these
        // are the values expected in PlayerPrefs after leaving.
        s.jetpack.LeftButton();
        s.board.RightButton();
        s.outline.RightButton();
        Assert.Equal(Color.blue, s.outlineImage.color);

        // The first VehicleChange shows the spaceship object and its tab and hides jetpack and
        // board; the second swaps them back.
        s.unselect.VehicleChange();
        Assert.True(s.spaceshipGO.activeSelf && s.spaceshipImage.activeSelf);
        Assert.False(s.jetpackGO.activeSelf || s.boardGO.activeSelf);
        s.unselect.VehicleChange();
        Assert.False(s.spaceshipGO.activeSelf || s.spaceshipImage.activeSelf);
        Assert.True(s.jetpackGO.activeSelf && s.boardGO.activeSelf);

        // Every choice is unlocked, so one MainMenu press leaves and saves them. With 80
        // characters RareCharacter stays 0, and the pet picker, never moved, writes no CurrentPet
        // key.
        s.unselect.MainMenu();
        Engine.Frame();
        Assert.Equal(76, PlayerPrefs.GetInt("CurrentCharacter"));
        Assert.Equal(1, PlayerPrefs.GetInt("CurrentJetpack"));
        Assert.Equal(1, PlayerPrefs.GetInt("CurrentBoard"));
        Assert.Equal(1, PlayerPrefs.GetInt("CurrentOutlineColor"));
        Assert.Equal(0, PlayerPrefs.GetInt("RareCharacter"));
        Assert.False(PlayerPrefs.HasKey("CurrentPet"));
        Assert.Empty(World.Named("characterselect"));
        Assert.Single(World.Named("mainlandscapecanvas(Clone)"));
    }

    [Fact]
    public void J12_ALockedChoiceWarnsOnceThenLeavesKeepingOnlyUnlockedChoices()
    {
        World.Fresh();
        World.Prefab("maincanvas");
        PlayerPrefs.SetInt("CharactersUnlocked", 96);
        CharScreen s = BuildCharacterScreen();
        Engine.Frame();
        s.chars.RightButton();
        s.jetpack.RightButton();
        // Character index 1 and jetpack index 1 are unlocked, but board LeftButton wraps from
        // index 0 to 104, which is locked.
        s.board.LeftButton();
        Assert.True(s.boardLock.activeSelf);
        Assert.False(s.jetLock.activeSelf);

        // The first leave over a locked choice is expected to keep the screen, put the warning in
        // the shared requirement Text, play one sound and save nothing, not even the unlocked
        // jetpack.
        s.unselect.MainMenu();
        Engine.Frame();
        Assert.Equal("Locked! Pick an unlocked one or leave again.", Shown(s.req));
        Assert.Single(s.unselect.source.played);
        Assert.Single(World.Named("characterselect"));
        Assert.False(PlayerPrefs.HasKey("CurrentJetpack"));

        // The second press leaves: the unlocked character and jetpack are saved, while the locked
        // board and the rare flag get no key.
        s.unselect.MainMenu();
        Engine.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("CurrentCharacter"));
        Assert.Equal(1, PlayerPrefs.GetInt("CurrentJetpack"));
        Assert.False(PlayerPrefs.HasKey("CurrentBoard"));
        Assert.False(PlayerPrefs.HasKey("RareCharacter"));
        Assert.Single(World.Named("maincanvas(Clone)"));

        // Leaving with every choice unlocked and more than 95 characters marks the rare flag.
        s = BuildCharacterScreen();
        Engine.Frame();
        s.chars.RightButton();
        s.unselect.MainMenu();
        // No Engine.Frame runs between MainMenu and this assert, so RareCharacter is written
        // during the MainMenu call itself.
        Assert.Equal(1, PlayerPrefs.GetInt("RareCharacter"));
    }

    [Fact]
    public void J12_ExtrasAndLevelsButtonsSaveOnlyWhenUnlockedAndOpenTheirScreens()
    {
        World.Fresh();
        World.Prefab("characterextras");
        World.Prefab("levelcustomize");
        PlayerPrefs.SetInt("CharactersUnlocked", 8);
        PlayerPrefs.SetInt("Unlock8", 1);
        CharScreen s = BuildCharacterScreen();
        Engine.Frame();
        // Seven RightButton presses from index 0 land on index 7; the rebuilt screen later shows
        // it as 8 of 105.
        Step(s.chars.RightButton, 7);
        s.board.RightButton();
        s.extras.BackButton();
        Engine.Frame();
        Assert.Equal(7, PlayerPrefs.GetInt("CurrentCharacter"));
        Assert.Equal(1, PlayerPrefs.GetInt("CurrentBoard"));
        // GetInt also returns 0 for an absent key, so this assert holds whether or not the extras
        // exit wrote CurrentJetpack.
        Assert.Equal(0, PlayerPrefs.GetInt("CurrentJetpack"));
        Assert.Single(World.Named("characterextras(Clone)"));
        Assert.Empty(World.Named("characterselect"));

        s = BuildCharacterScreen();
        Engine.Frame();
        Assert.Equal("8 of 105", Shown(s.charNumber));
        // This moves the character to index 8 and the board from 1 to 2. The test expects the
        // levels exit to save neither, keeping 7 and 1, yet still open levelcustomize and close
        // this screen on a single press.
        s.chars.RightButton();
        s.board.RightButton();
        s.levels.BackButton();
        Engine.Frame();
        Assert.Equal(7, PlayerPrefs.GetInt("CurrentCharacter"));
        Assert.Equal(1, PlayerPrefs.GetInt("CurrentBoard"));
        Assert.Single(World.Named("levelcustomize(Clone)"));
        Assert.Empty(World.Named("characterselect"));
    }

    // ---- J13 pets ----

    [Fact]
    public void J13_PetsWrapAndShowTheirLockAndRequirement()
    {
        World.Fresh();
        PlayerPrefs.SetInt("CurrentPet", 16);
        PlayerPrefs.SetInt("CharactersUnlocked", 20);
        PlayerPrefs.SetInt("Level", 5);
        PlayerPrefs.SetInt("Unlock8", 1);
        PlayerPrefs.SetInt("Unlock12", 1);
        GameObject c = World.Go("characterselect");
        World.Add<CharacterKeysUnlockedText>("Keys", c).txt = World.Add<Text>("KeysText", c);
        GameObject req = ReqText(c);
        CustomizeButtonsPets pets = Pets(c, req);
        GameObject lockGO = pets.UNLOCKgameObject, number = pets.NUMBERgameObject;
        Engine.Frame();

        // CurrentPet 16 is shown as 17 of 25 with sprite pet16 and no lock.
        Assert.Equal("17 of 25", Shown(number));
        Assert.Equal("pet16", Sprite(pets.MAINCHARACTERgameObject));
        Assert.False(lockGO.activeSelf);
        // With 20 characters unlocked, pet index 17 is locked: the Text names its character count
        // and the static canPlay turns false.
        pets.RightButton();
        Assert.True(lockGO.activeSelf);
        Assert.False(CustomizeButtonsPets.canPlay);
        Assert.Equal("Unlock 35 characters!", Shown(req));
        // Seven more steps reach index 24, which needs 90 characters; one more wraps to index 0,
        // which is free and clears the Text.
        Step(pets.RightButton, 7);
        Assert.Equal("Unlock 90 characters!", Shown(req));
        pets.RightButton();
        Assert.Equal("1 of 25", Shown(number));
        Assert.Equal("", Shown(req));
        Assert.False(lockGO.activeSelf);
        pets.LeftButton();
        Assert.Equal("25 of 25", Shown(number));

        // Level 5, two secret keys and no demon keys: the first pet of each need is free, the next locked.
        // Steps from pet 24 to pets 4, 5, 8, 9 and 12.
        string[] expected = { "", "Reach Lv 10!", "", "Find 5 secret keys!", "Find 2 demon keys!" };
        // 24 plus 5 is 29, which wraps past 25 to index 4; each later count adds on from where the
        // previous one stopped.
        int[] steps = { 5, 1, 3, 1, 3 };
        for (int i = 0; i < steps.Length; i++)
        {
            Step(pets.RightButton, steps[i]);
            Assert.Equal(expected[i], Shown(req));
            // The lock object and the static canPlay are expected to follow the Text: empty means
            // unlocked and playable, and any message means the reverse.
            Assert.Equal(expected[i] != "", lockGO.activeSelf);
            Assert.Equal(expected[i] == "", CustomizeButtonsPets.canPlay);
        }
    }

    // ---- J14 spaceships ----

    [Fact]
    public void J14_ShipsNeedAllFiveAwardsOfTheirLevel()
    {
        World.Fresh();
        // Award keys 5 to 8 with 63, and 9 to 12, are set; the test expects ship index 2 to stay
        // locked until Unlock64 is also set.
        foreach (int k in new[] { 5, 6, 7, 8, 63, 9, 10, 11, 12 }) PlayerPrefs.SetInt("Unlock" + k, 1);
        PlayerPrefs.SetInt("CurrentSpaceship", 1);
        GameObject c = World.Go("characterselect");
        GameObject req = ReqText(c);
        CustomizeButtonsSpaceship ships = Ships(c, req);
        Engine.Frame();

        // CurrentSpaceship 1 is shown as 2 of 10, and the left preview is expected to show
        // shipLeft1.
        Assert.Equal("2 of 10", Shown(ships.NUMBERgameObject));
        Assert.Equal("shipLeft1", Sprite(ships.LEFTCHARACTERgameObject));
        Assert.True(CustomizeButtonsSpaceship.canPlay);
        Assert.False(ships.UNLOCKgameObject.activeSelf);
        // Index 2 is locked and its message names Level 2; the two LeftButton presses that follow
        // go back to index 0, which is open.
        ships.RightButton();
        Assert.Equal("Get all 5 awards of Level 2!", Shown(req));
        Assert.True(ships.UNLOCKgameObject.activeSelf);
        Assert.False(CustomizeButtonsSpaceship.canPlay);
        ships.LeftButton();
        ships.LeftButton();
        Assert.Equal("", Shown(req));
        Assert.False(ships.UNLOCKgameObject.activeSelf);
        // From index 0, LeftButton wraps to index 9, shown as 10 of 10 with sprite ship9 and a
        // message for Level 13.
        ships.LeftButton();
        Assert.Equal("10 of 10", Shown(ships.NUMBERgameObject));
        Assert.Equal("ship9", Sprite(ships.MAINCHARACTERgameObject));
        Assert.Equal("Get all 5 awards of Level 13!", Shown(req));
        // Once Unlock64 is set, three RightButton presses go from 9 to 0, 1 and 2, and index 2 is
        // now open with canPlay true.
        PlayerPrefs.SetInt("Unlock64", 1);
        Step(ships.RightButton, 3);
        Assert.Equal("", Shown(req));
        Assert.True(CustomizeButtonsSpaceship.canPlay);
    }

    // ---- J15 flags ----

    [Fact]
    public void J15_FlagsWrapOverSixtyAndAreKeptOnLeaving()
    {
        World.Fresh();
        World.Prefab("maincanvas");
        // CurrentFlag 59 is the last of 60 flags; three RightButton presses wrap it to 0, 1 and 2,
        // shown as 3 of 60 with flag2.
        PlayerPrefs.SetInt("CurrentFlag", 59);
        CharScreen s = BuildCharacterScreen();
        Engine.Frame();

        Assert.Equal("60 of 60", Shown(s.flagNumber));
        Assert.Equal("flag59", Sprite(s.flagImage));
        Step(s.flags.RightButton, 3);
        Assert.Equal("3 of 60", Shown(s.flagNumber));
        Assert.Equal("flag2", Sprite(s.flagImage));
        // Board LeftButton wraps to index 104, and MainMenu is pressed twice, as leaving over a
        // locked choice needs in J12; CurrentFlag is then read with no Engine.Frame in between.
        s.board.LeftButton();
        s.unselect.MainMenu();
        s.unselect.MainMenu();
        Assert.Equal(2, PlayerPrefs.GetInt("CurrentFlag"));
    }

    // ---- J16 main-menu picker ----

    /// <summary>The main menu canvas: the picker with its preview and lock, and the menu buttons.</summary>
    static (MainMenuButtonScript menu, CustomizeButtonsMM picker) BuildMainMenu()
    {
        // Builds the main canvas directly rather than from a prefab: a picker whose only preview
        // is the small one named mm over 105 sprites, plus the menu buttons pointing back at this
        // canvas.
        GameObject c = World.Go("maincanvas");
        CustomizeButtonsMM picker = World.Add<CustomizeButtonsMM>("Picker", c);
        picker.UNLOCKgameObject = World.Go("MMLock", c);
        picker.CHARACTERgameObject = Preview<CustomizeCharacterPref, Image>(c, "mm", 105);
        picker.changeCharAnim = World.Anim(picker.gameObject, "ScaleCharAnim");
        MainMenuButtonScript menu = World.Add<MainMenuButtonScript>("Buttons", c);
        menu.MAINCANVASgameObject = c;
        menu.CrossPromoImage = World.Go("CrossPromo", c);
        return (menu, picker);
    }

    [Fact]
    public void J16_MainMenuKeepsAChangedUnlockedCharacter()
    {
        World.Fresh();
        World.Prefab("levelscanvas");
        // The characterselect prefab is registered with a builder that wires a character picker
        // into the object it is given, so the screen that CustomizeButton opens can be read back
        // through World.Named.
        World.Prefab("characterselect", c =>
        {
            CustomizeButtons chars = World.Add<CustomizeButtons>("Characters", c);
            chars.UNLOCKgameObject = World.Go("CharLock", c);
            chars.MAINCHARACTERgameObject = Preview<CustomizeSprite, SpriteRenderer>(c, "char", 105);
            chars.CHARACTERgameObject = Preview<CustomizeCharacter, Image>(c, "charImage", 105);
            chars.NUMBERgameObject = Number<CharacterNumber>(c, "CharNumber");
        });
        // CurrentCharacter 2 shows mm2; four RightButton presses reach index 6, which the test
        // expects to be locked even with Unlock6 set.
        PlayerPrefs.SetInt("CurrentCharacter", 2);
        PlayerPrefs.SetInt("CharactersUnlocked", 6);
        PlayerPrefs.SetInt("Unlock6", 1);
        var (menu, picker) = BuildMainMenu();
        Engine.Frame();

        Assert.Equal("mm2", Sprite(picker.CHARACTERgameObject));
        Step(picker.RightButton, 4);
        Assert.True(picker.UNLOCKgameObject.activeSelf);
        // PlayButton over a locked choice is expected to leave anyway and open levelscanvas, while
        // keeping CurrentCharacter at 2.
        menu.PlayButton();
        Engine.Frame();
        Assert.Equal(2, PlayerPrefs.GetInt("CurrentCharacter"));
        Assert.Single(World.Named("levelscanvas(Clone)"));

        (menu, picker) = BuildMainMenu();
        Engine.Frame();
        // On the rebuilt main canvas, three presses go from the saved 2 to index 5, which is open.
        Step(picker.RightButton, 3);
        Assert.Equal("mm5", Sprite(picker.CHARACTERgameObject));
        Assert.False(picker.UNLOCKgameObject.activeSelf);
        // CustomizeButton saves index 5 and opens the character screen, whose picker is expected
        // to show 6 of 105 with sprite charImage5.
        menu.CustomizeButton();
        Engine.Frame();
        Assert.Equal(5, PlayerPrefs.GetInt("CurrentCharacter"));
        Assert.Equal("6 of 105", World.Named("CharNumber")[0].GetComponent<Text>().text);
        Assert.Equal("charImage5", Sprite(World.Named("charImage")[0]));
    }

    // ---- J17 progress readouts ----

    [Fact]
    public void J17_ReadoutsShowLevelKeysCharactersAndName()
    {
        World.Fresh();
        PlayerPrefs.SetInt("Unlock6", 1);
        PlayerPrefs.SetInt("Unlock14", 1);
        PlayerPrefs.SetInt("Unlock8", 1);
        PlayerPrefs.SetInt("Unlock63", 1);
        PlayerPrefs.SetInt("Unlock64", 2);
        // CharactersUnlocked 110 is expected to show as 105, while 42 later shows as 42, so the
        // count readout stops at the 105 characters.
        PlayerPrefs.SetInt("CharactersUnlocked", 110);
        PlayerPrefs.SetString("Character_Name", "Sam");
        Text stars = World.Add<Text>("Stars"), keys = World.Add<Text>("Keys"), demon = World.Add<Text>("Demon");
        Text count = World.Add<Text>("Count"), name = World.Add<Text>("Name");
        stars.gameObject.AddComponent<CharacterStarsUnlockedText>().txt = stars;
        keys.gameObject.AddComponent<CharacterKeysUnlockedText>().txt = keys;
        demon.gameObject.AddComponent<CharacterDemonKeysUnlockedText>().txt = demon;
        CharactersUnlockedText counter = count.gameObject.AddComponent<CharactersUnlockedText>();
        counter.txt = count;
        CharacterNameText namer = name.gameObject.AddComponent<CharacterNameText>();
        namer.charText = name;
        namer.inputField = name.gameObject.AddComponent<InputField>();
        Engine.Frame();

        Assert.Equal("Lv 6", stars.text);
        Assert.Equal("1", keys.text);
        Assert.Equal("1", demon.text);
        Assert.Equal("105", count.text);
        Assert.Equal("Sam", name.text);
        PlayerPrefs.SetInt("CharactersUnlocked", 42);
        // TextUpdate rereads CharactersUnlocked at once, without waiting for a frame.
        counter.TextUpdate();
        Assert.Equal("42", count.text);
        namer.inputField.text = "Ace";
        // CharacterField is passed the new text directly and is expected both to show it and to
        // save it under Character_Name.
        namer.CharacterField(namer.inputField.text);
        Assert.Equal("Ace", name.text);
        Assert.Equal("Ace", PlayerPrefs.GetString("Character_Name"));

        // A second visit adds no XP again.
        Text again = World.Add<Text>("Stars2");
        // Only this new readout is added before the next frame; it is expected to show the same Lv
        // 6 as the first one.
        again.gameObject.AddComponent<CharacterStarsUnlockedText>().txt = again;
        Engine.Frame();
        Assert.Equal("Lv 6", again.text);
    }
}
