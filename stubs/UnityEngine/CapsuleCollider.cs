// Stand-in for UnityEngine.CapsuleCollider (Unity engine): a capsule (a cylinder with round ends)
// along the GameObject's Y axis, given by its centre, radius and height in the GameObject's own
// space (engine defaults: centre 0, radius 0.5, height 2), that rays are tested against
// (Collider.cs, Physics.cs). In world space its radius grows with the larger of the X and Z scales,
// its height with the Y scale, as in the engine.
using System;

namespace UnityEngine
{
    public class CapsuleCollider : Collider
    {
        [SerializeField] Vector3 m_Center = Vector3.zero;
        [SerializeField] float m_Radius = 0.5f;
        [SerializeField] float m_Height = 2f;

        public float radius
        {
            get => m_Radius;
            set => m_Radius = value;
        }

        internal override bool Intersect(Ray ray, out float distance)
        {
            distance = 0f;
            Transform t = transform;
            Vector3 scale = t.lossyScale;
            float r = Math.Abs(m_Radius) * Math.Max(Math.Abs(scale.x), Math.Abs(scale.z));
            float half = Math.Max(Math.Abs(m_Height * scale.y) * 0.5f, r);
            Vector3 c = t.TransformPoint(m_Center);
            Vector3 axis = (t.rotation * Vector3.up).normalized;
            Vector3 a = c - axis * (half - r), b = c + axis * (half - r);
            if (Inside(ray.origin, a, b, r)) return false;

            float best = float.PositiveInfinity;
            // The side of the cylinder between a and b.
            Vector3 ab = b - a, ao = ray.origin - a;
            float abLen2 = Vector3.Dot(ab, ab);
            if (abLen2 > 1E-12f)
            {
                Vector3 dPerp = ray.direction - ab * (Vector3.Dot(ray.direction, ab) / abLen2);
                Vector3 oPerp = ao - ab * (Vector3.Dot(ao, ab) / abLen2);
                float qa = Vector3.Dot(dPerp, dPerp), qb = 2f * Vector3.Dot(dPerp, oPerp), qc = Vector3.Dot(oPerp, oPerp) - r * r;
                float disc = qb * qb - 4f * qa * qc;
                if (qa > 1E-12f && disc >= 0f)
                {
                    float s = (-qb - (float)Math.Sqrt(disc)) / (2f * qa);
                    if (s >= 0f)
                    {
                        float along = Vector3.Dot(ao + ray.direction * s, ab) / abLen2;
                        if (along >= 0f && along <= 1f) best = s;
                    }
                }
            }
            // The round ends.
            foreach (Vector3 end in new[] { a, b })
                if (RaySphere(ray, end, r, out float s) && s < best) best = s;
            if (float.IsPositiveInfinity(best)) return false;
            distance = best;
            return true;
        }

        static bool Inside(Vector3 p, Vector3 a, Vector3 b, float r)
        {
            Vector3 ab = b - a;
            float len2 = Vector3.Dot(ab, ab);
            float k = len2 > 1E-12f ? Math.Clamp(Vector3.Dot(p - a, ab) / len2, 0f, 1f) : 0f;
            return (p - (a + ab * k)).sqrMagnitude < r * r;
        }

        static bool RaySphere(Ray ray, Vector3 centre, float r, out float s)
        {
            Vector3 oc = ray.origin - centre;
            float b = Vector3.Dot(oc, ray.direction), c = Vector3.Dot(oc, oc) - r * r;
            float disc = b * b - c;
            s = 0f;
            if (disc < 0f) return false;
            s = -b - (float)Math.Sqrt(disc);
            return s >= 0f;
        }
    }
}
