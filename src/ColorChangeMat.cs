/*
 * Holds two static flags shared by every script, and each frame applies the matching texture to
 * this renderer.
 */
using UnityEngine;

public class ColorChangeMat : MonoBehaviour {

    //Whole Level
    public static bool whiteBool;
    public static bool blackBool;

    public Texture whiteTex;
    public Texture blackTex;

    void Awake()
    {
        // Awake tints the material half-transparent black and resets the flags, so each scene load
        // starts in the black state.
        GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0.5f);
        whiteBool = false;
        blackBool = true;
    }

    void Update()
    {
        if (whiteBool == true)
        {
            GetComponent<Renderer>().material.SetTexture("_MainTex", whiteTex);
        }

        // If both flags are true, the black texture wins because it is applied last.
        if (blackBool == true)
        {
            GetComponent<Renderer>().material.SetTexture("_MainTex", blackTex);
        }
    }

}
