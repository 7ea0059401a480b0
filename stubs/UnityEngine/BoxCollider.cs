// Stand-in for UnityEngine.BoxCollider (Unity engine): a box, given by its centre and size in the
// GameObject's own space (engine defaults: centre 0, size 1), that rays are tested against
// (Collider.cs, Physics.cs).
namespace UnityEngine
{
    public class BoxCollider : Collider
    {
        [SerializeField] Vector3 m_Center = Vector3.zero;
        [SerializeField] Vector3 m_Size = Vector3.one;

        public Vector3 center
        {
            get => m_Center;
            set => m_Center = value;
        }

        public Vector3 size
        {
            get => m_Size;
            set => m_Size = value;
        }

        // The ray in the box's space: a step of one along it there is a step of one world unit.
        internal override bool Intersect(Ray ray, out float distance)
        {
            Transform t = transform;
            Vector3 o = t.InverseTransformPoint(ray.origin);
            Vector3 d = t.InverseTransformPoint(ray.origin + ray.direction) - o;
            Vector3 half = new Vector3(System.Math.Abs(m_Size.x), System.Math.Abs(m_Size.y), System.Math.Abs(m_Size.z)) * 0.5f;
            return RayBox(o, d, m_Center - half, m_Center + half, out distance);
        }
    }
}
