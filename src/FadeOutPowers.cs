/*
 * Despawns this object back to its EZ_Pooling pool on touching a FadeOutTag4 trigger.
 */
using UnityEngine;
using EZ_Pooling;

public class FadeOutPowers : MonoBehaviour {

    public Transform thisTrans;
	
    void OnTriggerEnter(Collider c)
    {
        if (c.tag == "FadeOutTag4")
        {
            EZ_PoolManager.Despawn(thisTrans);
        }
    }
}
