/*
 * Awake zeroes the static wave count, which otherwise keeps its value across scene loads. A loop
 * then adds 1 every 10 s, enlarges the font by 3 and replays waveAnim.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class WaveCounterLv10 : MonoBehaviour {

	public static int waveFloat;
	Text txt;
	public Animation waveAnim;
	// Use this for initialization
	void Awake () 
	{
		waveFloat = 0;

		txt = gameObject.GetComponent<Text> ();
		txt.text = "WAVE\n"+waveFloat;
		// The first pass runs before its first yield, so the label reads WAVE 1 at once and WAVE 2
		// after 10 s.
		StartCoroutine (WaveEnum ());
	}
	void WaveUpdate() {
		txt.text = "WAVE\n"+waveFloat;
	}
	IEnumerator WaveEnum () {

		while (true) 
		{
			waveAnim.Play ();
			txt.fontSize += 3;
			waveFloat += 1;
			WaveUpdate ();
			yield return new WaitForSeconds (10f);
		}
	}
}
