/*
 * When a collider tagged Player enters this trigger, plays the end animation, records level 1
 * progress in PlayerPrefs and spawns the level-complete canvas at a fixed position.
 */
using UnityEngine;

public class EndLevel1 : MonoBehaviour {

	public Animation endAnim;

	void OnTriggerEnter2D (Collider2D c){
		if (c.tag == "Player") {
            endAnim.Play();
            // Practice runs only set Level1Practice; the progress, attempt and secret flags are
            // written only outside practice.
            if (!DashPlayer.inPractice)
            {
                PlayerPrefs.SetInt("Level1Percentage", 100);
                PlayerPrefs.SetInt("Level1Complete", 1);
                // A countLoads of 0 or 1 sets the attempt flag.
                if (TriesCounter.countLoads < 2)
                {
                    PlayerPrefs.SetInt("Level1Attempt", 1);
                }
                if (DashPlayer.secretKeyBool)
                {
                    PlayerPrefs.SetInt("Level1Secret", 1);
                }
                if (DashPlayer.secretDemonKeyBool)
                {
                    PlayerPrefs.SetInt("Level1DemonSecret", 1);
                }

            }
            else{
                PlayerPrefs.SetInt("Level1Practice", 1);
            }
            GameObject levelComplete = Resources.Load ("LevelCompleteCanvas") as GameObject;
			Instantiate (levelComplete, new Vector3 (0.26f, 1.79f, 0), transform.rotation);
		}
	}
}
