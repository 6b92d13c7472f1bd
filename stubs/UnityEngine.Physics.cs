// Stand-in for UnityEngine's 3D physics as the scripts use it: Rigidbody (velocity, AddForce with its
// ForceModes, gravity, constraints), Box/Sphere/Capsule colliders sized by the transform's scale
// (as axis-aligned shapes), an overlap test each fixed step that raises the trigger and collision
// messages on both sides, a push-out that keeps a moving body from passing into a solid collider,
// Physics.Raycast, and an orthographic Camera for turning the mouse into a ray or a point.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

    [Flags]
    public enum RigidbodyConstraints
    {
        None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8,
        FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64,
        FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126,
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float mass = 1f;
        public bool useGravity = true, isKinematic;
        public RigidbodyConstraints constraints;

        public void AddForce(Vector3 force) => AddForce(force, ForceMode.Force);
        public void AddForce(Vector3 force, ForceMode mode)
        {
            switch (mode)
            {
                // Every mode changes velocity at once; Unity gathers forces and applies them in
                // the next physics step, so there the velocity read right after the call is still
                // the old one.
                case ForceMode.Force: velocity += force / mass * Time.fixedDeltaTime; break;
                case ForceMode.Acceleration: velocity += force * Time.fixedDeltaTime; break;
                case ForceMode.Impulse: velocity += force / mass; break;
                default: velocity += force; break;
            }
            Constrain();
        }
        public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force) => AddForce(new Vector3(x, y, z), mode);

        internal void Constrain()
        {
            if ((constraints & RigidbodyConstraints.FreezePositionX) != 0) velocity.x = 0;
            if ((constraints & RigidbodyConstraints.FreezePositionY) != 0) velocity.y = 0;
            if ((constraints & RigidbodyConstraints.FreezePositionZ) != 0) velocity.z = 0;
        }

        internal void Integrate(float dt)
        {
            if (isKinematic) return;
            if (useGravity) velocity += Physics.gravity * dt;
            Constrain();
            transform.position += velocity * dt;
        }
    }

    public struct Bounds
    {
        public Vector3 center, size;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
        public Vector3 extents => size / 2f;
        public Vector3 min => center - extents;
        public Vector3 max => center + extents;
        public bool Intersects(Bounds o) =>
            min.x <= o.max.x && max.x >= o.min.x && min.y <= o.max.y && max.y >= o.min.y && min.z <= o.max.z && max.z >= o.min.z;
    }

    public class Collider : Component
    {
        public bool enabled = true, isTrigger;
        public Rigidbody attachedRigidbody => GetComponentInParent<Rigidbody>();
        protected static float Abs(float f) => Math.Abs(f);
        /// <summary>The world box the shape fills, by position and scale (rotation is not applied).</summary>
        public virtual Bounds bounds => new Bounds(transform.position, Vector3.zero);
        internal virtual float? Radius => null;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center, size = Vector3.one;
        public override Bounds bounds
        {
            get { Vector3 s = transform.lossyScale; return new Bounds(transform.TransformPoint(center), new Vector3(Abs(size.x * s.x), Abs(size.y * s.y), Abs(size.z * s.z))); }
        }
    }

    public class SphereCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;
        internal override float? Radius { get { Vector3 s = transform.lossyScale; return radius * Math.Max(Abs(s.x), Math.Max(Abs(s.y), Abs(s.z))); } }
        public override Bounds bounds => new Bounds(transform.TransformPoint(center), Vector3.one * (2 * Radius.Value));
    }

    public class CapsuleCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f, height = 2f;
        public int direction = 1;
        public override Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale;
                float[] axes = { Abs(s.x), Abs(s.y), Abs(s.z) };
                float r = radius * axes.Where((_, i) => i != direction).Max();
                float h = Math.Max(height * axes[direction], 2 * r);
                var size = new Vector3(2 * r, 2 * r, 2 * r);
                if (direction == 0) size.x = h; else if (direction == 1) size.y = h; else size.z = h;
                return new Bounds(transform.TransformPoint(center), size);
            }
        }
    }

    public class Collision
    {
        public Collider collider { get; internal set; }
        public GameObject gameObject => collider.gameObject;
        public Transform transform => collider.transform;
        public Rigidbody rigidbody => collider.attachedRigidbody;
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
        internal Vector3 GetPoint(float distance) => origin + direction * distance;
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public Vector3 point { get; internal set; }
        public float distance { get; internal set; }
        public Transform transform => collider?.transform;
        public Rigidbody rigidbody => collider?.attachedRigidbody;
    }

    public static class Physics
    {
        public static Vector3 gravity { get; set; } = new Vector3(0, -9.81f, 0);
        static HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();

        static List<Collider> Colliders() =>
            Host.SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Collider>()).Where(c => c.enabled).ToList();

        static bool Overlap(Collider a, Collider b)
        {
            if (a.Radius is float ra && b.Radius is float rb) return Vector3.Distance(a.bounds.center, b.bounds.center) <= ra + rb;
            if (a.Radius is float r) return SphereBox(a.bounds.center, r, b.bounds);
            if (b.Radius is float r2) return SphereBox(b.bounds.center, r2, a.bounds);
            return a.bounds.Intersects(b.bounds);
        }

        static bool SphereBox(Vector3 c, float r, Bounds box)
        {
            Vector3 lo = box.min, hi = box.max;
            var p = new Vector3(Mathf.Clamp(c.x, lo.x, hi.x), Mathf.Clamp(c.y, lo.y, hi.y), Mathf.Clamp(c.z, lo.z, hi.z));
            return (p - c).sqrMagnitude <= r * r;
        }

        // Moves a's body out of b along the axis of least overlap and stops its motion into b.
        static void PushOut(Collider a, Collider b)
        {
            Rigidbody body = a.attachedRigidbody;
            if (body == null || body.isKinematic) return;
            Bounds ba = a.bounds, bb = b.bounds;
            // Only x and y are tried, so a body is never pushed out along z; Unity separates
            // shapes along any direction.
            float[] push = { bb.max.x - ba.min.x, ba.max.x - bb.min.x, bb.max.y - ba.min.y, ba.max.y - bb.min.y };
            int axis = Array.IndexOf(push, push.Min());
            float d = push[axis] * (axis % 2 == 0 ? 1 : -1);
            if (axis < 2) { body.transform.position += new Vector3(d, 0, 0); if (body.velocity.x * d < 0) body.velocity.x = 0; }
            else { body.transform.position += new Vector3(0, d, 0); if (body.velocity.y * d < 0) body.velocity.y = 0; }
            body.Constrain();
        }

        internal static void Step(float dt)
        {
            foreach (Rigidbody rb in Host.SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Rigidbody>()).ToList())
                rb.Integrate(dt);
            List<Collider> all = Colliders();
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider a = all[i], b = all[j];
                    Rigidbody ra = a.attachedRigidbody, rb = b.attachedRigidbody;
                    if ((ra == null && rb == null) || ra == rb || !Overlap(a, b)) continue;
                    if (!a.isTrigger && !b.isTrigger)
                    {
                        // Solid contacts need a body that the physics moves, as in Unity.
                        bool aMoves = ra != null && !ra.isKinematic, bMoves = rb != null && !rb.isKinematic;
                        if (!aMoves && !bMoves) continue;
                        // When both bodies move, neither is pushed out, so they can pass into each
                        // other; Unity's solver separates them.
                        if (aMoves && !bMoves) PushOut(a, b);
                        else if (bMoves && !aMoves) PushOut(b, a);
                    }
                    now.Add((a, b));
                }
            foreach (var pair in now) Raise(pair, contacts.Contains(pair) ? "Stay" : "Enter");
            foreach (var pair in contacts.Where(p => !now.Contains(p)).ToList()) Raise(pair, "Exit");
            contacts = now;
        }

        static void Raise((Collider a, Collider b) pair, string phase)
        {
            Collider a = pair.a, b = pair.b;
            if (a.destroyed || b.destroyed) return;
            bool trigger = a.isTrigger || b.isTrigger;
            Deliver(a, b, trigger, phase);
            if (!a.destroyed && !b.destroyed) Deliver(b, a, trigger, phase);
        }

        static void Deliver(Collider self, Collider other, bool trigger, string phase)
        {
            object arg = trigger ? (object)other : new Collision { collider = other };
            var targets = self.gameObject.components.OfType<MonoBehaviour>().ToList();
            Rigidbody body = self.attachedRigidbody;
            if (body != null && body.gameObject != self.gameObject) targets.AddRange(body.gameObject.components.OfType<MonoBehaviour>());
            foreach (MonoBehaviour m in targets)
                if (!m.destroyed) Host.Send(m, (trigger ? "OnTrigger" : "OnCollision") + phase, arg);
        }

        /// <summary>
        /// A mask of -1 lets every layer be hit, including Ignore Raycast; Unity's default mask
        /// leaves that layer out.
        /// </summary>
        public static bool Raycast(Vector3 origin, Vector3 direction) => Raycast(new Ray(origin, direction), out _, float.PositiveInfinity, -1);
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) => Raycast(new Ray(origin, direction), out _, maxDistance, -1);
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = -1) =>
            Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask);
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) => Raycast(ray, out hitInfo, float.PositiveInfinity, -1);
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask = -1)
        {
            hitInfo = default;
            float best = maxDistance;
            bool found = false;
            foreach (Collider c in Colliders().Where(c => (layerMask & (1 << c.gameObject.layer)) != 0))
            {
                float? t = c.Radius is float r ? RaySphere(ray, c.bounds.center, r) : RayBox(ray, c.bounds);
                if (t is float d && d <= best)
                {
                    best = d; found = true;
                    hitInfo = new RaycastHit { collider = c, distance = d, point = ray.GetPoint(d) };
                }
            }
            return found;
        }

        static float? RaySphere(Ray ray, Vector3 c, float r)
        {
            Vector3 oc = ray.origin - c;
            float b = Vector3.Dot(oc, ray.direction), q = oc.sqrMagnitude - r * r, disc = b * b - q;
            if (disc < 0) return null;
            if (q <= 0) return null;
            float t = -b - (float)Math.Sqrt(disc);
            return t < 0 ? (float?)null : t;
        }

        static float? RayBox(Ray ray, Bounds box)
        {
            // A ray that starts inside a collider does not hit it, as in Unity.
            if (box.min.x < ray.origin.x && ray.origin.x < box.max.x && box.min.y < ray.origin.y && ray.origin.y < box.max.y && box.min.z < ray.origin.z && ray.origin.z < box.max.z) return null;
            float tMin = 0, tMax = float.PositiveInfinity;
            float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] lo = { box.min.x, box.min.y, box.min.z }, hi = { box.max.x, box.max.y, box.max.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-8f) { if (o[i] < lo[i] || o[i] > hi[i]) return null; continue; }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                tMin = Math.Max(tMin, Math.Min(t1, t2));
                tMax = Math.Min(tMax, Math.Max(t1, t2));
                if (tMin > tMax) return null;
            }
            return tMin;
        }
    }

    public class Camera : Behaviour
    {
        static Camera mainCamera;
        /// <summary>The camera tagged MainCamera (or the one the host set).</summary>
        public static Camera main
        {
            get => mainCamera != null ? mainCamera : GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>();
            set => mainCamera = value;
        }
        public float orthographicSize = 5f;
        public Rect rect = new Rect(0, 0, 1, 1);
        float aspect => (float)Screen.width / Screen.height;

        /// <summary>
        /// The camera is always treated as orthographic, unrotated and covering the whole screen,
        /// with the aspect taken from Screen; in Unity the result depends on its projection,
        /// rotation and viewport rect.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3(c.x + (p.x / Screen.width - 0.5f) * 2 * orthographicSize * aspect,
                               c.y + (p.y / Screen.height - 0.5f) * 2 * orthographicSize, c.z + p.z);
        }
        /// <summary>
        /// The ray starts at the camera's own z; Unity starts it on the camera's near clip plane.
        /// </summary>
        public Ray ScreenPointToRay(Vector3 p) => new Ray(ScreenToWorldPoint(new Vector3(p.x, p.y, 0)), transform.forward);
        public Vector3 WorldToScreenPoint(Vector3 w)
        {
            Vector3 c = transform.position;
            return new Vector3(((w.x - c.x) / (2 * orthographicSize * aspect) + 0.5f) * Screen.width,
                               ((w.y - c.y) / (2 * orthographicSize) + 0.5f) * Screen.height, w.z - c.z);
        }
    }
}
