/*
 * Sets the slider to the stored level 1 percentage on Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level1Slider : MonoBehaviour {

	public Slider slider;
	// Use this for initialization
	void Start () {
		slider.value = PlayerPrefs.GetInt ("Level1Percentage");
	}
	

}
