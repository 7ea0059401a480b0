// Stand-in for UnityEngine.Physics (Unity engine): queries against the colliders of the scene.
// Nothing is simulated. Raycast tests the ray for real against every enabled collider (BoxCollider,
// CapsuleCollider) on an active GameObject of the scene whose layer is in the mask, and gives the
// nearest hit within maxDistance.
namespace UnityEngine
{
    public static class Physics
    {
        // Every layer but "Ignore Raycast" (2).
        const int DefaultRaycastLayers = ~(1 << 2);

        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
            => Raycast(ray, out hitInfo, float.PositiveInfinity, DefaultRaycastLayers);

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
            => Raycast(ray, out hitInfo, maxDistance, DefaultRaycastLayers);

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = default;
            bool found = false;
            float best = maxDistance;
            foreach (Object o in SceneObjects.FindObjectsOfType(typeof(Collider)))
            {
                var c = (Collider)o;
                if (!c.m_Enabled || (layerMask & (1 << (c.gameObject.layer & 31))) == 0) continue;
                if (!c.Intersect(ray, out float d) || d > best) continue;
                best = d;
                found = true;
                hitInfo = new RaycastHit { m_Collider = c, m_Distance = d, m_Point = ray.GetPoint(d) };
            }
            return found;
        }
    }
}
