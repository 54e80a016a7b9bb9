using UnityEngine;
using UnityEngine.UI;

public class TriesEnd : MonoBehaviour {

    Text txt;
	// Use this for initialization
	void Awake () {
        txt = gameObject.GetComponent<Text>();
    }
	
	// Update is called once per frame
	void Update () {
        // Rebuilt every frame; a count of 3 shows "It only took: \n3 attempt(s)!".
        txt.text = "It only took: \n" + TriesCounter.countLoads + " attempt(s)!";
    }
}
