// Stand-in for UnityEngine.RaycastHit (Unity engine): where a ray met a collider (Physics.cs).
namespace UnityEngine
{
    public struct RaycastHit
    {
        internal Collider m_Collider;
        internal Vector3 m_Point;
        internal float m_Distance;

        public Collider collider => m_Collider;

        public Transform transform => m_Collider != null ? m_Collider.transform : null;

        // The world point hit.
        public Vector3 point => m_Point;

        // From the ray's origin to the point.
        public float distance => m_Distance;
    }
}
