/*
 * Resets the player through normalFunc on start, then runs a one-time unlock if the Unlock27
 * preference is still 0. After 0.2 seconds the unlock plays a sound, shows the Unlock27 prefab
 * under the main canvas, saves the unlock and adds one to CharactersUnlocked.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class InitTrophyRoom : MonoBehaviour {

	public GameObject PLAYERgameObject;
	public GameObject MAINCANVASgameObject;
	public AudioSource audioSource;



	void Start () {

		PLAYERgameObject.GetComponent<DashPlayer> ().normalFunc ();

		if (PlayerPrefs.GetInt ("Unlock27") == 0) {
			StartCoroutine (trophyEnum ());
		}
	}

	IEnumerator trophyEnum(){
		yield return new WaitForSeconds (0.2f);

		audioSource.Play ();

		var prefab = Resources.Load("Unlocks/Unlock27") as GameObject;
		GameObject instance = Instantiate(prefab, new Vector3(-717, 1.1f, -3.9f),transform.rotation);
		// Passing false keeps the prefab's position values as local to the canvas rather than
		// converting them from world space.
		instance.transform.SetParent (MAINCANVASgameObject.transform, false);
		PlayerPrefs.SetInt ("Unlock27", 1);
		PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt("CharactersUnlocked") + 1);
	}

}
