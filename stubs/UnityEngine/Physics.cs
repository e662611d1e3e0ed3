// Stand-in for Unity's 2D physics as the scripts use it: the rectangles of enabled BoxCollider2D
// components give trigger messages each frame and answer Physics2D.Raycast. No bodies or forces.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public bool isTrigger;
        public Vector2 offset;
        internal virtual Vector2 HalfSize => new Vector2(0, 0);
        /// <summary>
        /// Center and HalfSize ignore the transform's rotation and scale, so a box keeps its set
        /// size however its object is turned or scaled, unlike Unity, whose BoxCollider2D follows
        /// both.
        /// </summary>
        internal Vector2 Center => (Vector2)transform.position + offset;
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);
        internal override Vector2 HalfSize => size * 0.5f;
    }

    /// <summary>
    /// Rigidbody2D is empty, so nothing moves under gravity or velocity, and SendTriggers never
    /// looks for one; Unity sends trigger messages only when a pair has a Rigidbody2D.
    /// </summary>
    public class Rigidbody2D : Component { }
    public class Collider : Component { }
    public class MeshCollider : Collider { }
    public struct RaycastHit { }

    [Serializable]
    public struct LayerMask
    {
        public int value;
        public static implicit operator int(LayerMask m) => m.value;
        public static implicit operator LayerMask(int v) => new LayerMask { value = v };
    }

    public struct RaycastHit2D
    {
        /// <summary>
        /// The hit carries nothing but the collider, unlike Unity's RaycastHit2D, which also gives
        /// the point, normal and distance.
        /// </summary>
        public Collider2D collider { get; internal set; }
    }

    public static class Physics2D
    {
        private static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

        private static IEnumerable<Collider2D> Colliders(IEnumerable<GameObject> active)
            => active.SelectMany(g => g.components).OfType<Collider2D>().Where(c => c.alive && c.enabled);

        private static bool Overlap(Collider2D a, Collider2D b)
        {
            Vector2 d = a.Center - b.Center, ha = a.HalfSize, hb = b.HalfSize;
            return Math.Abs(d.x) <= ha.x + hb.x && Math.Abs(d.y) <= ha.y + hb.y;
        }

        internal static void Reset() => touching.Clear();

        internal static void SendTriggers(List<GameObject> active)
        {
            List<Collider2D> all = Colliders(active).ToList();
            var now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider2D a = all[i], b = all[j];
                    if (a.gameObject == b.gameObject || !(a.isTrigger || b.isTrigger) || !Overlap(a, b)) continue;
                    now.Add((a, b));
                    string message = touching.Contains((a, b)) || touching.Contains((b, a)) ? "OnTriggerStay2D" : "OnTriggerEnter2D";
                    Send(a, b, message);
                    Send(b, a, message);
                }
            foreach (var (a, b) in touching.Where(p => !now.Contains(p) && !now.Contains((p.Item2, p.Item1))).ToList())
            {
                Send(a, b, "OnTriggerExit2D");
                Send(b, a, "OnTriggerExit2D");
            }
            touching = now;
        }

        private static void Send(Collider2D to, Collider2D other, string message)
        {
            if (to.alive && to.gameObject.activeInHierarchy) to.gameObject.SendMessage(message, other);
        }

        /// <summary>The nearest rectangle on the mask's layers that the ray meets; one the ray starts in is met at 0.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            float len = direction.magnitude;
            if (len > 0) direction = direction * (1f / len);
            var best = new RaycastHit2D();
            float bestT = float.PositiveInfinity;
            foreach (Collider2D c in Colliders(Host.SceneObjects().Where(g => g.activeInHierarchy)))
            {
                if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
                Vector2 min = c.Center - c.HalfSize, max = c.Center + c.HalfSize;
                float tMin = 0, tMax = distance;
                if (!Slab(origin.x, direction.x, min.x, max.x, ref tMin, ref tMax)) continue;
                if (!Slab(origin.y, direction.y, min.y, max.y, ref tMin, ref tMax)) continue;
                if (tMin < bestT) { bestT = tMin; best = new RaycastHit2D { collider = c }; }
            }
            return best;
        }

        private static bool Slab(float o, float d, float min, float max, ref float tMin, ref float tMax)
        {
            if (Math.Abs(d) < 1e-9f) return o >= min && o <= max;
            float t1 = (min - o) / d, t2 = (max - o) / d;
            if (t1 > t2) (t1, t2) = (t2, t1);
            tMin = Math.Max(tMin, t1);
            tMax = Math.Min(tMax, t2);
            return tMin <= tMax;
        }
    }
}
