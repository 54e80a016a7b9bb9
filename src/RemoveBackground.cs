using UnityEngine;
using EZ_Pooling;

/// <summary>
/// Holds no behaviour; Start is empty and the pooling import is unused here.
/// </summary>
public class RemoveBackground : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

}
