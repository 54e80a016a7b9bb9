/*
 * Tints a sprite renderer with one of 23 inspector-set colors, chosen by the value saved under the
 * CurrentOutlineColor PlayerPrefs key rather than the menu's static index; outside practice mode
 * the saved choice is applied on Start, while in practice mode color00 is used.
 */
using UnityEngine;


public class OutlineColorNumber : MonoBehaviour
{
    
    /// <summary>
    /// Sprite renderer whose color is set; it is dereferenced on every path, so it must be assigned
    /// in the inspector.
    /// </summary>
    public SpriteRenderer thisRenderer;

    /// <summary>
    /// Entries 00 to 22 match stored values 0 to 22; each stays red unless set in the inspector.
    /// </summary>
    public Color color00 = Color.red;
    public Color color01 = Color.red;
    public Color color02 = Color.red;
    public Color color03 = Color.red;
    public Color color04 = Color.red;
    public Color color05 = Color.red;
    public Color color06 = Color.red;
    public Color color07 = Color.red;
    public Color color08 = Color.red;
    public Color color09 = Color.red;
    public Color color10 = Color.red;
    public Color color11 = Color.red;
    public Color color12 = Color.red;
    public Color color13 = Color.red;
    public Color color14 = Color.red;
    public Color color15 = Color.red;
    public Color color16 = Color.red;
    public Color color17 = Color.red;
    public Color color18 = Color.red;
    public Color color19 = Color.red;
    public Color color20 = Color.red;
    public Color color21 = Color.red;
    public Color color22 = Color.red;
    
    void Start()
    {
        // DashPlayer.inPractice is read only once here, so a later change to it does not recolor
        // the sprite until DisplayNumber is called again.
        if (DashPlayer.inPractice == false)
        {
            DisplayNumber();
        }
        else
        {
            // Practice mode skips the saved choice and always uses the first palette entry.
            thisRenderer.color = color00;
        }
    }
    



    /// <summary>
    /// Reads PlayerPrefs on every call, so the result follows only what has been saved under the
    /// key, not CustomizeOutlineColor.skinNumber directly.
    /// </summary>
    public void DisplayNumber()
    {
        // GetInt returns 0 when the key is missing, so a player who never chose gets color00; a
        // stored value outside 0 to 22, such as 23, matches no check and keeps the current color.
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 0) { thisRenderer.color = color00; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 1) { thisRenderer.color = color01; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 2) { thisRenderer.color = color02; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 3) { thisRenderer.color = color03; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 4) { thisRenderer.color = color04; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 5) { thisRenderer.color = color05; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 6) { thisRenderer.color = color06; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 7) { thisRenderer.color = color07; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 8) { thisRenderer.color = color08; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 9) { thisRenderer.color = color09; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 10) { thisRenderer.color = color10; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 11) { thisRenderer.color = color11; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 12) { thisRenderer.color = color12; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 13) { thisRenderer.color = color13; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 14) { thisRenderer.color = color14; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 15) { thisRenderer.color = color15; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 16) { thisRenderer.color = color16; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 17) { thisRenderer.color = color17; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 18) { thisRenderer.color = color18; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 19) { thisRenderer.color = color19; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 20) { thisRenderer.color = color20; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 21) { thisRenderer.color = color21; }
        if (PlayerPrefs.GetInt("CurrentOutlineColor") == 22) { thisRenderer.color = color22; }

    } //--- DisplayNumber






} //--- OutlineColorNumber
