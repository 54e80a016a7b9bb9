/*
 * Allows auto-rotation only to portrait, forcing Portrait first, then returning control to
 * auto-rotation within that limit.
 */
using UnityEngine;

public class PortraitStart : MonoBehaviour {

    void Awake()
    {
        Screen.autorotateToPortrait = true;
        Screen.autorotateToLandscapeLeft = false;
        Screen.autorotateToLandscapeRight = false;
        Screen.orientation = ScreenOrientation.Portrait;
        Screen.orientation = ScreenOrientation.AutoRotation;
    }
}
