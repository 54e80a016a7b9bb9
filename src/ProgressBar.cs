/*
 * Accumulates scaled seconds since Start in the static timeFloat and copies them to the slider
 * each frame, clamped to its range.
 */
using UnityEngine;
using UnityEngine.UI;

public class ProgressBar : MonoBehaviour
{
    public static float timeFloat = 0;
    public Slider slider;
    public GameObject player;

    void Start()
    {
        timeFloat = 0;
    }

    void Update()
    {
       timeFloat += Time.deltaTime;
        slider.value = timeFloat;
    }
}
