/*
 * In Awake, calls normalFunc on the DashPlayer component of the referenced player.
 */
using UnityEngine;

public class TrophyRoomScript : MonoBehaviour {

    public GameObject PLAYERgameObject;
	
	// Use this for initialization
	void Awake () {
        PLAYERgameObject.GetComponent<DashPlayer>().normalFunc();
    }
	
}
