// Stand-in for UnityEngine.RectTransformUtility (Unity engine): conversions between screen points
// and the UI's rectangles, worked out for real. A null camera means a canvas drawn over the screen
// (ScreenSpaceOverlay), where screen points are world points.
namespace UnityEngine
{
    public static class RectTransformUtility
    {
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
        {
            if (cam == null) return new Vector2(worldPoint.x, worldPoint.y);
            return cam.WorldToScreenPoint(worldPoint);
        }

        // The point of the rectangle's plane under the screen point, in the rectangle's own space;
        // false when the ray through the point runs along the plane or away from it.
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            Ray ray = cam == null
                ? new Ray(new Vector3(screenPoint.x, screenPoint.y, -100f), Vector3.forward)
                : cam.ScreenPointToRay(screenPoint);
            Vector3 normal = rect.rotation * Vector3.forward;
            float along = Vector3.Dot(ray.direction, normal);
            if (System.Math.Abs(along) < 1E-06f) return false;
            float enter = Vector3.Dot(rect.position - ray.origin, normal) / along;
            if (enter < 0f) return false;
            localPoint = rect.InverseTransformPoint(ray.GetPoint(enter));
            return true;
        }
    }
}
