/*
 * When a collider tagged Player enters this trigger, plays endAnim, saves level 6 results to
 * PlayerPrefs and spawns the LevelCompleteCanvas prefab from Resources at a fixed position.
 * Outside practice it saves 100 percent, the completion flag, and flags for fewer than two loads
 * and for each secret key held. In practice it saves only the practice flag.
 */
using UnityEngine;

public class EndLevel6 : MonoBehaviour
{

    public Animation endAnim;

    void OnTriggerEnter2D(Collider2D c)
    {
        if (c.tag == "Player")
        {
            {
                endAnim.Play();

                if (DashPlayer.inPractice == false)
                {
                    PlayerPrefs.SetInt("Level6Percentage", 100);
                    PlayerPrefs.SetInt("Level6Complete", 1);

                    // This handler only ever sets flags to 1, so a flag earned on an earlier run
                    // stays set after later runs.
                    if (TriesCounter.countLoads < 2)
                    {
                        PlayerPrefs.SetInt("Level6Attempt", 1);
                    }

                    if (DashPlayer.secretKeyBool == true)
                    {
                        PlayerPrefs.SetInt("Level6Secret", 1);
                    }

                    if (DashPlayer.secretDemonKeyBool == true)
                    {
                        PlayerPrefs.SetInt("Level6DemonSecret", 1);
                    }
                }
                else
                {
                    PlayerPrefs.SetInt("Level6Practice", 1);
                }
                GameObject g = Resources.Load("LevelCompleteCanvas") as GameObject;
                Instantiate(g, new Vector3(.26f, 1.79f, 0), transform.rotation);
            }
        }
    }
}
