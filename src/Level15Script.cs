/*
 * Runs a timed spawn sequence for a level. Awake calls spaceshipFunc on the player's DashPlayer
 * and starts OneStart, which calls the SpawnLevel15 component's methods in a fixed order and
 * changes the shared static spawnValue between some of those calls.
 */
using System.Collections;
using UnityEngine;

public class Level15Script : MonoBehaviour {

    public static bool Level15Bool = false;
	
	public Animation topCollide;
    public Animation bottomCollide;
    
    public GameObject PLAYERgameObject;

    public GameObject SPAWNgameObject;
   
    public ParticleSystem cloudOfSmoke;

    public static int percentageInt;

    void Awake()
    {
       PLAYERgameObject.GetComponent<DashPlayer>().spaceshipFunc();
       StartCoroutine(OneStart());
    }

   

    /// <summary>
    /// The calls land at 0, 14.5, 29, 43.5, 58 and 92.8 seconds of scaled game time. Each step
    /// looks up SpawnLevel15 with GetComponent when it runs, so the spawner must still carry that
    /// component at that moment.
    /// </summary>
    IEnumerator OneStart()
    {
        SpawnLevel15.spawnValue = 2.9f;
          SPAWNgameObject.GetComponent<SpawnLevel15>().Spawn();
          yield return new WaitForSeconds(14.5f);
          SPAWNgameObject.GetComponent<SpawnLevel15>().SpawnSpeed1();
          yield return new WaitForSeconds(14.5f);
          SpawnLevel15.spawnValue = 1.45f;
          SPAWNgameObject.GetComponent<SpawnLevel15>().SpawnSpeed2();
          yield return new WaitForSeconds(14.5f);
          SPAWNgameObject.GetComponent<SpawnLevel15>().SpawnSpeed3();
          SpawnLevel15.spawnValue = 1.082f;
          yield return new WaitForSeconds(14.5f);
          SPAWNgameObject.GetComponent<SpawnLevel15>().SecretKey();
          yield return new WaitForSeconds(34.8f);
          SPAWNgameObject.GetComponent<SpawnLevel15>().SecretDemonKey();
    }
}
