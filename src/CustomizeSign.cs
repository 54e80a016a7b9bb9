/*
 * Shows one of five sprites, chosen by the static skinNumber loaded from the CurrentSign
 * PlayerPrefs key; the buttons step it with wraparound, flag changedSomething, play the scale
 * animation and redraw.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomizeSign : MonoBehaviour
{
    public Animation changeCharAnim;
    public Sprite[] colorSprites;
    public static int skinNumber = 0;
    public Image thisRenderer;
    public static bool changedSomething;


    void Awake()
    {
        changedSomething = false;
        skinNumber = PlayerPrefs.GetInt("CurrentSign");
        ChangeCharacter();
    }





    public void RightButton()
    {
        changedSomething = true;

        // At 4 the value drops to -1, so the increment below wraps it to 0.
        if (skinNumber == 4)
        {
            skinNumber = skinNumber - 5;
        }

        skinNumber++;
        changeCharAnim.Play("ScaleCharAnim");
        ChangeCharacter();
    }

    public void LeftButton()
    {
        changedSomething = true;

        // At 0 the value rises to 5, so the decrement below wraps it to 4.
        if (skinNumber == 0)
        {
            skinNumber = skinNumber + 5;
        }

        skinNumber--;
        changeCharAnim.Play("ScaleCharAnim");
        ChangeCharacter();
    }


    public void ChangeCharacter()
    {
        thisRenderer.sprite = colorSprites[skinNumber];
    } //--- ChangeCharacter



}
