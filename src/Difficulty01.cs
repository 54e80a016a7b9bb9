/*
 * At Start, sets the Image's sprite from static level flags, leaving it unchanged when neither
 * flag is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class Difficulty01 : MonoBehaviour 
{
    public Image imageRenderer;
    
    public Sprite sprite01; 
    public Sprite sprite02;
    public Sprite sprite03; 
    public Sprite sprite04;
    public Sprite sprite05;
       
    private void Start()
    {
        if(Level1Script.Level1Bool || Level2Script.Level2Bool)
        {
            imageRenderer.sprite = sprite01;
        }
        // Checked second, so with Level2 set the sprite ends as sprite02.
        if (Level2Script.Level2Bool)
        {
            imageRenderer.sprite = sprite02;
        }
    }
}
