// Stand-in for UnityEngine.Plane (Unity engine): the points p with Dot(normal, p) + distance = 0,
// the normal of length one; a ray meets it at the distance Raycast gives.
using System;

namespace UnityEngine
{
    public struct Plane
    {
        Vector3 m_Normal;
        float m_Distance;

        public Plane(Vector3 inNormal, float d)
        {
            m_Normal = inNormal.normalized;
            m_Distance = d;
        }

        internal Vector3 normal => m_Normal;

        internal float distance => m_Distance;

        // Whether the ray meets the plane ahead of its origin; enter is the distance along the ray
        // (0 when the ray runs parallel to the plane; negative when the plane lies behind).
        public bool Raycast(Ray ray, out float enter)
        {
            float along = Vector3.Dot(ray.direction, m_Normal);
            float toPlane = -Vector3.Dot(ray.origin, m_Normal) - m_Distance;
            if (Math.Abs(along) < 1E-06f)
            {
                enter = 0f;
                return false;
            }
            enter = toPlane / along;
            return enter > 0f;
        }
    }
}
