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
        R renderer = go.AddComponent<R>();
        T preview = go.AddComponent<T>();
        typeof(T).GetField("colorSprites").SetValue(preview, World.Sprites(count, name));
        typeof(T).GetField("thisRenderer").SetValue(preview, renderer);
        return go;
    }

    /// <summary>An "N of M" label (Character*Number) on its own Text.</summary>
    static GameObject Number<T>(GameObject parent, string name) where T : MonoBehaviour
    {
        Text t = World.Add<Text>(name, parent);
        typeof(T).GetField("txt").SetValue(t.gameObject.AddComponent<T>(), t);
        return t.gameObject;
    }

    static string Shown(GameObject go) { return go.GetComponent<Text>().text; }
    static string Sprite(GameObject go) { return go.GetComponent<Image>().sprite.name; }

    /// <summary>The requirement text: a Text with UnlockNumber on the same object.</summary>
    static GameObject ReqText(GameObject parent)
    {
        GameObject go = World.Add<Text>("ReqText", parent).gameObject;
        go.AddComponent<UnlockNumber>();
        return go;
    }

    static CustomizeButtonsPets Pets(GameObject parent, GameObject req)
    {
        CustomizeButtonsPets p = World.Add<CustomizeButtonsPets>("Pets", parent);
        p.UNLOCKgameObject = World.Go("PetLock", parent);
        p.MAINCHARACTERgameObject = Preview<CustomizePets, Image>(parent, "pet", 25);
        p.CHARACTERgameObject = Preview<CustomizePets, Image>(parent, "petSmall", 25);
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
        s.LEFTCHARACTERgameObject = Preview<CustomizeCharacterSpaceship, Image>(parent, "shipLeft", 10);
        s.RIGHTCHARACTERgameObject = Preview<CustomizeCharacterSpaceship, Image>(parent, "shipRight", 10);
        s.TEXTgameObject = req;
        s.NUMBERgameObject = Number<CharacterSpaceshipNumber>(parent, "ShipNumber");
        s.changeCharAnim = World.Anim(s.gameObject, "ScaleCharAnim");
        return s;
    }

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
        s.req = ReqText(c);

        s.chars = World.Add<CustomizeButtons>("Characters", c);
        s.chars.UNLOCKgameObject = s.charLock = World.Go("CharLock", c);
        s.chars.MAINCHARACTERgameObject = s.charSprite = Preview<CustomizeSprite, SpriteRenderer>(c, "char", 105);
        s.chars.CHARACTERgameObject = s.charImage = Preview<CustomizeCharacter, Image>(c, "charImage", 105);
        s.chars.NUMBERgameObject = s.charNumber = Number<CharacterNumber>(c, "CharNumber");
        s.chars.changeCharAnim = World.Anim(s.chars.gameObject, "ScaleCharAnim");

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
        Ships(s.spaceshipGO, s.req);
        s.spaceshipGO.SetActive(false);

        s.flags = World.Add<CustomizeButtonsFlags>("Flags", c);
        s.flags.MAINCHARACTERgameObject = s.flagImage = Preview<CustomizeFlags, Image>(c, "flag", 60);
        s.flags.CHARACTERgameObject = Preview<CustomizeFlags, Image>(c, "flagSmall", 60);
        s.flags.NUMBERgameObject = s.flagNumber = Number<CharacterFlagNumber>(c, "FlagNumber");
        s.flags.changeCharAnim = World.Anim(s.flags.gameObject, "ScaleCharAnim");

        s.outline = World.Add<CustomizeOutlineColor>("Outline", c);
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
        s.unselect.source = s.unselect.gameObject.AddComponent<AudioSource>();
        s.unselect.MAINCANVASgameObject = c;
        s.unselect.TEXTgameObject = s.req;

        s.extras = World.Add<CustomizeExtrasButton>("Extras", c);
        s.extras.MAINCANVASgameObject = c;
        s.levels = World.Add<CustomizeLevelsButton>("Levels", c);
        s.levels.MAINCANVASgameObject = c;
        return s;
    }

    static void Step(System.Action button, int times) { for (int i = 0; i < times; i++) button(); }

    // ---- J12 character screen ----

    [Fact]
    public void J12_UnlockedChoicesAreSteppedPreviewedAndSavedOnLeaving()
    {
        World.Fresh();
        World.Prefab("mainlandscapecanvas");
        PlayerPrefs.SetInt("orientation", 1);
        PlayerPrefs.SetInt("CharactersUnlocked", 5);
        PlayerPrefs.SetInt("Unlock5", 1);
        PlayerPrefs.SetInt("CurrentJetpack", 2);
        CharScreen s = BuildCharacterScreen();
        Engine.Frame();

        Assert.Equal("1 of 105", Shown(s.charNumber));
        Assert.Equal("3 of 105", Shown(s.jetNumber));
        Assert.False(s.spaceshipGO.activeSelf);
        s.chars.LeftButton();
        Assert.Equal("105 of 105", Shown(s.charNumber));
        Assert.Equal("charImage104", Sprite(s.charImage));
        Assert.True(s.charLock.activeSelf);
        Step(s.chars.RightButton, 6);
        Assert.Equal("6 of 105", Shown(s.charNumber));
        Assert.Equal("char5", s.charSprite.GetComponent<SpriteRenderer>().sprite.name);
        Assert.False(s.charLock.activeSelf);
        s.jetpack.LeftButton();
        s.board.RightButton();
        s.outline.RightButton();
        Assert.Equal(Color.blue, s.outlineImage.color);

        s.unselect.VehicleChange();
        Assert.True(s.spaceshipGO.activeSelf && s.spaceshipImage.activeSelf);
        Assert.False(s.jetpackGO.activeSelf || s.boardGO.activeSelf);
        s.unselect.VehicleChange();
        Assert.False(s.spaceshipGO.activeSelf || s.spaceshipImage.activeSelf);
        Assert.True(s.jetpackGO.activeSelf && s.boardGO.activeSelf);

        s.unselect.MainMenu();
        Engine.Frame();
        Assert.Equal(5, PlayerPrefs.GetInt("CurrentCharacter"));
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
        s.board.LeftButton();
        Assert.True(s.boardLock.activeSelf);
        Assert.False(s.jetLock.activeSelf);

        s.unselect.MainMenu();
        Engine.Frame();
        Assert.Equal("Locked! Pick an unlocked one or leave again.", Shown(s.req));
        Assert.Single(s.unselect.source.played);
        Assert.Single(World.Named("characterselect"));
        Assert.False(PlayerPrefs.HasKey("CurrentJetpack"));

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
        Assert.Equal(1, PlayerPrefs.GetInt("RareCharacter"));
    }

    [Fact]
    public void J12_ExtrasAndLevelsButtonsSaveOnlyWhenUnlockedAndOpenTheirScreens()
    {
        World.Fresh();
        World.Prefab("characterextras");
        World.Prefab("levelcustomize");
        PlayerPrefs.SetInt("Unlock7", 1);
        CharScreen s = BuildCharacterScreen();
        Engine.Frame();
        Step(s.chars.RightButton, 7);
        s.board.RightButton();
        s.extras.BackButton();
        Engine.Frame();
        Assert.Equal(7, PlayerPrefs.GetInt("CurrentCharacter"));
        Assert.Equal(1, PlayerPrefs.GetInt("CurrentBoard"));
        Assert.Equal(0, PlayerPrefs.GetInt("CurrentJetpack"));
        Assert.Single(World.Named("characterextras(Clone)"));
        Assert.Empty(World.Named("characterselect"));

        s = BuildCharacterScreen();
        Engine.Frame();
        Assert.Equal("8 of 105", Shown(s.charNumber));
        s.chars.RightButton();
        s.board.RightButton();
        s.levels.BackButton();
        Engine.Frame();
        Assert.Equal(7, PlayerPrefs.GetInt("CurrentCharacter"));
        Assert.Equal(1, PlayerPrefs.GetInt("CurrentBoard"));
        Assert.Single(World.Named("levelcustomize(Clone)"));
        Assert.Empty(World.Named("characterselect"));
    }
}
