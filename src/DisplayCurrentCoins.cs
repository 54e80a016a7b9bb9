/*
 * Writes the saved Coins count into this object's Text on Awake and on each CoinUpdate call.
 */
using UnityEngine;
using UnityEngine.UI;


public class DisplayCurrentCoins : MonoBehaviour {

	Text txt;

	void Awake () {
		txt = gameObject.GetComponent<Text> ();
		CoinUpdate ();
	}

	public void CoinUpdate () {
		txt.text = "" + PlayerPrefs.GetInt ("Coins");
	}
}
