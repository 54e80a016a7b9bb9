/*
 * A component with an empty Awake, so attaching it has no effect on the object.
 */
using UnityEngine;
using UnityEngine.UI; 

public class OpacityScript : MonoBehaviour {

    void Awake()
    {

    }
	
}
