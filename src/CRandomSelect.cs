/*
 * Puts one of twelve textures, picked at random once, on this object's material. Start draws x,
 * and Update then reapplies the matching texture every frame.
 */
using System;
using UnityEngine;


public class CRandomSelect : MonoBehaviour {

	int x;

	public Texture tex1;
	public Texture tex2;
	public Texture tex3;
	public Texture tex4;
	public Texture tex5;
	public Texture tex6;
	public Texture tex7;
	public Texture tex8;
	public Texture tex9;
	public Texture tex10;
	public Texture tex11;
	public Texture tex12;

	void Start () {
		// The integer Range excludes its upper bound, so x is 1 to 12. For example, a draw of 12
		// selects tex12, and 13 never occurs.
		x = UnityEngine.Random.Range (1, 13);
	}

	void Update () {
		// Each frame calls GetComponent and reads .material, which gives this renderer its own
		// material copy on first use. Only the branch equal to x runs.
		if (x == 1)
		{
			GetComponent<Renderer> ().material.SetTexture ("_MainTex", tex1);  
		}       
		if (x == 2)
		{
			GetComponent<Renderer> ().material.SetTexture ("_MainTex", tex2);  
		}
		if (x == 3)
		{
			GetComponent<Renderer> ().material.SetTexture ("_MainTex", tex3);  
		}
		if (x == 4)
		{
			GetComponent<Renderer> ().material.SetTexture ("_MainTex", tex4);  
		}
		if (x == 5)
		{
			GetComponent<Renderer> ().material.SetTexture ("_MainTex", tex5);  
		}
		if (x == 6)
		{
			GetComponent<Renderer> ().material.SetTexture ("_MainTex", tex6);  
		}
		if (x == 7)
		{
			GetComponent<Renderer> ().material.SetTexture ("_MainTex", tex7);  
		}
		if (x == 8)
		{
			GetComponent<Renderer> ().material.SetTexture ("_MainTex", tex8);  
		}
		if (x == 9)
		{
			GetComponent<Renderer> ().material.SetTexture ("_MainTex", tex9);  
		}
		if (x == 10)
		{
			GetComponent<Renderer> ().material.SetTexture ("_MainTex", tex10);  
		}
		if (x == 11)
		{
			GetComponent<Renderer> ().material.SetTexture ("_MainTex", tex11);  
		}
		if (x == 12)
		{
			GetComponent<Renderer> ().material.SetTexture ("_MainTex", tex12);  
		}
	}
}
