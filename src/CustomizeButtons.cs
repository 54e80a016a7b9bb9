using UnityEngine;

/// <summary>
/// Character picker over 105 characters, indices 0 to 104. The chosen index lives in the static
/// skinNumber, which CustomizeSprite (MAINCHARACTERgameObject), CustomizeCharacter
/// (CHARACTERgameObject) and CharacterNumber read, so each step sets it before refreshing them.
/// Lock rule: character k is unlocked when k < PlayerPrefs "CharactersUnlocked" (a new save starts
/// at 4, so 0-3 are free; each award adds one, Unlock74 two, and a full save reaches 105).
/// </summary>
public class CustomizeButtons : MonoBehaviour
{
    public GameObject UNLOCKgameObject;
    public GameObject MAINCHARACTERgameObject;
    public GameObject CHARACTERgameObject;
    public GameObject NUMBERgameObject;
    public Animation changeCharAnim;

    /// <summary>
    /// Becomes true on any left or right step and is reset only in Start.
    /// </summary>
    public static bool changedSomething;

    public static int skinNumber;
    /// <summary>
    /// False while the shown character is locked, so a locked character cannot be kept.
    /// </summary>
    public static bool canPlay = false;

    /// <summary>
    /// Read by CharacterUnselect to save "RareCharacter". Nothing marks a character as rare, so it
    /// stays false.
    /// </summary>
    public static bool rareCharacterBool;

    /// <summary>
    /// Start, not Awake: MainMenuButtonScript.CustomizeButton instantiates this screen and only
    /// then saves the main-menu pick as "CurrentCharacter", so the index is read a frame later.
    /// </summary>
    private void Start()
    {
        changedSomething = false;

        canPlay = true;

        // A missing key reads as 0, the first character, which is always free.
        skinNumber = PlayerPrefs.GetInt("CurrentCharacter");

        SkinsButton();
    }

    public void RightButton()
    {
        changedSomething = true;

        // Wraps past the last character: 104 - 105 = -1, and the increment below gives 0.
        if (skinNumber == 104)
        {
            skinNumber = skinNumber - 105;
        }

        skinNumber++;

        changeCharAnim.Play("ScaleCharAnim");
        SkinsButton();
        NUMBERgameObject.GetComponent<CharacterNumber>().DisplayNumber();
    }

    public void LeftButton()
    {
        changedSomething = true;

        // Wraps before the first character: 0 + 105 = 105, and the decrement below gives 104.
        if (skinNumber == 0)
        {
            skinNumber = skinNumber + 105;
        }

        skinNumber--;

        changeCharAnim.Play("ScaleCharAnim");
        SkinsButton();
        NUMBERgameObject.GetComponent<CharacterNumber>().DisplayNumber();
    }

    /// <summary>
    /// Refreshes both previews and the lock state for skinNumber. The images change before the
    /// check, so a locked character is still previewed under the lock overlay.
    /// </summary>
    public void SkinsButton()
    {
        MAINCHARACTERgameObject.GetComponent<CustomizeSprite>().ChangeCharacter();
        CHARACTERgameObject.GetComponent<CustomizeCharacter>().ChangeCharacter();

        if (skinNumber < PlayerPrefs.GetInt("CharactersUnlocked"))
        {
            canPlay = true;

            UNLOCKgameObject.SetActive(false);
        }
        else
        {
            canPlay = false;

            UNLOCKgameObject.SetActive(true);
        }
    }
}
