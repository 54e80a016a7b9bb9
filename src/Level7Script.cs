/*
 * In Awake, calls normalFunc on the player and starts a timed script that drives the shared
 * SpawnLevel7 spawner through its phases.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Level7Script : MonoBehaviour {

	public static bool Level7Bool = false;
    public GameObject PLAYERgameObject;
    public Animation topCollideAnim;
    public Animation bottomCollideAnim;
	public GameObject SPAWNgameObject;
	public ParticleSystem cloudOfSmoke;
    public static int percentageInt;
    // Use this for initialization
    void Awake () {
		
		PLAYERgameObject.GetComponent<DashPlayer> ().normalFunc ();
		StartCoroutine (GradientStart ());
	}

	IEnumerator GradientStart(){

		// spawnValue halves at each change, from 3.75 to 1.875 to 0.9375, and the first wait is
		// half of 3.75. The spawner calls land at 1.875, 14.9, 43.9, 58.9, 74.9 and 119.9 seconds.
		SpawnLevel7.spawnValue = 3.75f;
		yield return new WaitForSeconds (1.875f);
		SPAWNgameObject.GetComponent<SpawnLevel7> ().Spawn ();
		yield return new WaitForSeconds (13.025f);
		SpawnLevel7.spawnValue = 1.875f;
		SPAWNgameObject.GetComponent<SpawnLevel7> ().SpawnSpeed2 ();
		yield return new WaitForSeconds (29f);
		SPAWNgameObject.GetComponent<SpawnLevel7> ().SpawnSpeed1 ();
		yield return new WaitForSeconds (15f);
		SPAWNgameObject.GetComponent<SpawnLevel7> ().SpawnSpeed3 ();
		yield return new WaitForSeconds (16f);
		SpawnLevel7.spawnValue = 0.9375f;
		SPAWNgameObject.GetComponent<SpawnLevel7> ().SecretKey ();
		yield return new WaitForSeconds (45f);
		SPAWNgameObject.GetComponent<SpawnLevel7> ().SecretDemonKey ();
	}
}
