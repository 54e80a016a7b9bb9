/*
 * Requires an AudioSource on the same object but adds no behavior of its own.
 */
using UnityEngine;
using UnityEngine.UI;


[RequireComponent (typeof(AudioSource))]
public class MusicOff2 : MonoBehaviour {
}
