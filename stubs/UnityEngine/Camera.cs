// Stand-in for UnityEngine.Camera (Unity engine): a view of the scene from its transform. Nothing
// is drawn; the conversions between world, screen and viewport points and the rays through screen
// points are worked out for real from the camera's world position and rotation (it looks along its
// forward axis, +Z), its field of view or orthographic size, and the size of what it draws to (its
// target texture, else the screen). Screen points are in pixels from the lower left corner, with z
// the distance in front of the camera.
using System;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        [SerializeField] float m_FieldOfView = 60f;
        [SerializeField] bool m_Orthographic;
        [SerializeField] float m_OrthographicSize = 5f;
        [SerializeField] float m_NearClipPlane = 0.3f;
        [SerializeField] float m_FarClipPlane = 1000f;
        [SerializeField] Color m_BackgroundColor = new Color(49f / 255f, 77f / 255f, 121f / 255f, 5f / 255f);
        [SerializeField] RenderTexture m_TargetTexture;

        // The first enabled camera on an active object tagged "MainCamera", or null.
        public static Camera main
        {
            get
            {
                foreach (Object o in SceneObjects.FindObjectsOfType(typeof(Camera)))
                {
                    var cam = (Camera)o;
                    if (cam.enabled && cam.tag == "MainCamera") return cam;
                }
                return null;
            }
        }

        // The vertical field of view in degrees (perspective cameras).
        public float fieldOfView
        {
            get => m_FieldOfView;
            set => m_FieldOfView = value;
        }

        internal bool orthographic
        {
            get => m_Orthographic;
            set => m_Orthographic = value;
        }

        // Half the height of the view in world units (orthographic cameras).
        public float orthographicSize
        {
            get => m_OrthographicSize;
            set => m_OrthographicSize = value;
        }

        public float nearClipPlane
        {
            get => m_NearClipPlane;
            set => m_NearClipPlane = value;
        }

        public float farClipPlane
        {
            get => m_FarClipPlane;
            set => m_FarClipPlane = value;
        }

        public Color backgroundColor
        {
            get => m_BackgroundColor;
            set => m_BackgroundColor = value;
        }

        // Where the camera draws to instead of the screen (null: the screen).
        public RenderTexture targetTexture
        {
            get => m_TargetTexture;
            set => m_TargetTexture = value;
        }

        public int pixelWidth => m_TargetTexture != null ? m_TargetTexture.width : Screen.width;

        public int pixelHeight => m_TargetTexture != null ? m_TargetTexture.height : Screen.height;

        // Width over height of what the camera draws to.
        internal float aspect => pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f;

        // ---- Conversions ----

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = WorldToViewportPoint(position);
            return new Vector3(v.x * pixelWidth, v.y * pixelHeight, v.z);
        }

        // x and y from 0 to 1 across the view (lower left to upper right), z the distance in front.
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float halfHeight = HalfHeightAt(local.z);
            float halfWidth = halfHeight * aspect;
            float nx = halfWidth != 0f ? local.x / halfWidth : 0f;
            float ny = halfHeight != 0f ? local.y / halfHeight : 0f;
            return new Vector3((nx + 1f) * 0.5f, (ny + 1f) * 0.5f, local.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float nx = pixelWidth > 0 ? position.x / pixelWidth * 2f - 1f : 0f;
            float ny = pixelHeight > 0 ? position.y / pixelHeight * 2f - 1f : 0f;
            float halfHeight = HalfHeightAt(position.z);
            var local = new Vector3(nx * halfHeight * aspect, ny * halfHeight, position.z);
            return transform.position + transform.rotation * local;
        }

        // The ray from the near plane through the screen point (x and y in pixels; z is not used).
        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 origin = ScreenToWorldPoint(new Vector3(position.x, position.y, m_NearClipPlane));
            Vector3 direction = m_Orthographic ? transform.forward : origin - transform.position;
            return new Ray(origin, direction);
        }

        // Half the height of the view at a distance in front of the camera.
        float HalfHeightAt(float distance)
        {
            if (m_Orthographic) return m_OrthographicSize;
            return distance * (float)Math.Tan(m_FieldOfView * Math.PI / 360.0);
        }
    }
}
