using UnityEngine;


public class SpawnLevel7 : MonoBehaviour
{
    public Transform[] obj;
    /// <summary>
    /// Static, so the interval is shared by every spawner and persists across scene loads until
    /// reassigned.
    /// </summary>
    public static float spawnValue = 3.75f;
    public Transform objSpeed2;
    public Transform objSpeed3;
    public Transform objSpeed1;
    public Transform secretKey;
    public Transform secretDemonKey;

    /// <summary>
    /// The special pickups appear at the spawner's own position, like ordinary obstacles, and are
    /// never rescheduled.
    /// </summary>
    public void SecretKey()
    {
        EZ_Pooling.EZ_PoolManager.Spawn(secretKey, transform.position, Quaternion.identity);//replaced with EZ Object Pooling
    }

    public void SecretDemonKey()
    {
        EZ_Pooling.EZ_PoolManager.Spawn(secretDemonKey, transform.position, Quaternion.identity);//replaced with EZ Object Pooling
    }

    public void SpawnSpeed1()
    {
        EZ_Pooling.EZ_PoolManager.Spawn(objSpeed1, transform.position, Quaternion.identity);//replaced with EZ Object Pooling
    }

    public void SpawnSpeed2()
    {
        EZ_Pooling.EZ_PoolManager.Spawn(objSpeed2, transform.position, Quaternion.identity);//replaced with EZ Object Pooling
    }

    public void SpawnSpeed3()
    {
        EZ_Pooling.EZ_PoolManager.Spawn(objSpeed3, transform.position, Quaternion.identity);//replaced with EZ Object Pooling
    }

    public void Spawn()
    {
        // The int overload of Random.Range excludes its upper bound, so every element can be
        // picked; obj must not be empty or indexing throws.
        EZ_Pooling.EZ_PoolManager.Spawn(obj[Random.Range(0, obj.GetLength(0))], transform.position, Quaternion.identity);//replaced with EZ Object Pooling
        // Calling Spawn once starts an endless chain. Each call queues the next one spawnValue
        // seconds later, and the value is read at queue time.
        Invoke("Spawn", spawnValue);
    }


}
