/*
 * At Start, fills a Text with a two-line string chosen by the static per-level flags on the level
 * script classes. Each check is a separate if, not an else-if, so if several flags were set at
 * once the highest-numbered level would win because its assignment runs last. If no flag is set,
 * the Text keeps its Inspector value.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisplayLevelEnd : MonoBehaviour
{
    public Text txt;

    private void Start()
    {
        if (Level1Script.Level1Bool)
        {
            // The \n splits each entry into two lines on the Text.
            txt.text = "ForeverBound\nStereo Madness 2";
        }
        if (Level2Script.Level2Bool)
        {
            txt.text = "Thomas VX\nNeon Lights";
        }
        if (Level3Script.Level3Bool)
        {
            txt.text = "Thomas VX\nLevel Up";
        }
        if (Level4Script.Level4Bool)
        {
            txt.text = "T-Mass\nNeglected Perfection";
        }
        if (Level5Script.Level5Bool)
        {
            txt.text = "TheFatRat - Xenogenesis\n(Licensed by Tasty)";
        }
        if (Level6Script.Level6Bool)
        {
            txt.text = "TheFatRat\nTime Lapse";
        }
        if (Level7Script.Level7Bool)
        {
            txt.text = "NightKilla (Rukkus)\nProblematic";
        }
        if (Level8Script.Level8Bool) 
        {
            txt.text = "F-777\nDouble Jump";
        }
        if (Level9Script.Level9Bool)
        {
            txt.text = "K-391\nWindows";
        }
        if (Level10Script.Level10Bool)
        {
            txt.text = "NightKilla (Rukkus)\nNine Circles";
        }
        if (Level11Script.Level11Bool)
        {
            txt.text = "F-777\nViper";
        }
        if (Level12Script.Level12Bool)
        {
            txt.text = "Shirk\nHaunted";
        }
    }
}
