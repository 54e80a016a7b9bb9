/*
 * Returns this object's transform to the EZ_Pooling pool when it enters a trigger tagged Despawn,
 * and sets a flag on its first Player contact.
 */
using UnityEngine;
using EZ_Pooling;

public class DespawnerScript : MonoBehaviour {

	public Transform thisTrans;
	bool scoreBool;
	
	void Awake()
	{
		scoreBool = false;
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Despawn")
		{
			EZ_PoolManager.Despawn (thisTrans);
		}
		
		if (other.tag == "Player" && scoreBool == false )
		{
			scoreBool = true;
			
		}
		
	}
	
	
}
