/*
 * Keeps a static index in the range 0–9 that the arrows step through with wraparound, loaded in
 * Awake from the saved "CurrentSpaceship" value. SkinsButton calls ChangeCharacter on four
 * CustomizeCharacterSpaceship previews, each of which shows colorSprites[skinNumber] from its own
 * array. It then checks five saved PlayerPrefs flags to decide whether the index is available, and
 * sets the static canPlay flag, the overlay and the text to match. Index 0 has no requirement. The
 * static fields are shared by every instance and can be read by other scripts without a reference.
 */
using UnityEngine;

public class CustomizeButtonsSpaceship : MonoBehaviour
{
    /// <summary>
    /// Overlay that is shown only while the selected index is locked.
    /// </summary>
    public GameObject UNLOCKgameObject;
    /// <summary>
    /// All four preview objects need a CustomizeCharacterSpaceship component whose colorSprites
    /// array has at least ten entries, because each one indexes that array directly with
    /// skinNumber.
    /// </summary>
    public GameObject MAINCHARACTERgameObject;
    public GameObject CHARACTERgameObject;
    public GameObject LEFTCHARACTERgameObject;
    public GameObject RIGHTCHARACTERgameObject;
    /// <summary>
    /// Holds the UnlockNumber component, which receives TextNothing or the requirement message for
    /// the selected index.
    /// </summary>
    public GameObject TEXTgameObject;
    /// <summary>
    /// Its CharacterSpaceshipNumber.DisplayNumber runs after every arrow press.
    /// </summary>
    public GameObject NUMBERgameObject;

    public Animation changeCharAnim;

    /// <summary>
    /// Awake clears this flag and either arrow sets it, so it records whether the selection moved
    /// since this component woke.
    /// </summary>
    public static bool changedSomething;
    /// <summary>
    /// Current index, kept in 0–9 as long as it starts in that range. A saved value outside the
    /// range is not clamped and matches no branch in SkinsButton.
    /// </summary>
    public static int skinNumber;

    /// <summary>
    /// Availability of the selected index. Awake sets it to true, and SkinsButton overwrites it for
    /// every index in range.
    /// </summary>
    public static bool canPlay = false;

    /// <summary>
    /// This uses Awake rather than Start because Unity runs Awake on the scene's active objects
    /// before any Start. That way skinNumber is already loaded when each
    /// CustomizeCharacterSpaceship.Start reads it.
    /// </summary>
    private void Awake()
    {
        changedSomething = false;

        canPlay = true;

        // A missing key reads as 0, the free index, so a first run opens on an available index.
        skinNumber = PlayerPrefs.GetInt("CurrentSpaceship");

        SkinsButton();
    }

    /// <summary>
    /// Forward-arrow handler: advances the index with wraparound, plays the scale clip, refreshes
    /// through SkinsButton and then updates the number display.
    /// </summary>
    public void RightButton()
    {
        changedSomething = true;

        // Wraps 9 to 0: 9 - 10 = -1, and the increment below gives 0.
        if (skinNumber == 9)
        {
            skinNumber = skinNumber - 10;
        }

        skinNumber++;

        changeCharAnim.Play("ScaleCharAnim");
        SkinsButton();
        NUMBERgameObject.GetComponent<CharacterSpaceshipNumber>().DisplayNumber();
    }

    /// <summary>
    /// Backward-arrow handler, the mirror of RightButton.
    /// </summary>
    public void LeftButton()
    {
        changedSomething = true;

        // Wraps 0 to 9: 0 + 10 = 10, and the decrement below gives 9.
        if (skinNumber == 0)
        {
            skinNumber = skinNumber + 10;
        }

        skinNumber--;

        changeCharAnim.Play("ScaleCharAnim");
        SkinsButton();
        NUMBERgameObject.GetComponent<CharacterSpaceshipNumber>().DisplayNumber();
    }


    /// <summary>
    /// Brings the screen in line with skinNumber, with one equality check for each index in 0–9.
    /// Index 0 is free, and each of indices 1–9 needs five distinct "Unlock" keys all stored as
    /// exactly 1. The previews are refreshed before the check, so a locked index is still displayed
    /// under the overlay. Its requirement text comes from Customize followed by 1000 plus the
    /// index, for example Customize1003 at index 3.
    /// </summary>
    public void SkinsButton()
    {
        // Free index: always available, with the overlay hidden and the text cleared.
        if (skinNumber == 0)
        {
            canPlay = true;

            UNLOCKgameObject.SetActive(false);
            
            MAINCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            LEFTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            RIGHTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();

            TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
        }

        if (skinNumber == 1)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            LEFTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            RIGHTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();

            // All five keys must equal 1. && stops at the first key that doesn't, and a missing
            // key reads as 0, so any single unset flag locks this index. A stored value such as 2
            // also counts as unset.
            if (PlayerPrefs.GetInt("Unlock5") == 1 &&
                PlayerPrefs.GetInt("Unlock6") == 1 &&
                PlayerPrefs.GetInt("Unlock7") == 1 &&
                PlayerPrefs.GetInt("Unlock8") == 1 &&
                PlayerPrefs.GetInt("Unlock63") == 1)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize1001();
            }
        }

        if (skinNumber == 2)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            LEFTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            RIGHTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();

            if (PlayerPrefs.GetInt("Unlock9") == 1 &&
                PlayerPrefs.GetInt("Unlock10") == 1 &&
                PlayerPrefs.GetInt("Unlock11") == 1 &&
                PlayerPrefs.GetInt("Unlock12") == 1 &&
                PlayerPrefs.GetInt("Unlock64") == 1)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize1002();
            }
        }

        if (skinNumber == 3)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            LEFTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            RIGHTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();

            if (PlayerPrefs.GetInt("Unlock13") == 1 &&
                PlayerPrefs.GetInt("Unlock14") == 1 &&
                PlayerPrefs.GetInt("Unlock15") == 1 &&
                PlayerPrefs.GetInt("Unlock16") == 1 &&
                PlayerPrefs.GetInt("Unlock65") == 1)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize1003();
            }
        }

        if (skinNumber == 4)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            LEFTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            RIGHTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();

            if (PlayerPrefs.GetInt("Unlock17") == 1 &&
                PlayerPrefs.GetInt("Unlock18") == 1 &&
                PlayerPrefs.GetInt("Unlock19") == 1 &&
                PlayerPrefs.GetInt("Unlock20") == 1 &&
                PlayerPrefs.GetInt("Unlock66") == 1)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize1004();
            }
        }

        if (skinNumber == 5)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            LEFTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            RIGHTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();

            if (PlayerPrefs.GetInt("Unlock21") == 1 &&
                PlayerPrefs.GetInt("Unlock22") == 1 &&
                PlayerPrefs.GetInt("Unlock23") == 1 &&
                PlayerPrefs.GetInt("Unlock24") == 1 &&
                PlayerPrefs.GetInt("Unlock67") == 1)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize1005();
            }
        }

        if (skinNumber == 6)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            LEFTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            RIGHTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();

            // Index 6 checks Unlock29–32 together with Unlock68; each index lists its keys
            // literally rather than computing them from the index.
            if (PlayerPrefs.GetInt("Unlock29") == 1 &&
                PlayerPrefs.GetInt("Unlock30") == 1 &&
                PlayerPrefs.GetInt("Unlock31") == 1 &&
                PlayerPrefs.GetInt("Unlock32") == 1 &&
                PlayerPrefs.GetInt("Unlock68") == 1)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize1006();
            }
        }

        if (skinNumber == 7)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            LEFTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            RIGHTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();

            // Index 7 pairs Unlock59–62 with Unlock73.
            if (PlayerPrefs.GetInt("Unlock59") == 1 &&
                PlayerPrefs.GetInt("Unlock60") == 1 &&
                PlayerPrefs.GetInt("Unlock61") == 1 &&
                PlayerPrefs.GetInt("Unlock62") == 1 &&
                PlayerPrefs.GetInt("Unlock73") == 1)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize1007();
            }
        }

        if (skinNumber == 8)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            LEFTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            RIGHTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();

            // Indices 8 and 9 each check five consecutive keys, Unlock79–83 and Unlock84–88.
            if (PlayerPrefs.GetInt("Unlock79") == 1 &&
                PlayerPrefs.GetInt("Unlock80") == 1 &&
                PlayerPrefs.GetInt("Unlock81") == 1 &&
                PlayerPrefs.GetInt("Unlock82") == 1 &&
                PlayerPrefs.GetInt("Unlock83") == 1)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                TEXTgameObject.GetComponent<UnlockNumber>().Customize1008();
            }
        }

        // Last index; RightButton wraps from here back to 0.
        if (skinNumber == 9)
        {
            MAINCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            CHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            LEFTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();
            RIGHTCHARACTERgameObject.GetComponent<CustomizeCharacterSpaceship>().ChangeCharacter();

            if (PlayerPrefs.GetInt("Unlock84") == 1 &&
                PlayerPrefs.GetInt("Unlock85") == 1 &&
                PlayerPrefs.GetInt("Unlock86") == 1 &&
                PlayerPrefs.GetInt("Unlock87") == 1 &&
                PlayerPrefs.GetInt("Unlock88") == 1)
            {
                canPlay = true;

                UNLOCKgameObject.SetActive(false);
                
                TEXTgameObject.GetComponent<UnlockNumber>().TextNothing();
            }
            else
            {
                canPlay = false;

                UNLOCKgameObject.SetActive(true);

                // Customize1009 is 1000 + 9, the last of the per-index messages.
                TEXTgameObject.GetComponent<UnlockNumber>().Customize1009();
            }
        }
    }
}
