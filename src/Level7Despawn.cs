/*
 * Returns this transform to the EZ_Pooling pool, instead of destroying it, when it enters a
 * trigger tagged FadeOutTag.
 */
using UnityEngine;

public class Level7Despawn : MonoBehaviour
{
    public Transform thisTrans;
		
    public void Despawn()
    {
        EZ_Pooling.EZ_PoolManager.Despawn(thisTrans);//replaced with EZ Object Pooling
    }

    void OnTriggerEnter2D(Collider2D c)
    {
        {
            if (c.tag == "FadeOutTag")
            {
                Despawn();
            }
        }
    }
}
