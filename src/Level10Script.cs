/*
 * Runs a level's timeline from Awake: the player is set up, then three coroutines run side by side
 * on scaled game time. One makes two one-off spawner calls, one loops the obstacle waves, and one
 * loops the matching mode switches, the slowdown and the top-collider animation. Every spawn goes
 * through the SpawnLevel10 component on SPAWNgameObject, which is fetched again on each call.
 */
using UnityEngine;
using System.Collections;

public class Level10Script : MonoBehaviour
{
    public Animation topCollide;

    public GameObject PLAYERgameObject;
    public GameObject SPAWNgameObject;
    public ParticleSystem cloudOfSmoke;

    /// <summary>
    /// Static, so it outlives this object; DisplayLevelEnd reads it at Start to choose this level's
    /// end text.
    /// </summary>
    public static bool Level10Bool = false;

    public static int percentageInt;

    private void Awake()
    {
        // normalFunc runs before any coroutine starts, so its effect on the player is in place
        // before the first spawn at 2 s.
        PLAYERgameObject.GetComponent<DashPlayer>().normalFunc();
        // All three coroutines start in the same frame and share one zero point, which the phase
        // match between the two loops depends on.
        StartCoroutine(GradientStart());
        StartCoroutine(OneStart());
        StartCoroutine(SpawnStart());
    }

    IEnumerator OneStart()
    {
        // Runs once. In game time the first key arrives at 100 s and the second at 164 s, and the
        // slowdown in GradientStart stretches these gaps in real time.
        yield return new WaitForSeconds(100f);
        SPAWNgameObject.GetComponent<SpawnLevel10>().SecretKey();
        yield return new WaitForSeconds(64f);
        SPAWNgameObject.GetComponent<SpawnLevel10>().SecretDemonKey();
    }

    /// <summary>
    /// Loops forever. One pass of waits adds up to 74.5 seconds, so the waves repeat on that
    /// period.
    /// </summary>
    IEnumerator SpawnStart()
    {
        // Within each pass the spawns fall at: normal 2–8, board 11–19, normal 23–29, board 33–41,
        // normal 45 and 46, flappy 51.5–63.5, board 67.5–73.5 seconds.
        while (true)
        {
            //first
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnNormalObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnNormalObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnNormalObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnNormalObjs();
            // This 1 s tail plus the next block's 2 s lead puts the first board spawn at 11 s, 2 s
            // after GradientStart switches to board mode at 9 s.
            yield return new WaitForSeconds(1);


            ////second
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoardObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoardObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoardObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoardObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoardObjs();
            yield return new WaitForSeconds(2);


            //third
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnNormalObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnNormalObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnNormalObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnNormalObjs();
            yield return new WaitForSeconds(2);


            //fourth
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoardObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoardObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoardObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoardObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoardObjs();
            yield return new WaitForSeconds(2);


            //fifth
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnNormalObjs();
            yield return new WaitForSeconds(1);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnNormalObjs();
            yield return new WaitForSeconds(1);
            // The two consecutive waits act as one 3.5 s gap, from 46 to 49.5 s, which spans the
            // slowdown GradientStart begins at 47 s.
            yield return new WaitForSeconds(2.5f);

            //sixth
            yield return new WaitForSeconds(2);
            // The first flappy spawn comes at 51.5 s, 3 s after SpawnFlappyUpgrade at 48.5 s.
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnFlappyObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnFlappyObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnFlappyObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnFlappyObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnFlappyObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnFlappyObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnFlappyObjs();
            yield return new WaitForSeconds(2);

            //seventh
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoardObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoardObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoardObjs();
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoardObjs();
            // The pass closes at 74.5 s, the same moment GradientStart switches back to normal
            // mode.
            yield return new WaitForSeconds(1);


        }
    }

    /// <summary>
    /// Switches game modes in step with the waves. One pass totals 74.5 seconds, the same as
    /// SpawnStart, so the two stay aligned on every loop.
    /// </summary>
    IEnumerator GradientStart()
    {
        while (true)
        {
            // Per pass, board mode starts at 9, normal at 21, board at 31, normal at 42, board at
            // 65.5 and normal at 74.5 s. Each switch comes 2 to 3 s before the first spawn of its
            // matching wave.
            yield return new WaitForSeconds(9);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoard();

            yield return new WaitForSeconds(11);
            yield return new WaitForSeconds(1);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnNormal();


            yield return new WaitForSeconds(10);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoard();
			
            yield return new WaitForSeconds(9);
            yield return new WaitForSeconds(2);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnNormal();
			
            yield return new WaitForSeconds(5);
            // Time.timeScale is global, so it also halves the speed of SpawnStart's and OneStart's
            // waits, which keeps the loops in step. The next 0.5 s and 1 s waits take 1 and 2 real
            // seconds.
            Time.timeScale = 0.5f;
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnSpeed3();
            yield return new WaitForSeconds(0.5f);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnFlappy();
            yield return new WaitForSeconds(1f);
            // Stays in place through the flappy section until TopCollideAnimOut plays at 65.5 s.
            topCollide.Play("TopCollideAnim");
            // Normal speed returns at 48.5 s of game time, 3 real seconds after the slowdown
            // began.
            Time.timeScale = 1f;
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnFlappyUpgrade();
			yield return new WaitForSeconds(17);
            topCollide.Play("TopCollideAnimOut");
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnBoard();
			
            yield return new WaitForSeconds(8);
            yield return new WaitForSeconds(1);
            SPAWNgameObject.GetComponent<SpawnLevel10>().SpawnNormal();
        }
    }
}
