using UnityEngine;

/// <summary>
/// Main-menu character picker over the same 105 characters, indices 0 to 104.
/// CustomizeCharacterPref reads the static skinNumber; MainMenuButtonScript.PlayButton and
/// CustomizeButton save it as "CurrentCharacter" when it changed and canPlay is true.
/// Lock rule: character k is unlocked when k < PlayerPrefs "CharactersUnlocked".
/// </summary>
public class CustomizeButtonsMM : MonoBehaviour
{
    public GameObject UNLOCKgameObject;
    public GameObject CHARACTERgameObject;
    public Animation changeCharAnim;

    /// <summary>
    /// Becomes true on any left or right step and is reset only in Start.
    /// </summary>
    public static bool changedSomething;

    public static int skinNumber;
    /// <summary>
    /// False while the shown character is locked, so the menu does not keep it.
    /// </summary>
    public static bool canPlay = false;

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
    }

    /// <summary>
    /// Refreshes the preview and the lock state for skinNumber; a locked character is still
    /// previewed under the lock overlay.
    /// </summary>
    public void SkinsButton()
    {
        CHARACTERgameObject.GetComponent<CustomizeCharacterPref>().ChangeCharacter();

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
