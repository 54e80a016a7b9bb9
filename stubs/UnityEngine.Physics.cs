// Stand-in for the Unity engine's 2D and 3D physics: box colliders, raycasts against them by
// layer mask, and OnTriggerEnter2D / OnTriggerEnter when two colliders (one a trigger) start to
// overlap. Axis-aligned boxes only; no rigid-body simulation.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public bool isTrigger;
        public Vector2 offset;
        internal virtual Vector2 Size { get { return Vector2.zero; } }
        public Bounds bounds
        {
            get
            {
                // Only position and scale go into these bounds, so a rotated box gets the same
                // axis-aligned bounds as an unrotated one. Unity's bounds enclose the rotated
                // shape.
                Vector3 s = transform.lossyScale;
                Vector2 size = Size;
                return new Bounds(transform.position + new Vector3(offset.x * s.x, offset.y * s.y, 0),
                    new Vector3(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y), 0));
            }
        }
        internal bool Live { get { return !destroyed && enabled && gameObject.activeInHierarchy && !gameObject.isPrefab; } }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = Vector2.one;
        internal override Vector2 Size { get { return size; } }
    }

    public struct RaycastHit2D
    {
        public float distance;
        public Vector2 point;
        public Collider2D collider;
        public static implicit operator bool(RaycastHit2D h) { return h.collider != null; }
    }

    public static class Physics2D
    {
        static readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

        internal static void Reset() { touching.Clear(); }

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            RaycastHit2D best = new RaycastHit2D();
            float bestT = float.MaxValue;
            foreach (Collider2D c in All())
            {
                if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
                Bounds b = c.bounds;
                if (Geometry.Ray(origin, direction, b, distance, out float t) && t < bestT)
                {
                    bestT = t;
                    best = new RaycastHit2D { collider = c, distance = t, point = origin + direction * t };
                }
            }
            return best;
        }

        static bool Overlap(Collider2D a, Collider2D b)
        {
            Bounds x = a.bounds, y = b.bounds;
            return x.min.x <= y.max.x && x.max.x >= y.min.x && x.min.y <= y.max.y && x.max.y >= y.min.y;
        }

        internal static IEnumerable<Collider2D> All()
        {
            return Engine.SceneObjects().SelectMany(g => g.components.OfType<Collider2D>()).Where(c => c.Live).ToList();
        }

        internal static void Step()
        {
            List<Collider2D> all = All().ToList();
            touching.RemoveWhere(p => !p.Item1.Live || !p.Item2.Live || !Overlap(p.Item1, p.Item2));
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider2D a = all[i], b = all[j];
                    // No Rigidbody2D is needed here, unlike Unity, which sends trigger messages
                    // only when at least one of the two objects has a Rigidbody2D.
                    if (!(a.isTrigger || b.isTrigger) || a.gameObject == b.gameObject) continue;
                    if (touching.Contains((a, b)) || !Overlap(a, b)) continue;
                    touching.Add((a, b));
                    if (a.Live && b.Live) Engine.Send(a.gameObject, "OnTriggerEnter2D", b);
                    if (a.Live && b.Live) Engine.Send(b.gameObject, "OnTriggerEnter2D", a);
                }
        }
    }

    public class Collider : Behaviour
    {
        public bool isTrigger;
        internal virtual Bounds LocalBounds { get { return new Bounds(Vector3.zero, Vector3.zero); } }
        public Bounds bounds
        {
            get
            {
                // As in the 2D stub, the rotation is ignored, whereas Unity's bounds enclose the
                // rotated box.
                Bounds l = LocalBounds;
                Vector3 s = transform.lossyScale;
                Vector3 size = Vector3.Scale(l.size, s);
                return new Bounds(transform.position + Vector3.Scale(l.center, s), new Vector3(Math.Abs(size.x), Math.Abs(size.y), Math.Abs(size.z)));
            }
        }
        internal bool Live { get { return !destroyed && enabled && gameObject.activeInHierarchy && !gameObject.isPrefab; } }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
        internal override Bounds LocalBounds { get { return new Bounds(center, size); } }
    }

    public struct RaycastHit
    {
        public float distance;
        public Vector3 point;
        public Collider collider;
    }

    public static class Physics
    {
        static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);
        public const int DefaultRaycastLayers = -5;

        internal static void Reset() { touching.Clear(); gravity = new Vector3(0, -9.81f, 0); }

        internal static IEnumerable<Collider> All()
        {
            return Engine.SceneObjects().SelectMany(g => g.components.OfType<Collider>()).Where(c => c.Live).ToList();
        }

        /// <summary>The nearest collider on the mask's layers that the ray meets within maxDistance; one it starts inside is not met.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance, int layerMask = DefaultRaycastLayers)
        {
            hit = new RaycastHit();
            float bestT = float.MaxValue;
            foreach (Collider c in All())
            {
                if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
                if (Geometry.Ray(origin, direction, c.bounds, maxDistance, out float t) && t > 0 && t < bestT)
                {
                    bestT = t;
                    hit = new RaycastHit { collider = c, distance = t, point = origin + direction * t };
                }
            }
            return hit.collider != null;
        }

        internal static void Step()
        {
            List<Collider> all = All().ToList();
            touching.RemoveWhere(p => !p.Item1.Live || !p.Item2.Live || !p.Item1.bounds.Intersects(p.Item2.bounds));
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider a = all[i], b = all[j];
                    // No Rigidbody is needed here, unlike Unity, which reports a trigger contact
                    // only when at least one of the two objects has a Rigidbody.
                    if (!(a.isTrigger || b.isTrigger) || a.gameObject == b.gameObject) continue;
                    if (touching.Contains((a, b)) || !a.bounds.Intersects(b.bounds)) continue;
                    touching.Add((a, b));
                    if (a.Live && b.Live) Engine.Send(a.gameObject, "OnTriggerEnter", b);
                    if (a.Live && b.Live) Engine.Send(b.gameObject, "OnTriggerEnter", a);
                }
        }
    }

    static class Geometry
    {
        /// <summary>Slab test of a ray against a box; a ray starting inside hits at 0.</summary>
        internal static bool Ray(Vector3 o, Vector3 d, Bounds b, float maxDistance, out float t)
        {
            float tmin = 0, tmax = maxDistance;
            float[] oo = { o.x, o.y, o.z }, dd = { d.x, d.y, d.z };
            float[] lo = { b.min.x, b.min.y, b.min.z }, hi = { b.max.x, b.max.y, b.max.z };
            bool flat = b.size.z == 0 && d.z == 0;
            t = 0;
            for (int i = 0; i < (flat ? 2 : 3); i++)
            {
                if (Math.Abs(dd[i]) < 1e-9f)
                {
                    if (oo[i] < lo[i] || oo[i] > hi[i]) return false;
                    continue;
                }
                float t1 = (lo[i] - oo[i]) / dd[i], t2 = (hi[i] - oo[i]) / dd[i];
                if (t1 > t2) { float s = t1; t1 = t2; t2 = s; }
                tmin = Math.Max(tmin, t1);
                tmax = Math.Min(tmax, t2);
                if (tmin > tmax) return false;
            }
            t = tmin;
            return true;
        }
    }
}
