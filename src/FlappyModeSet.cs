using UnityEngine;

/// <summary>
/// Does nothing yet; both Start and Update are empty.
/// </summary>
public class FlappyModeSet : MonoBehaviour {
    

	// Use this for initialization
	void Start () {

        
       
        
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
