/*
 * A MonoBehaviour with one public field and no behaviour of its own.
 */
using UnityEngine;

public class HoldTutorialJoystick : MonoBehaviour 
{
    public GameObject A;
}
