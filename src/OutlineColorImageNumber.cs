/*
 * Tints a UI image with one of 23 inspector-set colors, chosen by the static
 * CustomizeOutlineColor.skinNumber; it applies once on Start and again whenever
 * CustomizeOutlineColor.RightButton calls DisplayNumber after changing the index.
 */
using UnityEngine;
using UnityEngine.UI;




public class OutlineColorImageNumber : MonoBehaviour
{
    
    /// <summary>
    /// UI image whose color is replaced; it is dereferenced on every call, so it must be assigned
    /// in the inspector.
    /// </summary>
    public Image thisRenderer;


    /// <summary>
    /// Entries 00 to 22 map one-to-one to index values 0 to 22; each stays red unless set in the
    /// inspector.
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
        // Unity runs every Awake in a loaded scene before any Start, so when both objects are
        // active at load the index read by CustomizeOutlineColor.Awake is already in place here.
        DisplayNumber();
    }
    



    /// <summary>
    /// Reads the static index at call time rather than caching it, so it must be called after each
    /// change to the index.
    /// </summary>
    public void DisplayNumber()
    {
        // Each check runs on its own and at most one can match, so index 7 sets color07; a value
        // outside 0 to 22 matches none and leaves the current color as it was.
        if (CustomizeOutlineColor.skinNumber == 0) { thisRenderer.color = color00; }
        if (CustomizeOutlineColor.skinNumber == 1) { thisRenderer.color = color01; }
        if (CustomizeOutlineColor.skinNumber == 2) { thisRenderer.color = color02; }
        if (CustomizeOutlineColor.skinNumber == 3) { thisRenderer.color = color03; }
        if (CustomizeOutlineColor.skinNumber == 4) { thisRenderer.color = color04; }
        if (CustomizeOutlineColor.skinNumber == 5) { thisRenderer.color = color05; }
        if (CustomizeOutlineColor.skinNumber == 6) { thisRenderer.color = color06; }
        if (CustomizeOutlineColor.skinNumber == 7) { thisRenderer.color = color07; }
        if (CustomizeOutlineColor.skinNumber == 8) { thisRenderer.color = color08; }
        if (CustomizeOutlineColor.skinNumber == 9) { thisRenderer.color = color09; }
        if (CustomizeOutlineColor.skinNumber == 10) { thisRenderer.color = color10; }
        if (CustomizeOutlineColor.skinNumber == 11) { thisRenderer.color = color11; }
        if (CustomizeOutlineColor.skinNumber == 12) { thisRenderer.color = color12; }
        if (CustomizeOutlineColor.skinNumber == 13) { thisRenderer.color = color13; }
        if (CustomizeOutlineColor.skinNumber == 14) { thisRenderer.color = color14; }
        if (CustomizeOutlineColor.skinNumber == 15) { thisRenderer.color = color15; }
        if (CustomizeOutlineColor.skinNumber == 16) { thisRenderer.color = color16; }
        if (CustomizeOutlineColor.skinNumber == 17) { thisRenderer.color = color17; }
        if (CustomizeOutlineColor.skinNumber == 18) { thisRenderer.color = color18; }
        if (CustomizeOutlineColor.skinNumber == 19) { thisRenderer.color = color19; }
        if (CustomizeOutlineColor.skinNumber == 20) { thisRenderer.color = color20; }
        if (CustomizeOutlineColor.skinNumber == 21) { thisRenderer.color = color21; }
        if (CustomizeOutlineColor.skinNumber == 22) { thisRenderer.color = color22; }

    } //--- DisplayNumber





} //--- OutlineColorImageNumber
