/*
 * Sets a static trophy flag on start and loads scene 1 when a Player-tagged collider enters this
 * trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EndTrophyRoom : MonoBehaviour {

	public static bool trophyBool = false;

	void Start(){
		trophyBool = true;
	}

	void OnTriggerEnter2D (Collider2D c){
		if (c.tag == "Player") {
			SceneManager.LoadScene (1);
		}
	}

}
