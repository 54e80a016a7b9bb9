/*
 * Spawns pooled prefabs through EZ_PoolManager at this object's position with no rotation. Spawn
 * picks a random entry of obj and schedules itself again. Each of the other methods spawns one
 * fixed prefab once per call.
 */
using UnityEngine;
using EZ_Pooling;

public class SpawnLevel15 : MonoBehaviour
{

    /// <summary>
    /// Static, so every instance shares it. Spawn reads it on each reschedule, so a change applies
    /// from the next interval.
    /// </summary>
    public static float spawnValue = 2.9f;
    public Transform[] obj;
    public Transform objSpeed2;
    public Transform objSpeed3;
    public Transform objSpeed1;
    public Transform secretKey;
    public Transform secretDemonKey;

    public void SecretKey()
    {
        EZ_PoolManager.Spawn(secretKey, transform.position, Quaternion.identity);
    }

    public void SecretDemonKey()
    {
        EZ_PoolManager.Spawn(secretDemonKey, transform.position, Quaternion.identity);
    }

    public void SpawnSpeed1()
    {
        EZ_PoolManager.Spawn(objSpeed1, transform.position, Quaternion.identity);
    }

    public void SpawnSpeed2()
    {
        EZ_PoolManager.Spawn(objSpeed2, transform.position, Quaternion.identity);
    }

    public void SpawnSpeed3()
    {
        EZ_PoolManager.Spawn(objSpeed3, transform.position, Quaternion.identity);
    }

    public void Spawn()
    {
        // Int Random.Range excludes its maximum, so a 3-element obj gives index 0, 1 or 2; obj
        // needs at least one element.
        EZ_PoolManager.Spawn(obj[UnityEngine.Random.Range(0, obj.GetLength(0))], transform.position, Quaternion.identity);
        Invoke("Spawn", spawnValue); //U se poziva svakih X sekundi.
    }
}
