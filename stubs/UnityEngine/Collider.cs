// Stand-in for UnityEngine.Collider (Unity engine): the shape of a GameObject for physics queries.
// Nothing is simulated; Physics.Raycast (Physics.cs) tests rays against the shapes for real, in
// world space, from the GameObject's transform. A ray that starts inside a shape does not hit it,
// as in the engine.
using System;

namespace UnityEngine
{
    public abstract class Collider : Component
    {
        [SerializeField] internal bool m_Enabled = true;

        public bool enabled
        {
            get => m_Enabled;
            set => m_Enabled = value;
        }

        // The distance along the ray (its direction of length one) to where it enters the shape,
        // or false.
        internal abstract bool Intersect(Ray ray, out float distance);

        // Entry into the box min..max of a ray in the box's space, by the slab method; false when
        // the ray misses, starts inside or the box lies behind.
        internal static bool RayBox(Vector3 o, Vector3 d, Vector3 min, Vector3 max, out float enter)
        {
            float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
            for (int axis = 0; axis < 3; axis++)
            {
                float oa = Get(o, axis), da = Get(d, axis), lo = Get(min, axis), hi = Get(max, axis);
                if (Math.Abs(da) < 1E-12f)
                {
                    if (oa < lo || oa > hi) { enter = 0f; return false; }
                    continue;
                }
                float t1 = (lo - oa) / da, t2 = (hi - oa) / da;
                if (t1 > t2) (t1, t2) = (t2, t1);
                tmin = Math.Max(tmin, t1);
                tmax = Math.Min(tmax, t2);
                if (tmin > tmax) { enter = 0f; return false; }
            }
            enter = tmin;
            return tmin >= 0f;
        }

        static float Get(Vector3 v, int axis) => axis == 0 ? v.x : axis == 1 ? v.y : v.z;
    }
}
