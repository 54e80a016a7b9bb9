/*
 * Follows the Level7Script pattern with boardFunc on the player and different timings, writing the
 * same static SpawnLevel7.spawnValue.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Level8Script : MonoBehaviour {

	public static bool Level8Bool = false;
    public GameObject PLAYERgameObject;
	public GameObject SPAWNgameObject;
	public ParticleSystem cloudOfSmoke;
    public static int percentageInt;
    // Use this for initialization
    void Awake () {
		
		PLAYERgameObject.GetComponent<DashPlayer> ().boardFunc ();
		StartCoroutine (GradientStart ());
	}

	IEnumerator GradientStart(){
		// The value halves from 4.375 to 2.1875 to 1.09375. The spawner calls land at 2.1875,
		// 15.9375, 68.9375, 69.9375 and 109.9375 seconds.
		SpawnLevel7.spawnValue = 4.375f;
		yield return new WaitForSeconds (2.1875f);
		SPAWNgameObject.GetComponent<SpawnLevel7> ().Spawn ();
		yield return new WaitForSeconds (13.75f);
		SPAWNgameObject.GetComponent<SpawnLevel7> ().SpawnSpeed2 ();
		// Written after SpawnSpeed2 is called, whereas Level7Script writes it before the call.
		SpawnLevel7.spawnValue = 2.1875f;
		yield return new WaitForSeconds (53f);
		SPAWNgameObject.GetComponent<SpawnLevel7> ().SpawnSpeed3 ();
		yield return new WaitForSeconds (1f);
		SPAWNgameObject.GetComponent<SpawnLevel7> ().SecretKey ();
		yield return new WaitForSeconds (40f);
		SPAWNgameObject.GetComponent<SpawnLevel7> ().SecretDemonKey ();
		SpawnLevel7.spawnValue = 1.09375f;
	}

}
