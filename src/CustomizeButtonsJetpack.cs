using UnityEngine;

/// <summary>
/// Jetpack picker over 105 jetpacks, indices 0 to 104. The chosen index lives in the static
/// skinNumber, which CustomizeCharacterJetpack (on both preview objects) and CharacterJetpackNumber read, so each step sets it before refreshing them.
/// Lock rule: jetpack k is unlocked when k < PlayerPrefs "CharactersUnlocked" (a new save starts
/// at 4, so 0-3 are free; each award adds one, Unlock74 two, and a full save reaches 105).
/// </summary>
public class CustomizeButtonsJetpack : MonoBehaviour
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
    /// False while the shown jetpack is locked, so a locked jetpack cannot be kept.
    /// </summary>
    public static bool canPlay = false;

    private void Start()
    {
        changedSomething = false;

        canPlay = true;

        // A missing key reads as 0, the first jetpack, which is always free.
        skinNumber = PlayerPrefs.GetInt("CurrentJetpack");

        SkinsButton();
    }

    public void RightButton()
    {
        changedSomething = true;

        // Wraps past the last jetpack: 104 - 105 = -1, and the increment below gives 0.
        if (skinNumber == 104)
        {
            skinNumber = skinNumber - 105;
        }

        skinNumber++;

        changeCharAnim.Play("ScaleCharAnim");
        SkinsButton();
        NUMBERgameObject.GetComponent<CharacterJetpackNumber>().DisplayNumber();
    }

    public void LeftButton()
    {
        changedSomething = true;

        // Wraps before the first jetpack: 0 + 105 = 105, and the decrement below gives 104.
        if (skinNumber == 0)
        {
            skinNumber = skinNumber + 105;
        }

        skinNumber--;

        changeCharAnim.Play("ScaleCharAnim");
        SkinsButton();
        NUMBERgameObject.GetComponent<CharacterJetpackNumber>().DisplayNumber();
    }

    /// <summary>
    /// Refreshes both previews and the lock state for skinNumber. The images change before the
    /// check, so a locked jetpack is still previewed under the lock overlay.
    /// </summary>
    public void SkinsButton()
    {
        MAINCHARACTERgameObject.GetComponent<CustomizeCharacterJetpack>().ChangeCharacter();
        CHARACTERgameObject.GetComponent<CustomizeCharacterJetpack>().ChangeCharacter();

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
