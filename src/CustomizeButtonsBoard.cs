using UnityEngine;

/// <summary>
/// Board picker over 105 boards, indices 0 to 104. The chosen index lives in the static
/// skinNumber, which CustomizeCharacterBoard (on both preview objects) and CharacterBoardNumber read, so each step sets it before refreshing them.
/// Lock rule: board k is unlocked when k < PlayerPrefs "CharactersUnlocked" (a new save starts
/// at 4, so 0-3 are free; each award adds one, Unlock74 two, and a full save reaches 105).
/// </summary>
public class CustomizeButtonsBoard : MonoBehaviour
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
    /// False while the shown board is locked, so a locked board cannot be kept.
    /// </summary>
    public static bool canPlay = false;

    private void Start()
    {
        changedSomething = false;

        canPlay = true;

        // A missing key reads as 0, the first board, which is always free.
        skinNumber = PlayerPrefs.GetInt("CurrentBoard");

        SkinsButton();
    }

    public void RightButton()
    {
        changedSomething = true;

        // Wraps past the last board: 104 - 105 = -1, and the increment below gives 0.
        if (skinNumber == 104)
        {
            skinNumber = skinNumber - 105;
        }

        skinNumber++;

        changeCharAnim.Play("ScaleCharAnim");
        SkinsButton();
        NUMBERgameObject.GetComponent<CharacterBoardNumber>().DisplayNumber();
    }

    public void LeftButton()
    {
        changedSomething = true;

        // Wraps before the first board: 0 + 105 = 105, and the decrement below gives 104.
        if (skinNumber == 0)
        {
            skinNumber = skinNumber + 105;
        }

        skinNumber--;

        changeCharAnim.Play("ScaleCharAnim");
        SkinsButton();
        NUMBERgameObject.GetComponent<CharacterBoardNumber>().DisplayNumber();
    }

    /// <summary>
    /// Refreshes both previews and the lock state for skinNumber. The images change before the
    /// check, so a locked board is still previewed under the lock overlay.
    /// </summary>
    public void SkinsButton()
    {
        MAINCHARACTERgameObject.GetComponent<CustomizeCharacterBoard>().ChangeCharacter();
        CHARACTERgameObject.GetComponent<CustomizeCharacterBoard>().ChangeCharacter();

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
