/*
 * Sets the slider value to the stored level 6 percentage, or 0 when it is unset.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level6Slider : MonoBehaviour
{
    public Slider slider;


    // Use this for initialization
    void Start()
    {
        slider.value = PlayerPrefs.GetInt("Level6Percentage");
    }
}
