/*
 * Drives a level progress slider and percentage label, and can hide the bar by a saved setting.
 * Start hides the bar when the "showprogressbar" preference is 0. It then picks the slider's
 * maximum and the time total from whichever level flag is set, and starts a coroutine that
 * advances once per second. ButtonProgress shows or hides the bar again when that setting changes.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;


public class ProgressBarScript : MonoBehaviour {

	public Slider slider;
	public GameObject thisObject;
	public Text txt;

	/// <summary>
	/// Static so other scripts can read the last computed percentage without a reference to this
	/// component.
	/// </summary>
	public static int percentComplete;

	float totalZ;
	float percentFloat;

	float counter;

	// Use this for initialization
	void Start () 
	{
		// PlayerPrefs.GetInt returns 0 for a key never saved, so the bar starts hidden until the
		// setting is stored as nonzero.
		if (PlayerPrefs.GetInt ("showprogressbar") == 0)
		{
			thisObject.SetActive (false);
		}


		// The checks are not exclusive: if several level flags are true, the last matching block
		// sets the values.
		if(Level1Script.Level1Bool)
		{
			slider.maxValue = 87;
			totalZ = 87;
		}

		if(Level2Script.Level2Bool)
		{
			slider.maxValue = 100;
			totalZ = 100;
		}

		if(Level3Script.Level3Bool)
		{
			slider.maxValue = 105;
			totalZ = 105;
		}

		if(Level4Script.Level4Bool)
		{
			slider.maxValue = 108;
			totalZ = 108;
		}

		if(Level5Script.Level5Bool)
		{
			slider.maxValue = 110;
			totalZ = 110;
		}

		if(Level6Script.Level6Bool)
		{
			slider.maxValue = 118;
			totalZ = 118;
		}

		if(Level11Script.Level11Bool)
		{
			slider.maxValue = 109;
			totalZ = 109;
		}

		if(Level12Script.Level12Bool)
		{
			slider.maxValue = 100;
			totalZ = 100;
		}

        if (Level13Script.Level13Bool)
        {
            slider.maxValue = 93;
            totalZ = 93;
        }

        if (Level14Script.Level14Bool)
        {
            slider.maxValue = 87;
            totalZ = 87;
        }

        if (Level16Script.Level16Bool)
        {
            slider.maxValue = 87;
            totalZ = 87;
        }
		
		// The coroutine keeps running while the object is inactive only if it was started before
		// the object was disabled, which Start guarantees here.
		StartCoroutine (StartLevel1Progress());
	
	}


	public void ButtonProgress()
	{
		
		if (PlayerPrefs.GetInt ("showprogressbar") == 0)
		{
			thisObject.SetActive (false);
		}

		else
		{
			thisObject.SetActive (true);
		}
	}
	
	IEnumerator StartLevel1Progress() 
	{ 
		// Runs for the life of the component, one tick per second of scaled time, with counter
		// counting the seconds elapsed.
		while(true)
		{
			
			slider.value = (counter);
			
			yield return new WaitForSeconds(1);
			
			counter++;
			
			// With totalZ 100, after 50 ticks counter is 50, so 50 / 100 * 100 gives 50%.
			percentFloat = counter / totalZ * 100;
			percentComplete = (int)percentFloat;
						
			// Values above 100 leave the label on its last text: with totalZ 87, tick 87 shows
			// 100%, and tick 88 gives 101, which is not shown.
			if (percentComplete < 101 ){ txt.text = percentComplete + "%"; }

		}


	}
	
}
