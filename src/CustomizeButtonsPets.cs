/*
 * Keeps a static index in the range 0–24 that the left and right arrows step through with
 * wraparound, starting from the saved "CurrentPet" PlayerPrefs value. After each step, SkinsButton
 * calls ChangeCharacter on two preview objects through their CustomizePets components. It then
 * decides from saved progress whether the chosen index is available, stores the answer in the
 * static canPlay flag, toggles the unlock overlay and picks the text to show. skinNumber, canPlay
 * and changedSomething are static, so every instance shares them and other scripts can read them
 * without a reference. The arrow handlers change skinNumber before calling SkinsButton, because
 * SkinsButton picks its branch from that field.
 */
using UnityEngine;

public class CustomizeButtonsPets : MonoBehaviour
{
    /// <summary>
    /// Overlay that is shown while the selected index is locked and hidden while it is available.
    /// </summary>
    public GameObject UNLOCKgameObject;
    /// <summary>
    /// This object and CHARACTERgameObject both carry a CustomizePets component whose
    /// ChangeCharacter is called on every refresh, whether the index is locked or not.
    /// </summary>
    public GameObject MAINCHARACTERgameObject;
    public GameObject CHARACTERgameObject;
    /// <summary>
    /// Holds the UnlockNumber component, which receives either TextNothing or the requirement
    /// message for a locked index.
    /// </summary>
    public GameObject TEXTgameObject;
    /// <summary>
    /// Holds the CharacterPetNumber component whose DisplayNumber runs after every arrow press.
    /// </summary>
    public GameObject NUMBERgameObject;
    /// <summary>
    /// Plays the "ScaleCharAnim" clip on every arrow press, so that clip must exist on this
    /// Animation.
    /// </summary>
    public Animation changeCharAnim;

    /// <summary>
    /// Start clears this flag and either arrow sets it, so it records whether the player moved the
    /// selection since this component started; nothing here clears it again afterwards.
    /// </summary>
    public static bool changedSomething;

    /// <summary>
    /// Current index, kept in 0–24 by the arrow handlers as long as it starts in that range. A
    /// saved value outside the range is not clamped, and while it stays outside, SkinsButton
    /// matches no branch and leaves the display and canPlay as they were.
    /// </summary>
    public static int skinNumber;
    /// <summary>
    /// Availability of the selected index. Start sets it to true before the first refresh, and each
    /// matching branch of SkinsButton overwrites it.
    /// </summary>
    public static bool canPlay = false;

    private void Start()
    {
        changedSomething = false;

        canPlay = true;

        // PlayerPrefs.GetInt returns 0 for a missing key, so a first run opens on index 0, which
        // SkinsButton always treats as available.
        skinNumber = PlayerPrefs.GetInt("CurrentPet");

        // Brings the previews, overlay and text in line with the loaded index before any arrow is
        // pressed.
        SkinsButton();
    }

    /// <summary>
    /// Forward-arrow handler: advances the index with wraparound, plays the scale clip, refreshes
    /// through SkinsButton and then updates the number display.
    /// </summary>
    public void RightButton()
    {
        changedSomething = true;

        // Wraps the last index to the first: 24 - 25 = -1, and the increment below turns it into
        // 0. Any other value, for example 7, simply becomes 8.
        if (skinNumber == 24)
        {
            skinNumber = skinNumber - 25;
        }

        skinNumber++;

        changeCharAnim.Play("ScaleCharAnim");
        SkinsButton();
        // Runs last, after skinNumber already holds its new value and SkinsButton has finished.
        NUMBERgameObject.GetComponent<CharacterPetNumber>().DisplayNumber();
    }

    /// <summary>
    /// Backward-arrow handler, the mirror of RightButton.
    /// </summary>
    public void LeftButton()
    {
        changedSomething = true;

        // Wraps the first index to the last: 0 + 25 = 25, and the decrement below turns it into
        // 24.
        if (skinNumber == 0)
        {
            skinNumber = skinNumber + 25;
        }

        skinNumber--;

        changeCharAnim.Play("ScaleCharAnim");
        SkinsButton();
        NUMBERgameObject.GetComponent<CharacterPetNumber>().DisplayNumber();
    }

    /// <summary>
    /// Brings the screen in line with skinNumber; only one of the equality checks below can match a
    /// value in 0–24. Indices 0–3 are always available. Indices 4–7 need the saved "Level" to reach
    /// 5, 10, 20 or 30. Indices 8–11 need CharacterKeysUnlockedText.counter2 to reach 2, 5, 7 or
    /// 10. Indices 12–15 need CharacterDemonKeysUnlockedText.counter2 to reach those same amounts.
    /// Indices 16–24 need the saved "CharactersUnlocked" count to reach 20, 35, 50, 65, 70, 75, 80,
    /// 85 or 90.
    /// </summary>
    public void SkinsButton()
    {
        // The first four indices have no requirement, so they set canPlay, hide the overlay and
        // clear the text unconditionally. Their branches differ only in the value tested.
        if (skinNumber == 0)
        {
            canPlay = true;

            UNLOCKgameObject.SetActive(false);

            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
        }

        if (skinNumber == 1)
        {
            canPlay = true;

            UNLOCKgameObject.SetActive(false);

            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
        }

        if (skinNumber == 2)
        {
            canPlay = true;

            UNLOCKgameObject.SetActive(false);

            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
        }

        if (skinNumber == 3)
        {
            canPlay = true;

            UNLOCKgameObject.SetActive(false);

            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
        }

        // From this index on, the previews are refreshed before the requirement is checked, so a
        // locked index is still displayed, with the overlay and requirement text on top.
        if (skinNumber == 4)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            // The comparison is >=, so a level of exactly 5 unlocks this index. A missing "Level"
            // key reads as 0 and keeps it locked.
            if (PlayerPrefs.GetInt("Level") >= 5)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);

                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                // Locked branch: canPlay becomes false, the overlay is shown, and the UnlockNumber
                // method called is Customize followed by 62 plus the index, here 4 + 62 = 66.
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize66();
            }
        }

        if (skinNumber == 5)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            // Same shape as index 4 but with the threshold 10. With a saved level of 7, this
            // branch shows the overlay and calls Customize67.
            if (PlayerPrefs.GetInt("Level") >= 10)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);

                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize67();
            }
        }

        if (skinNumber == 6)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            if (PlayerPrefs.GetInt("Level") >= 20)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);

                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize68();
            }
        }

        if (skinNumber == 7)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            if (PlayerPrefs.GetInt("Level") >= 30)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);

                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize69();
            }
        }

        if (skinNumber == 8)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            // Index 8 switches from the saved level to the static
            // CharacterKeysUnlockedText.counter2, read at the moment of this refresh. If that
            // counter changes later, this screen shows the change only on the next SkinsButton
            // call.
            if (CharacterKeysUnlockedText.counter2 >= 2)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);

                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize70();
            }
        }

        if (skinNumber == 9)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            if (CharacterKeysUnlockedText.counter2 >= 5)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);

                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize71();
            }
        }

        if (skinNumber == 10)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            // With counter2 at 6, index 9 (which needs 5) is available, while this index (which
            // needs 7) shows the overlay and Customize72.
            if (CharacterKeysUnlockedText.counter2 >= 7)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);

                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize72();
            }
        }

        if (skinNumber == 11)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            if (CharacterKeysUnlockedText.counter2 >= 10)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);

                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize73();
            }
        }

        if (skinNumber == 12)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            // Indices 12–15 use the same thresholds, 2, 5, 7 and 10, as indices 8–11, but read
            // CharacterDemonKeysUnlockedText.counter2 instead.
            if (CharacterDemonKeysUnlockedText.counter2 >= 2)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);

                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize74();
            }
        }

        if (skinNumber == 13)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            if (CharacterDemonKeysUnlockedText.counter2 >= 5)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);

                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize75();
            }
        }

        if (skinNumber == 14)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            if (CharacterDemonKeysUnlockedText.counter2 >= 7)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);

                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize76();
            }
        }

        if (skinNumber == 15)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            if (CharacterDemonKeysUnlockedText.counter2 >= 10)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize77();
            }
        }

        if (skinNumber == 16)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            // Indices 16–24 read the saved "CharactersUnlocked" count, and their thresholds rise
            // from 20 to 90. A count of 60, for example, unlocks 16, 17 and 18 but not 19, which
            // needs 65. A missing key reads as 0.
            if (PlayerPrefs.GetInt("CharactersUnlocked") >= 20)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize78();
            }
        }

        if (skinNumber == 17)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            if (PlayerPrefs.GetInt("CharactersUnlocked") >= 35)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize79();
            }
        }

        if (skinNumber == 18)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            if (PlayerPrefs.GetInt("CharactersUnlocked") >= 50)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize80();
            }
        }

        if (skinNumber == 19)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            if (PlayerPrefs.GetInt("CharactersUnlocked") >= 65)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize81();
            }
        }

        if (skinNumber == 20)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            if (PlayerPrefs.GetInt("CharactersUnlocked") >= 70)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize82();
            }
        }

        if (skinNumber == 21)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            if (PlayerPrefs.GetInt("CharactersUnlocked") >= 75)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize83();
            }
        }

        if (skinNumber == 22)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            if (PlayerPrefs.GetInt("CharactersUnlocked") >= 80)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize84();
            }
        }

        if (skinNumber == 23)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            if (PlayerPrefs.GetInt("CharactersUnlocked") >= 85)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize85();
            }
        }

        // Last index, with the highest threshold (90); RightButton wraps from here back to 0.
        if (skinNumber == 24)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizePets>().ChangeCharacter();

            if (PlayerPrefs.GetInt("CharactersUnlocked") >= 90)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                // Customize86 is 24 + 62, the end of the per-index message range that starts with
                // Customize66 at index 4.
                TEXTgameObject.GetComponent<UnlockNumber>().Customize86();
            }
        }
    }
}
