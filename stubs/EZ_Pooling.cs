// Small working replacement for the EZ Pooling library (EZ_Pooling.EZ_PoolManager): Spawn clones
// the prefab at the given place, or reuses one of its despawned clones; Despawn deactivates a
// clone and keeps it for the next Spawn of the same prefab.
using System.Collections.Generic;
using UnityEngine;

namespace EZ_Pooling
{
    public static class EZ_PoolManager
    {
        static readonly Dictionary<Transform, Stack<Transform>> free = new Dictionary<Transform, Stack<Transform>>();
        static readonly Dictionary<Transform, Transform> prefabOf = new Dictionary<Transform, Transform>();
        /// <summary>How many times Spawn was called.</summary>
        public static int spawnCount;

        public static Transform Spawn(Transform prefab, Vector3 position, Quaternion rotation)
        {
            spawnCount++;
            if (free.TryGetValue(prefab, out Stack<Transform> pool))
                while (pool.Count > 0)
                {
                    Transform reused = pool.Pop();
                    if (reused == null) continue;
                    reused.position = position;
                    reused.rotation = rotation;
                    reused.gameObject.SetActive(true);
                    return reused;
                }
            Transform clone = Object.Instantiate(prefab, position, rotation);
            prefabOf[clone] = prefab;
            return clone;
        }

        public static void Despawn(Transform clone)
        {
            if (clone == null) return;
            clone.gameObject.SetActive(false);
            if (!prefabOf.TryGetValue(clone, out Transform prefab)) return;
            if (!free.TryGetValue(prefab, out Stack<Transform> pool)) free[prefab] = pool = new Stack<Transform>();
            if (!pool.Contains(clone)) pool.Push(clone);
        }

        /// <summary>Forgets every pool (a host's fresh run).</summary>
        public static void Reset() { free.Clear(); prefabOf.Clear(); spawnCount = 0; }
    }
}
