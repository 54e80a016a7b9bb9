/*
 * Allows auto-rotation only to the two landscape orientations, forcing LandscapeRight first, then
 * returning control to auto-rotation.
 */
using UnityEngine;

public class LandscapeStart : MonoBehaviour {
    void Awake()
    {
        Screen.autorotateToPortrait = false;
        Screen.autorotateToLandscapeLeft = true;
        Screen.autorotateToLandscapeRight = true;
        Screen.orientation = ScreenOrientation.LandscapeRight;
        Screen.orientation = ScreenOrientation.AutoRotation;
    }
}
