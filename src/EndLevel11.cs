/*
 * When a Player-tagged collider enters this trigger, it plays the end animation, stores Level11
 * results in PlayerPrefs and spawns the LevelCompleteCanvas prefab at a fixed position. A practice
 * run writes only the Practice flag, and no flag is ever cleared here.
 */
using UnityEngine;

public class EndLevel11 : MonoBehaviour {


	public Animation endAnim;


	void OnTriggerEnter2D(Collider2D c) 
	{
		if (c.tag == "Player") 
		{
			endAnim.Play ();

			if (DashPlayer.inPractice == false) 
			{
				PlayerPrefs.SetInt ("Level11Percentage", 100);
				PlayerPrefs.SetInt ("Level11Complete", 1);
				// The flag is set only when countLoads is below 6, so 5 loads set it and 6 do not.
				if (TriesCounter.countLoads < 6) {
					PlayerPrefs.SetInt ("Level11Attempt", 1);
				}
				if (DashPlayer.secretKeyBool == true) 
				{
					PlayerPrefs.SetInt ("Level11Secret", 1);
				}

				if (DashPlayer.secretDemonKeyBool == true) 
				{
					PlayerPrefs.SetInt ("Level11DemonSecret", 1);
				}

			} 
			else 
			{
				PlayerPrefs.SetInt ("Level11Practice", 1);
			}


			GameObject myPrefab = Resources.Load ("LevelCompleteCanvas") as GameObject;
			Instantiate (myPrefab, new Vector3 (0.26f, 1.79f, 0f),transform.rotation);


		}
	}
}
