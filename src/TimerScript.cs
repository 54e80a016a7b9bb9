/*
 * Keeps one object alive across scene loads that adds one to the static timer each second while
 * setTimer is true.
 */
using UnityEngine;
using System.Collections;

public class TimerScript : MonoBehaviour {

	public static int timer = 0;
	public static bool setTimer;

	void Awake(){
		DontDestroyOnLoad(gameObject);
		StartCoroutine (StartTimerEnum ());
	}

	IEnumerator StartTimerEnum(){

		while (true) {
			
			yield return new WaitForSeconds (1);

			if (setTimer) {
				timer += 1;

				if (!setTimer) {
					Destroy (gameObject);
				}
			}
		}

	}
}
