/*
 * Turns touch gestures on the world map into map actions. Start subscribes five handlers to the
 * input controller found beside the placement camera, and OnDestroy removes them. Finger down and
 * up maintain the manager's m_isDownMigrated flag, which a click needs set; a click then either
 * dismisses an open tip or raycasts for a collider and hands its world position to the manager.
 * Every handler returns early while WindowManager.UIFlag is set, and drags clear tips and refresh
 * the map.
 */
namespace WorldMap
{
    using Gameplay;
    using UnityEngine;
    using UnityEngine.UI;
    using DG.Tweening;

    [RequireComponent(typeof(PlacementTouchCamera))]
    public class MapController : MonoBehaviour
    {
        [SerializeField]
        private TouchInputController touchInputController;

        private PlacementTouchCamera placementTouchCamera;
        public Component selectedCollider { get; set; }
        private PlacementObject currentlyDraggedPickable;
        private PlacementObject currentlyDraggedPickableNotPlace;
        private Vector3 draggedTransformOffset;
        private Vector3 m_downPos = new Vector3();
        private byte isdown;
        public Tweener tweener;
        public enum SelectionAction
        {
            Select,
            Deselect
        }

        protected void Start()
        {
            this.placementTouchCamera = FindObjectOfType<PlacementTouchCamera>();
            // Replaces any serialized controller with the one on the camera's object, so the
            // inspector value is not used.
            this.touchInputController =   this.placementTouchCamera.GetComponent<TouchInputController>();

            this.touchInputController.OnInputClick += new TouchInputController.InputClickDelegate(this.InputControllerOnInputClick);
            this.touchInputController.OnDragStop += new TouchInputController.DragStopDelegate(this.InputControllerOnDragStop);
            this.touchInputController.OnDragStart += new TouchInputController.Input1PositionDelegate(this.InputControllerOnDragStart);
            this.touchInputController.OnFingerDown += new TouchInputController.Input1PositionDelegate(this.InputControllerOnFingerDown);
            this.touchInputController.OnFingerUp += InputControllerOnFingerUp;
        }

        protected void OnDestroy()
        {
             // Skips unsubscribing when no controller was ever assigned.
             if (this.touchInputController != null)
            {
                this.touchInputController.OnInputClick -= new TouchInputController.InputClickDelegate(this.InputControllerOnInputClick);
                this.touchInputController.OnDragStop -= new TouchInputController.DragStopDelegate(this.InputControllerOnDragStop);
                this.touchInputController.OnDragStart -= new TouchInputController.Input1PositionDelegate(this.InputControllerOnDragStart);
                this.touchInputController.OnFingerDown -= new TouchInputController.Input1PositionDelegate(this.InputControllerOnFingerDown);
                this.touchInputController.OnFingerUp -= InputControllerOnFingerUp;
            }
        }

        private void InputControllerOnFingerUp()
        {
             if (WindowManager.UIFlag)
            {
                return;
            }

             // With click tip type 2 each down and up flips the flag, so a full tap from false
             // goes true then false and leaves it unchanged; other types simply set it true.
             if (XSingleton<MapManager>.Singleton.m_ClickTipType == 2)
             {
                XSingleton<MapManager>.Singleton.m_isDownMigrated = !XSingleton<MapManager>.Singleton.m_isDownMigrated;
             }
             else
             {
                XSingleton<MapManager>.Singleton.m_isDownMigrated = true;
             }
        }

        private void InputControllerOnFingerDown(Vector3 fingerDownPos)
        {
             if (WindowManager.UIFlag)
            {
                return;
            }

             // Same rule as on finger up, so the flag changes on both halves of a tap.
             if (XSingleton<MapManager>.Singleton.m_ClickTipType == 2)
             {
                XSingleton<MapManager>.Singleton.m_isDownMigrated = !XSingleton<MapManager>.Singleton.m_isDownMigrated;
             }
             else
             {
                XSingleton<MapManager>.Singleton.m_isDownMigrated = true;
             }
        }

        private void InputControllerOnInputClick(Vector3 clickPos, bool isDoubleClick)
        {
            if (WindowManager.UIFlag)
            {
                return;
            }

            // Clicks are ignored while the manager holds a tweener.
            if(XSingleton<MapManager>.Singleton.tweener != null)
            {
                return;
            }

            // A false flag, reachable through the type 2 toggling, blocks the click.
            if(XSingleton<MapManager>.Singleton.m_isDownMigrated == false)
            {
                return;
            }

            // An open tip consumes the click: it is closed and camera follow stopped, with no new
            // selection.
            if (UI_Map.Instance().m_isShowTip)
            {
                XSingleton<EventManager>.Singleton.Publish(new EventData("ClearClickTip", null, null));
                XSingleton<EventManager>.Singleton.Publish(new EventData("ClearCameraFollow", null, null));

            } else {

                this.selectedCollider = this.GetClosestColliderAtScreenPoint(clickPos);

                Vector3 vector = XSingleton<MapManager>.Singleton.ComputeDragPositionWorld1(clickPos);
                // Negative world x or y is treated as off the map and dropped, as is a click that
                // hit no collider.
                if (this.selectedCollider == null || vector.x < 0f || vector.y < 0f)
                {
                    return;
                }

                XSingleton<MapManager>.Singleton.InputControllerOnInputClick(vector, this.selectedCollider);
            }
        }

        private void InputControllerOnDragStop(Vector3 dragStopPos, Vector3 dragFinalMomentum)
        {
             if (WindowManager.UIFlag)
            {
                return;
            }

             // Refreshes the map once per drag end.
             XSingleton<MapManager>.Singleton.UpdataMap();
        }

        private void InputControllerOnDragStart(Vector3 dragPosStart)
        {
             if (WindowManager.UIFlag)
            {
                return;
            }

             // Starting a drag closes any tip and camera follow, the same events a click publishes
             // when a tip is open.
             XSingleton<EventManager>.Singleton.Publish(new EventData("ClearClickTip", null, null));
             XSingleton<EventManager>.Singleton.Publish(new EventData("ClearCameraFollow", null, null));
        }

        private Component GetClosestColliderAtScreenPoint(Vector3 screenPoint)
        {
            Component component = null;
            float maxValue = float.MaxValue;
            Ray ray = this.placementTouchCamera.Cam.ScreenPointToRay(screenPoint);
            RaycastHit hit;
            // Physics.Raycast reports the nearest hit along the ray, so this yields the closest
            // collider, or null when nothing is hit.
            if (Physics.Raycast(ray, out hit))
            {
                maxValue = hit.distance;
                component = hit.collider;
            }
            return component;
        }
    }
}
