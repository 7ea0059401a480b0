using UnityEngine;

namespace Gameplay
{
    /// <summary>
    /// The camera of the city, the world map and the battle field: it pans with the drags of the
    /// TouchInputController beside it, keeping the ground point under the pointer, unless the
    /// drag moves an object of the scene (a building, a road) instead.
    /// </summary>
    [RequireComponent(typeof(Camera))]
    [RequireComponent(typeof(TouchInputController))]
    public class PlacementTouchCamera : MonoBehaviour
    {
        [SerializeField]
        private CameraPlaneAxes cameraAxes = CameraPlaneAxes.XZ;

        // Height of the ground (or depth of the wall) the camera pans over.
        [SerializeField]
        private float groundLevelOffset = 0f;

        [SerializeField]
        private float camFollowFactor = 15f;

        private Camera cam;
        private TouchInputController touchInputController;
        private bool isDraggingSceneObject;
        private bool isPanning;
        private bool isFollowing;
        private Vector3 lastDragPos;
        private Vector3 targetPosition;

        public Camera Cam
        {
            get
            {
                if (cam == null)
                {
                    cam = GetComponent<Camera>();
                }
                return cam;
            }
        }

        /// <summary>
        /// The plane the camera looks at, which screen points are cast onto.
        /// </summary>
        public Plane RefPlane
        {
            get
            {
                if (cameraAxes == CameraPlaneAxes.XY)
                {
                    return new Plane(-Vector3.forward, groundLevelOffset);
                }
                return new Plane(Vector3.up, -groundLevelOffset);
            }
        }

        /// <summary>
        /// How fast the camera catches up with the point a drag pans it to, per second; 0 keeps it
        /// where it is while the pointer drags something else.
        /// </summary>
        public float CamFollowFactor
        {
            get { return camFollowFactor; }
            set { camFollowFactor = value; }
        }

        /// <summary>
        /// The pointer is moving an object of the scene: the camera stays until this touch ends.
        /// </summary>
        public void OnDragSceneObject()
        {
            isDraggingSceneObject = true;
            isPanning = false;
        }

        public void OnDragSceneObjectEnd()
        {
            isDraggingSceneObject = false;
        }

        /// <summary>
        /// Road editing is over: drags pan the camera again.
        /// </summary>
        public void EditRoadEnd()
        {
            isDraggingSceneObject = false;
        }

        private void Awake()
        {
            targetPosition = transform.position;
            touchInputController = GetComponent<TouchInputController>();
            touchInputController.OnDragStart += InputControllerOnDragStart;
            touchInputController.OnDragUpdate += InputControllerOnDragUpdate;
            touchInputController.OnDragStop += InputControllerOnDragStop;
        }

        private void OnDestroy()
        {
            if (touchInputController != null)
            {
                touchInputController.OnDragStart -= InputControllerOnDragStart;
                touchInputController.OnDragUpdate -= InputControllerOnDragUpdate;
                touchInputController.OnDragStop -= InputControllerOnDragStop;
            }
        }

        private void InputControllerOnDragStart(Vector3 dragPosStart)
        {
            if (isDraggingSceneObject)
            {
                return;
            }
            isPanning = true;
            lastDragPos = dragPosStart;
            // The camera may have been moved by other code since the last pan.
            targetPosition = transform.position;
        }

        private void InputControllerOnDragUpdate(Vector3 dragPosStart, Vector3 dragPosCurrent, Vector3 correctionOffset)
        {
            if (!isPanning || isDraggingSceneObject || camFollowFactor <= 0f)
            {
                return;
            }
            Vector3 from;
            Vector3 to;
            if (PointOnPlane(lastDragPos, out from) && PointOnPlane(dragPosCurrent, out to))
            {
                targetPosition += from - to;
                isFollowing = true;
            }
            lastDragPos = dragPosCurrent;
        }

        private void InputControllerOnDragStop(Vector3 dragStopPos, Vector3 dragFinalMomentum)
        {
            isPanning = false;
            // The touch that moved an object of the scene is over.
            isDraggingSceneObject = false;
        }

        private bool PointOnPlane(Vector3 screenPos, out Vector3 point)
        {
            Ray ray = Cam.ScreenPointToRay(screenPos);
            float enter;
            if (RefPlane.Raycast(ray, out enter))
            {
                point = ray.origin + ray.direction * enter;
                return true;
            }
            point = Vector3.zero;
            return false;
        }

        private void LateUpdate()
        {
            if (!isFollowing)
            {
                return;
            }
            transform.position = Vector3.Lerp(transform.position, targetPosition, Mathf.Min(1f, camFollowFactor * Time.deltaTime));
            if (!isPanning && Vector3.Distance(transform.position, targetPosition) < 0.01f)
            {
                isFollowing = false;
            }
        }
    }
}
