/*
 * Applies tex1 as the main texture of this renderer's material when it starts.
 */
using UnityEngine;


public class PoliceTex : MonoBehaviour {

	public Texture tex1;

	void Start () {
		GetComponent<Renderer> ().material.SetTexture ("_MainTex", tex1);  
	}
}
