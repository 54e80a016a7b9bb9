/*
 * At Start, sets the slider to the saved Level14Percentage, or 0 when the key is unset.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level14Slider : MonoBehaviour {

	public Slider slider;
	// Use this for initialization
	void Start () {

		slider.value = PlayerPrefs.GetInt("Level14Percentage");

	}
	
}
