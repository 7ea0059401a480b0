/*
 * Turns touch input on the city view into building selection, dragging and placement, and routes
 * server replies back into the scene. Finger, drag and tap events from the TouchInputController on
 * the same object pick a PlacementObject by raycast, and objects in the Moveing or NotBuild state
 * follow the finger across the PlacementGrid while gridPosition tracks the target cell. Occupy and
 * OccupyOrClear test the fit at gridPosition and send a CCreateBuild or CMoveBuild request.
 * ReceiveSCreateBuild and ReceiveSMoveBuild then commit or undo the pending object, with Clear as
 * the common rollback. The pending object is shared with BuildManager.curPlacementObject, and
 * selection changes publish ToggleDoTweenAnim open or close; two-second flags set through Invoke
 * throttle repeated requests.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using Org.Star.Io.Protobuf;
using UnityEngine.EventSystems;
using network.socket;
using DG.Tweening;
using XLua;
using BRIRINIA;

namespace Gameplay
{
    /// <summary>
    /// Unity adds a PlacementTouchCamera when this component is attached; Start still returns early
    /// if it is missing, and then no input or server events are bound.
    /// </summary>
    [RequireComponent(typeof(PlacementTouchCamera))]
    public class PlacementController : MonoBehaviour
    {
        public enum SelectionAction
        {
            Select,
            Deselect
        }

        /// <summary>
        /// Layers the drag raycast tests against. Only a hit on these layers lets a drag frame draw
        /// the object with a real fit result; a miss always draws it as not placeable.
        /// </summary>
        [SerializeField]
        private LayerMask placementGridMask;

        PlacementGrid placementGrid;
        /// <summary>
        /// Target cell of the current selection or drag. It is set on tap selection and when a
        /// pending object spawns, recomputed on every drag frame, and read by Occupy and
        /// OccupyOrClear both for the fit test and as the cell sent to the server.
        /// </summary>
        IntVector2 gridPosition;
        IntVector2 movePosition;
        TouchInputController touchInputController;
        PlacementTouchCamera placementTouchCamera;
        /// <summary>
        /// Collider from the last finger-up or drag-start raycast, or the pending object's collider
        /// after SetCurrentPlacementObject. A finger-down only grabs an object when it lands on
        /// this same collider.
        /// </summary>
        private Component selectedCollider;
        /// <summary>
        /// Object attached to the finger for the current gesture only; drag stop nulls it. The
        /// pending object below outlives the gesture and stays until a server reply, Clear or a new
        /// selection releases it.
        /// </summary>
        private PlacementObject currentlyDraggedPickable;
        /// <summary>
        /// Pending object awaiting a create or move. While it is non-null, Update keeps the
        /// placement grid visible, and OnDestroy destroys it along with this controller.
        /// </summary>
        public PlacementObject currentlyDraggedPickableNotPlace { get; set; }
        private Build upgradeBuild;
        private Vector3 draggedTransformOffset;
        /// <summary>
        /// Null whenever no object is attached to the finger; the drag handler uses this to choose
        /// between moving the object and closing the selection UI.
        /// </summary>
        private Transform CurrentlyDraggedTransform { get { return currentlyDraggedPickable != null ? currentlyDraggedPickable.transform : null; } }

        /// <summary>
        /// Set by every drag frame and consumed by the next finger-up, so lifting the finger after
        /// a drag is not also treated as a tap.
        /// </summary>
        bool isDrag;

        /// <summary>
        /// Scratch state for FindCanBuildPos, reset on each call. A validPoint of (-1,-1) means no
        /// free cell was found, and validDirection holds the best Manhattan distance so far, with
        /// -1 meaning no candidate yet.
        /// </summary>
        List<IntVector2> validPoints = new List<IntVector2>();
        IntVector2 validPoint = IntVector2.one * -1;
        int validDirection = -1;
        
        /// <summary>
        /// Transform whose selection bounce last started; selecting the same transform again does
        /// not start another bounce.
        /// </summary>
        private Transform selectedPickableTransform;
        //点击和滑动CD
        public bool isLongPressCD = false;
        //放置和长按移动CD
        private bool isOccupyCD = false;

        bool isLongPressDragCD = false;

        /// <summary>
        /// Tween length in seconds for the two Build-based camera pans; the Vector3 overload takes
        /// its own duration instead.
        /// </summary>
        private float cameraMoveTime = 0.5f;
        /// <summary>
        /// Reads the grid from BuildManager, then binds handlers. If either component is missing,
        /// the early returns leave every handler unbound, so this controller ignores input and
        /// server replies while Update still toggles the grid.
        /// </summary>
        protected void Start()
        {
            placementGrid = XSingleton<BuildManager>.Singleton.PlacementGrid;
            placementTouchCamera = gameObject.GetComponent<PlacementTouchCamera>();
            if (placementTouchCamera == null)
                return;
            touchInputController = gameObject.GetComponent<TouchInputController>();
            if (touchInputController == null)
                return;

            //绑定触控控制器上的事件。  
            touchInputController.OnInputClick += InputControllerOnInputClick;
            touchInputController.OnFingerDown += InputControllerOnFingerDown;
            touchInputController.OnFingerUp += InputControllerOnFingerUp;
            touchInputController.OnDragUpdate += InputControllerOnDragUpdate;
            touchInputController.OnDragStop += InputControllerOnDragStop;
            touchInputController.OnDragStart += InputControllerOnDragStart;
            // Server replies and the external OccupyOrClear trigger arrive by name through
            // EventManager; OnDestroy has to remove the same three names with the same handlers.
            XSingleton<EventManager>.Singleton.Subscrib("ReceiveSCreateBuild", ReceiveSCreateBuild);
            XSingleton<EventManager>.Singleton.Subscrib("ReceiveSMoveBuild", ReceiveSMoveBuild);
            XSingleton<EventManager>.Singleton.Subscrib("OccupyOrClear", OccupyOrClear);
        }

        /// <summary>
        /// Unbinding here keeps the touch controller and EventManager from calling into a destroyed
        /// component. The object BuildManager holds as current and any pending object are destroyed
        /// together with this controller.
        /// </summary>
        protected void OnDestroy()
        {
            //在销毁前解绑所有触控控制器事件。 
            if (touchInputController != null)
            {
                touchInputController.OnInputClick -= InputControllerOnInputClick;
                touchInputController.OnFingerDown -= InputControllerOnFingerDown;
                touchInputController.OnFingerUp -= InputControllerOnFingerUp;
                touchInputController.OnDragUpdate -= InputControllerOnDragUpdate;
                touchInputController.OnDragStop -= InputControllerOnDragStop;
                touchInputController.OnDragStart -= InputControllerOnDragStart;
            }
            XSingleton<EventManager>.Singleton.unSubscrib("ReceiveSCreateBuild", ReceiveSCreateBuild);
            XSingleton<EventManager>.Singleton.unSubscrib("ReceiveSMoveBuild", ReceiveSMoveBuild);
            XSingleton<EventManager>.Singleton.unSubscrib("OccupyOrClear", OccupyOrClear);
            if (XSingleton<BuildManager>.Singleton.curPlacementObject != null)
            {
                GameObject.Destroy(XSingleton<BuildManager>.Singleton.curPlacementObject.gameObject);
            }
            if (currentlyDraggedPickableNotPlace != null)
            {
                GameObject.Destroy(currentlyDraggedPickableNotPlace.gameObject);
            }
        }

        /// <summary>
        /// Keeps the grid overlay in step with the pending object: while one exists the grid is
        /// shown and build event display is paused, otherwise the grid is hidden and display
        /// resumes. Testing activeSelf first makes each switch happen once per change rather than
        /// every frame. Nothing changes while road editing is on.
        /// </summary>
        protected void Update()
        {
            if (PlacementRoadManager.isEditRoad)
                return;
            if (placementGrid != null && currentlyDraggedPickableNotPlace == null && placementGrid.transform.gameObject.activeSelf == true)
            {
                placementGrid.transform.gameObject.SetActive(false);

                XSingleton<BuildEffectManager>.Singleton.EndPauseBuildEventShow();
            }

            if (placementGrid != null && currentlyDraggedPickableNotPlace != null && placementGrid.transform.gameObject.activeSelf == false)
            {
                placementGrid.transform.gameObject.SetActive(true);

                XSingleton<BuildEffectManager>.Singleton.PauseBuildEventShow();
            }
        }

        /// <summary>
        /// ev.data carries an int: a positive value is a created build id, zero or negative is
        /// failure. Example: with a pending object whose buildid is 57, a reply of 57 releases it
        /// as placed, while a reply of 58 leaves it pending but still starts the cooldown.
        /// </summary>
        private void ReceiveSCreateBuild(EventData ev)
        {
            //成功
            if((int)ev.data > 0)
            {
                // Only the matching pending object is released; it stays in the scene and is no
                // longer owned here, so a later Clear will not destroy it.
                if(currentlyDraggedPickableNotPlace!=null && (int)ev.data == currentlyDraggedPickableNotPlace.buildid)
                {
                    currentlyDraggedPickable = null;
                    currentlyDraggedPickableNotPlace = null;
                }
                // Starts a two-second block on further placement requests; OccupyCD lifts it.
                isOccupyCD = true;
                Invoke("OccupyCD", 2.0f);

                // While the guide runs, a successful build advances it to the next guide step.
                if (GuideManager.isGuide)
                {
                    XSingleton<GuideManager>.Singleton.ExcuteNextGuide();
                }
            }
            //失败
            else
            {
                //删除预放置的建造物
                if (currentlyDraggedPickableNotPlace != null)
                {
                    // If BuildManager still points at the object about to be destroyed, that
                    // reference is dropped and the selection UI closed first, so nothing keeps the
                    // destroyed object as current.
                    if (XSingleton<BuildManager>.Singleton.curPlacementObject == currentlyDraggedPickableNotPlace)
                    {
                        XSingleton<BuildManager>.Singleton.curPlacementObject = null;
                        XSingleton<EventManager>.Singleton.Publish(new EventData("ToggleDoTweenAnim", (int)ToggleType.Close));
                    }
                    GameObject.Destroy(currentlyDraggedPickableNotPlace.gameObject);
                }
            }
        }

        /// <summary>
        /// Handles the server's reply to a move request. 1 means the move was accepted, and the
        /// building is committed at movePosition. Any other value puts it back through Clear.
        /// </summary>
        private void ReceiveSMoveBuild(EventData ev)
        {
            if ((int)ev.data == 1)
            {
                currentlyDraggedPickableNotPlace.SetPlacementObjectBasicsState(PlacementObjectBasicsState.Normal);
                // movePosition holds the cell the move request was sent with, which later drags
                // do not change.
                currentlyDraggedPickableNotPlace.Placement(placementGrid, movePosition, true);
                // Both cooldowns start here: MoveBuild refuses a new move and Occupy refuses a new
                // request for the next two seconds.
                isLongPressCD = true;
                Invoke("LongPressCD", 2.0f);
                isOccupyCD = true;
                Invoke("OccupyCD", 2.0f);
                if (XSingleton<BuildManager>.Singleton.curPlacementObject == currentlyDraggedPickableNotPlace)
                {
                    XSingleton<BuildManager>.Singleton.curPlacementObject = null;
                    XSingleton<EventManager>.Singleton.Publish(new EventData("ToggleDoTweenAnim", (int)ToggleType.Close));
                }
            }
            else
            {
                Clear();
            }
            // Both references are nulled in every case. On failure, Clear has already set the
            // building back to Normal on its own gridPosition, so the move ends either way.
            currentlyDraggedPickable = null;
            currentlyDraggedPickableNotPlace = null;
        }

        /// <summary>
        /// Starts moving the building BuildManager holds as current. A Normal building with a
        /// pending event runs that event instead; otherwise its remove flag decides: NotSale shows
        /// a tip, Sale lifts it off the grid with CancelPlacement and hands it to
        /// SetCurrentPlacementObject as a move with isClick false and no table row. Any other flag
        /// value does nothing, and a building that is not Normal, such as one already moving, only
        /// gets a tip.
        /// </summary>
        public void MoveBuild()
        {
            PlacementObject placement;
            // Blocked for two seconds after a committed move.
            if (isLongPressCD)
            {
                CodeHelper.SimpleTips(50211);
                return;
            }
            if (XSingleton<BuildManager>.Singleton.curPlacementObject != null)
            {
                placement = XSingleton<BuildManager>.Singleton.curPlacementObject;
                if (placement != null)
                {
                    if (placement.basicsState == PlacementObjectBasicsState.Normal)
                    {
                        if (placement.isExcuteEventState)
                        {
                            placement.ExcuteEventState();
                            return;
                        }
                        if (placement.tableBuild.getIsremove() == (int)DataBuildbasic.IsRemove.NotSale)
                        {
                            CodeHelper.SimpleTips(50212);
                            return;
                        }
                        if (placement.tableBuild.getIsremove() == (int)DataBuildbasic.IsRemove.Sale)
                        {
                            placement.CancelPlacement();
                            SetCurrentPlacementObject(placement, false, null);
                        }
                    }
                    else
                    {
                        CodeHelper.SimpleTips(50214);
                    }
                }
            }
        }

        //点击处理
        private void InputControllerOnInputClick(Vector3 clickPos, bool isDoubleClick)
        {
            if (PlacementRoadManager.isEditRoad)
                return;
            
        }
        //单击
        private Component GetClosestColliderAtScreenPoint(Vector3 screenPoint)
        {
            // Casts the camera ray through the screen point against all layers and returns the
            // nearest collider hit, or null when the ray hits nothing.
            Component closestCollider = null;
            Ray ray = placementTouchCamera.Cam.ScreenPointToRay(screenPoint);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit))
                closestCollider = hit.collider;
            return closestCollider;
        }

        /// <summary>
        /// Only re-grabs an object selected earlier: the finger must land on selectedCollider, and
        /// that object must be moving or not yet built. A placed building cannot be dragged from
        /// here until MoveBuild puts it in the Moveing state. Nulling currentlyDraggedPickable
        /// first means a press anywhere else leaves nothing attached to the finger.
        /// </summary>
        private void InputControllerOnFingerDown(Vector3 fingerDownPos)
        {
            if (PlacementRoadManager.isEditRoad)
                return;
            if (WindowManager.UIFlag)
                return;
            currentlyDraggedPickable = null;
            if (selectedCollider != null && GetClosestColliderAtScreenPoint(fingerDownPos) == selectedCollider)
            {
                PlacementObject placement = selectedCollider.GetComponent<PlacementObject>();
                if (placement != null)
                {
                    if (placement.basicsState == PlacementObjectBasicsState.Moveing || placement.basicsState == PlacementObjectBasicsState.NotBuild)
                    {
                        currentlyDraggedPickable = placement;
                        currentlyDraggedPickableNotPlace = currentlyDraggedPickable;
                        placementTouchCamera.OnDragSceneObject();

                        draggedTransformOffset = Vector3.zero;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves a tap. The first finger-up after a drag only resets isDrag. Otherwise a raycast
        /// decides: a placed building runs its pending event or becomes the selection, a
        /// CityMonster gets a camera pan and its panel, and anything else closes the panels.
        /// </summary>
        private void InputControllerOnFingerUp()
        {
            if (PlacementRoadManager.isEditRoad)
                return;
            if (WindowManager.UIFlag)
                return;
            if(isDrag == true)
            {
                isDrag = false;
                return;
            }
            // This event carries no position, so the current mouse position is used for the
            // raycast.
            selectedCollider = GetClosestColliderAtScreenPoint(Input.mousePosition);
            if (selectedCollider != null)
            {
                PlacementObject placement = selectedCollider.GetComponent<PlacementObject>();
                // Moving and unbuilt objects are left out here. Tapping the pending object falls
                // to the else branch, finds no CityMonster, closes the monster panel and keeps the
                // pending selection because of the state test there.
                if (placement != null && placement.basicsState != PlacementObjectBasicsState.Moveing && placement.basicsState != PlacementObjectBasicsState.NotBuild)
                {
                    if (placement.isExcuteEventState)
                    {
                        placement.ExcuteEventState();
                    }
                    else
                    {
                        // Selecting another placed building first goes through Clear, which rolls
                        // back any pending move or destroys an unbuilt copy.
                        if (XSingleton<BuildManager>.Singleton.curPlacementObject != null)
                        {
                            Clear();
                        }
                        placement.SetQTan();
                        XSingleton<BuildManager>.Singleton.curPlacementObject = placement;
                        XSingleton<EventManager>.Singleton.Publish(new EventData("ToggleDoTweenAnim", (int)ToggleType.Open));
                        // gridPosition starts at the building's own cell. MoveBuild reuses it,
                        // because the move path of SetCurrentPlacementObject does not set
                        // gridPosition, so an Occupy with no drag in between finds the cell
                        // unchanged and just puts the building back.
                        gridPosition = XSingleton<BuildManager>.Singleton.curPlacementObject.gridPosition;
                    }
                }
                else
                {
                    //点击生产建筑
                    CityMonster monster = selectedCollider.GetComponent<CityMonster>();
                    if (monster != null)
                    {
                        XSingleton<CityMonsterManager>.Singleton.curMonster = monster;
                        // The 0.2 second pan centres the monster, and its panel opens only when
                        // the tween completes.
                        CameraLookAtModel(monster.transform.position, delegate
                        {
                            XSingleton<CityMonsterManager>.Singleton.SetUICityMonsterState(true);
                        }, 0.2f);
                    }
                    //既不是生产建筑也不是放置建筑，则取消放置以及打开的生产建筑界面
                    else
                    {
                        XSingleton<CityMonsterManager>.Singleton.SetUICityMonsterState(false);
                        if (XSingleton<BuildManager>.Singleton.curPlacementObject != null && XSingleton<BuildManager>.Singleton.curPlacementObject.basicsState != PlacementObjectBasicsState.Moveing && XSingleton<BuildManager>.Singleton.curPlacementObject.basicsState != PlacementObjectBasicsState.NotBuild)
                        {
                            XSingleton<BuildManager>.Singleton.curPlacementObject = null;
                            XSingleton<EventManager>.Singleton.Publish(new EventData("ToggleDoTweenAnim", (int)ToggleType.Close));
                        }
                    }
                }
            }
            else
            {
                //点击空地时关闭
                XSingleton<CityMonsterManager>.Singleton.SetUICityMonsterState(false);
                // Closes the selection UI unless a pending moving or unbuilt object holds it.
                // Unlike a tap on another collider, curPlacementObject itself is left as it is
                // here.
                if(XSingleton<BuildManager>.Singleton.curPlacementObject == null || (XSingleton<BuildManager>.Singleton.curPlacementObject != null && XSingleton<BuildManager>.Singleton.curPlacementObject.basicsState != PlacementObjectBasicsState.Moveing && XSingleton<BuildManager>.Singleton.curPlacementObject.basicsState != PlacementObjectBasicsState.NotBuild))
                {
                    XSingleton<EventManager>.Singleton.Publish(new EventData("ToggleDoTweenAnim", (int)ToggleType.Close));
                }
            }
        }
        //拖动
        private void InputControllerOnDragUpdate(Vector3 dragPosStart, Vector3 dragPosCurrent, Vector3 correctionOffset)
        {
            if (PlacementRoadManager.isEditRoad)
                return;
            if (WindowManager.UIFlag)
                return;
            isDrag = true;
            // With an object in hand, the object follows the point where the finger ray meets the
            // camera's reference plane, and gridPosition is recomputed each frame from that point
            // and the object's placement size.
            if (CurrentlyDraggedTransform != null)
            {
                Ray mouseRay = placementTouchCamera.Cam.ScreenPointToRay(dragPosCurrent);

                RaycastHit hit;
                if (Physics.Raycast(mouseRay, out hit, float.MaxValue, placementGridMask))
                {
                    IntVector2 size = currentlyDraggedPickable.placementSize;
                    PlacementFitState fits = placementGrid.Fits(gridPosition, size);
                    bool canPlace = (fits == PlacementFitState.Fits);

                    gridPosition = placementGrid.WorldToGrid(ComputeDragPositionWorld(dragPosCurrent), size);
                    currentlyDraggedPickable.Move(ComputeDragPositionWorld(dragPosCurrent), Quaternion.identity, canPlace);
                }
                else
                {
                    IntVector2 size = currentlyDraggedPickable.placementSize;
                    gridPosition = placementGrid.WorldToGrid(ComputeDragPositionWorld(dragPosCurrent), size);
                    currentlyDraggedPickable.Move(ComputeDragPositionWorld(dragPosCurrent), Quaternion.identity, false);
                }
            }
            //没有拖动物体时关闭
            else
            {
                XSingleton<CityMonsterManager>.Singleton.SetUICityMonsterState(false);
                if (XSingleton<BuildManager>.Singleton.curPlacementObject != null && XSingleton<BuildManager>.Singleton.curPlacementObject.basicsState != PlacementObjectBasicsState.Moveing && XSingleton<BuildManager>.Singleton.curPlacementObject.basicsState != PlacementObjectBasicsState.NotBuild)
                {
                    XSingleton<BuildManager>.Singleton.curPlacementObject = null;
                    XSingleton<EventManager>.Singleton.Publish(new EventData("ToggleDoTweenAnim", (int)ToggleType.Close));
                }
            }
        }
        //拖动结束
        private void InputControllerOnDragStop(Vector3 dragStopPos, Vector3 dragFinalMomentum)
        {
            if (PlacementRoadManager.isEditRoad)
                return;
            // Ending the gesture only detaches the finger. currentlyDraggedPickableNotPlace is
            // kept, so the object stays pending at its last gridPosition until Occupy,
            // OccupyOrClear or Clear settles it.
            currentlyDraggedPickable = null;
        }
        //开始拖动
        private void InputControllerOnDragStart(Vector3 dragStartPos)
        {
            if (PlacementRoadManager.isEditRoad)
                return;
            if (WindowManager.UIFlag)
                return;
            selectedCollider = GetClosestColliderAtScreenPoint(dragStartPos);
            if (selectedCollider != null)
            {
                PlacementObject placement = selectedCollider.GetComponent<PlacementObject>();
                if (placement != null)
                {
                    if (placement.basicsState == PlacementObjectBasicsState.Moveing || placement.basicsState == PlacementObjectBasicsState.NotBuild)
                    {
                        currentlyDraggedPickable = placement;
                        currentlyDraggedPickableNotPlace = currentlyDraggedPickable;
                        placementTouchCamera.OnDragSceneObject();
                        draggedTransformOffset = Vector3.zero;
                    }
                }
            }
        }

        /// <summary>
        /// Makes placementObject the pending object, after rolling back any earlier one through
        /// Clear. With isClick true it is a prefab: a copy is instantiated as NotBuild from row tb,
        /// at the guide's target cell during the guide, else at the screen-centre cell if it fits,
        /// else at the nearest free cell. With isClick false the given scene object itself becomes
        /// pending in the Moveing state, and tb is not read, which is why MoveBuild can pass null.
        /// </summary>
        public void SetCurrentPlacementObject(PlacementObject placementObject, bool isClick, DataBuildbasic tb)
        {
            if (placementObject == null)
                return;
            currentlyDraggedPickable = null;
            if (currentlyDraggedPickableNotPlace != null)
            {
                Clear();
            }
            if (currentlyDraggedPickable == null)
            {
                placementTouchCamera.OnDragSceneObject();
                if (isClick)
                {
                    if (GuideManager.isGuide)
                    {
                        // The guide path skips the fit test and uses the guide's target cell as
                        // given.
                        IntVector2 size = new IntVector2(tb.getX(), tb.getY());
                        gridPosition = XSingleton<GuideManager>.Singleton.targetBuildPos;
                        Vector3 pos = placementGrid.GridToWorld(gridPosition, size);
                        currentlyDraggedPickable = Instantiate(placementObject, pos, Quaternion.identity);
                        currentlyDraggedPickable.name = tb.getAvatar();
                        currentlyDraggedPickableNotPlace = currentlyDraggedPickable;
                        currentlyDraggedPickableNotPlace.SetPlacementObjectBasicsState(PlacementObjectBasicsState.NotBuild);
                        currentlyDraggedPickable.Init(tb, -1);
                        // The third argument is the fit flag, as in drag frames, so the copy is
                        // drawn as placeable at its spawn cell before the camera pans to it.
                        currentlyDraggedPickable.Move(pos, placementGrid.transform.rotation, true);

                        CameraLookAtModel(pos);
                    }
                    else
                    {
                        // The screen centre, projected on the reference plane, gives the start
                        // cell. WorldToGrid is called with a 1x1 size so the cell is the one under
                        // the centre, and that cell is then tested with the building's real size.
                        Vector3 drag = new Vector3(Screen.width / 2, Screen.height / 2, 0);
                        Vector3 dragPositionWorld = ComputeDragPositionWorld(drag);

                        IntVector2 mousePosInGrid = placementGrid.WorldToGrid(dragPositionWorld, IntVector2.one);

                        IntVector2 size = new IntVector2(tb.getX(), tb.getY());
                        PlacementFitState fits = placementGrid.Fits(mousePosInGrid, size);
                        bool canPlace = (fits == PlacementFitState.Fits);

                        if (canPlace == true)
                        {
                            gridPosition = mousePosInGrid;
                            Vector3 pos = placementGrid.GridToWorld(gridPosition, size);
                            currentlyDraggedPickable = Instantiate(placementObject, pos, Quaternion.identity);
                            currentlyDraggedPickable.name = tb.getAvatar();
                            currentlyDraggedPickableNotPlace = currentlyDraggedPickable;
                            currentlyDraggedPickableNotPlace.SetPlacementObjectBasicsState(PlacementObjectBasicsState.NotBuild);
                            currentlyDraggedPickable.Init(tb, -1);
                            currentlyDraggedPickable.Move(pos, placementGrid.transform.rotation, true);
                        }
                        else
                        {
                            // When the centre cell does not fit, the nearest free cell in the open
                            // areas is used. A result of (-1,-1) means none exists: a tip is shown
                            // and the method returns before anything is instantiated, leaving
                            // BuildManager's selection unchanged.
                            IntVector2 pos = FindCanBuildPos(mousePosInGrid, size);
                            if (pos != IntVector2.one * -1)
                            {
                                gridPosition = pos;
                                Vector3 worldPos = placementGrid.GridToWorld(gridPosition, size);

                                currentlyDraggedPickable = Instantiate(placementObject, worldPos, Quaternion.identity);
                                currentlyDraggedPickable.name = tb.getAvatar();
                                currentlyDraggedPickableNotPlace = currentlyDraggedPickable;
                                currentlyDraggedPickableNotPlace.SetPlacementObjectBasicsState(PlacementObjectBasicsState.NotBuild);
                                currentlyDraggedPickable.Init(tb, -1);
                                currentlyDraggedPickable.Move(worldPos, placementGrid.transform.rotation, true);

                                CameraLookAtModel(worldPos);
                            }
                            else
                            {
                                CodeHelper.SimpleTips(61);
                                return;
                            }
                        }
                    }                    
                }
                else
                {
                    // A move reuses the scene object, and Clear and Occupy read the object's own
                    // gridPosition as the cell it is leaving.
                    currentlyDraggedPickable = placementObject;
                    currentlyDraggedPickableNotPlace = currentlyDraggedPickable;
                    currentlyDraggedPickableNotPlace.SetPlacementObjectBasicsState(PlacementObjectBasicsState.Moveing);
                    currentlyDraggedPickable.Move(currentlyDraggedPickable.transform.position, Quaternion.identity, true);
                }                

                // Every path that created or adopted an object ends here: it becomes
                // BuildManager's selection, the selection UI opens, and selectedCollider is set so
                // the next finger-down on it grabs it for dragging.
                XSingleton<BuildManager>.Singleton.curPlacementObject = currentlyDraggedPickable;
                XSingleton<EventManager>.Singleton.Publish(new EventData("ToggleDoTweenAnim", (int)ToggleType.Open));
                draggedTransformOffset = Vector3.zero;
                selectedCollider = currentlyDraggedPickable.selectedCollider;
            }
        }

        /// <summary>
        /// Intersects the camera ray through a screen point with the camera's reference plane. A
        /// ray parallel to the plane, or with the plane behind it, misses, and the world origin is
        /// returned and used by callers like any other point.
        /// </summary>
        private Vector3 ComputeDragPositionWorld(Vector3 dragPositionScreen)
        {
            Ray ray = placementTouchCamera.Cam.ScreenPointToRay(dragPositionScreen);
            Plane plane = placementTouchCamera.RefPlane;
            float distance;
            if (plane.Raycast(ray, out distance))
                return ray.origin + ray.direction * distance;
            else
                return Vector3.zero;
        }

        //找到可建造的位置
        IntVector2 FindCanBuildPos(IntVector2 camPos, IntVector2 size)
        {
            // Collects every cell in every open area where a block of the given size fits,
            // dropping repeats, then returns the one with the smallest Manhattan distance to
            // camPos; ties keep the cell found first. Example: with camPos (10,10), candidates
            // (12,10) at distance 2 and (9,8) at distance 3 give (12,10). With no candidates the
            // result stays (-1,-1).
            validPoint = IntVector2.one * -1;
            validDirection = -1;
            validPoints.Clear();
            foreach (var item in XSingleton<BuildManager>.Singleton.OpenAreas)
            {
                foreach (var item2 in placementGrid.GetGridByGroup(item.Key))
                {
                    // Each grid entry's PlacementInfo coordinates are tried as the block's
                    // position, using the size passed in.
                    PlacementFitState fits = placementGrid.Fits(item2.Value.PlacementInfo.x, item2.Value.PlacementInfo.y, size.x, size.y);
                    bool canPlace = (fits == PlacementFitState.Fits);
                    if (canPlace == true)
                    {
                        IntVector2 pos = new IntVector2(item2.Value.PlacementInfo.x, item2.Value.PlacementInfo.y);
                        if (!validPoints.Contains(pos))
                        {
                            validPoints.Add(pos);
                        }
                    }
                }
            }
            foreach(var item in validPoints)
            {
                int ss = Math.Abs(item.x - camPos.x) + Math.Abs(item.y - camPos.y);
                if(validDirection < 0)
                {
                    validDirection = ss;
                    validPoint = item;
                }
                else
                {
                    if(ss < validDirection)
                    {
                        validDirection = ss;
                        validPoint = item;
                    }
                }
            }
            return validPoint;
        }

        /// <summary>
        /// Confirms the pending object at gridPosition. A failed fit shows a tip, and so does a fit
        /// during the occupy cooldown. A moving object left on its own cell is put back through
        /// Clear and starts the cooldown; otherwise a CMoveBuild is sent. An unbuilt object needs
        /// an idle build queue and sends CCreateBuild. The outcome arrives later through
        /// ReceiveSCreateBuild or ReceiveSMoveBuild.
        /// </summary>
        public void Occupy()
        {
            if (currentlyDraggedPickableNotPlace != null && placementGrid != null)
            {
                //判断是否能放置
                IntVector2 size = currentlyDraggedPickableNotPlace.placementSize;
                PlacementFitState fits = placementGrid.Fits(gridPosition, size);
                bool canPlace = (fits == PlacementFitState.Fits);
                if (canPlace)
                {
                    if (isOccupyCD)
                    {
                        CodeHelper.SimpleTips(50211);
                        return;
                    }
                    //移动
                    if (currentlyDraggedPickableNotPlace.basicsState == PlacementObjectBasicsState.Moveing)
                    {
                        if (currentlyDraggedPickableNotPlace.gridPosition == gridPosition)
                        {
                            Clear();

                            isOccupyCD = true;
                            Invoke("OccupyCD", 2.0f);
                            return;
                        }
                        CMoveBuild move = new CMoveBuild();
                        move.Buildid = currentlyDraggedPickableNotPlace.buildid;
                        move.X = gridPosition.x;
                        move.Y = gridPosition.y;
                        movePosition = gridPosition;
                        NetWorkEventMgr.GetInstance().SendMessage(move, true, true, CType.CMoveBuild);

                        // The selection UI closes at once, while the object stays pending until
                        // ReceiveSMoveBuild answers.
                        XSingleton<EventManager>.Singleton.Publish(new EventData("ToggleDoTweenAnim", (int)ToggleType.Close));
                    }
                    //创建
                    else
                    {
                        // At least one idle build queue is needed; zero or less blocks the create
                        // request with a tip.
                        int num = XSingleton<BuildManager>.Singleton.GetOpenQueueByIdleNum();
                        if (num <= 0)
                        {
                            CodeHelper.SimpleTips(50202);
                            return;
                        }

                        CCreateBuild create = new CCreateBuild();
                        create.Modelid = currentlyDraggedPickableNotPlace.modelid;
                        create.X = gridPosition.x;
                        create.Y = gridPosition.y;
                        NetWorkEventMgr.GetInstance().SendMessage(create, true, true, CType.CCreateBuild);                      
                    }
                }
                else
                {
                    CodeHelper.SimpleTips(50210);
                }
            }
        }

        /// <summary>
        /// Settles the pending object when the OccupyOrClear event fires, without any tips. A
        /// moving object that fits on a new cell sends CMoveBuild; staying on its own cell, not
        /// fitting, or being unbuilt all go through Clear, so an unbuilt object is discarded here
        /// rather than created. With nothing pending, a placed selection is just dropped.
        /// </summary>
        public void OccupyOrClear(EventData ev)
        {
            XSingleton<CityMonsterManager>.Singleton.SetUICityMonsterState(false);
            if (currentlyDraggedPickableNotPlace != null && placementGrid != null)
            {
                //判断是否能放置
                IntVector2 size = currentlyDraggedPickableNotPlace.placementSize;
                PlacementFitState fits = placementGrid.Fits(gridPosition, size);
                bool canPlace = (fits == PlacementFitState.Fits);
                if (canPlace)
                {
                    //移动
                    if (currentlyDraggedPickableNotPlace.basicsState == PlacementObjectBasicsState.Moveing)
                    {
                        // Unchanged cell: the building is put back without a request and without
                        // starting the cooldown.
                        if (currentlyDraggedPickableNotPlace.gridPosition == gridPosition)
                        {
                            Clear();
                            return;
                        }
                        // During the cooldown the event is ignored and the object stays pending.
                        // Unlike Occupy, the cooldown starts here before the request is sent.
                        if (isOccupyCD)
                        {
                            return;
                        }
                        isOccupyCD = true;
                        Invoke("OccupyCD", 2.0f);

                        CMoveBuild move = new CMoveBuild();
                        move.Buildid = currentlyDraggedPickableNotPlace.buildid;
                        move.X = gridPosition.x;
                        move.Y = gridPosition.y;
                        movePosition = gridPosition;
                        NetWorkEventMgr.GetInstance().SendMessage(move);
                    }
                    //创建。不用加
                    if (currentlyDraggedPickableNotPlace.basicsState == PlacementObjectBasicsState.NotBuild)
                    {
                        Clear();
                    }
                }
                else
                {
                    Clear();
                }
            }else if(XSingleton<BuildManager>.Singleton.curPlacementObject != null)
            {
                XSingleton<BuildManager>.Singleton.curPlacementObject = null;
                XSingleton<EventManager>.Singleton.Publish(new EventData("ToggleDoTweenAnim", (int)ToggleType.Close));
            }
        }

        /// <summary>
        /// Rolls back the pending object: a moving one is set Normal and placed back on its own
        /// gridPosition, and an unbuilt one is destroyed. Objects in any other state are only
        /// released. Nothing happens unless an object is pending and the grid exists.
        /// </summary>
        public void Clear()
        {
            if (currentlyDraggedPickableNotPlace != null && placementGrid != null)
            {
                if (currentlyDraggedPickableNotPlace.basicsState == PlacementObjectBasicsState.Moveing)
                {
                    currentlyDraggedPickableNotPlace.SetPlacementObjectBasicsState(PlacementObjectBasicsState.Normal);
                    currentlyDraggedPickableNotPlace.Placement(placementGrid, currentlyDraggedPickableNotPlace.gridPosition, true);
                }
                else if (currentlyDraggedPickableNotPlace.basicsState == PlacementObjectBasicsState.NotBuild)
                {
                    GameObject.Destroy(currentlyDraggedPickableNotPlace.gameObject);
                }
                currentlyDraggedPickableNotPlace = null;
                selectedCollider = null;
                XSingleton<EventManager>.Singleton.Publish(new EventData("ToggleDoTweenAnim", (int)ToggleType.Close));
            }
        }
        /// <summary>
        /// Starts the bounce only when the selection changes, so repeated calls for the same
        /// transform do not stack coroutines.
        /// </summary>
        public void OnPickableTransformSelected(Transform pickableTransform)
        {
            if (pickableTransform != selectedPickableTransform)
            {
                StartCoroutine(AnimateScaleForSelection(pickableTransform));
            }
            selectedPickableTransform = pickableTransform;
        }

        public void OnPickableTransformDeselected(Transform pickableTransform)
        {
            pickableTransform.localScale = Vector3.one;
            selectedPickableTransform = null;
        }

        /// <summary>
        /// Scales the transform by 1 + 0.2 sin(pi t) over 0.25 seconds, rising to 1.2 at the
        /// midpoint and back to 1, then sets exactly 1. Example: at 0.125 seconds, t is 0.5 and the
        /// scale is 1.2. The null checks stop the coroutine from touching a transform destroyed
        /// mid-animation.
        /// </summary>
        private IEnumerator AnimateScaleForSelection(Transform pickableTransform)
        {
            float startTime = Time.time;
            while (Time.time < startTime + 0.25f)
            {
                if (pickableTransform != null)
                {
                    float time = (Time.time - startTime) / 0.25f;
                    float scale = 1.0f + Mathf.Sin(time * Mathf.PI) * 0.2f;
                    pickableTransform.localScale = Vector3.one * scale;
                    yield return null;
                }
                yield return null;
            }
            if (pickableTransform != null)
            {
                pickableTransform.localScale = Vector3.one;
            }
        }

        /// <summary>
        /// Runs two seconds after the flag is set. CancelInvoke also drops any other pending call
        /// of the same name, so overlapping starts all end at the first expiry.
        /// </summary>
        private void LongPressCD()
        {
            isLongPressCD = false;
            CancelInvoke("LongPressCD");
        }

        /// <summary>
        /// Same pattern for the occupy cooldown, which creates, moves and OccupyOrClear start.
        /// </summary>
        private void OccupyCD()
        {
            isOccupyCD = false;
            CancelInvoke("OccupyCD");
        }

        private void LongPressDragCD()
        {
            isLongPressDragCD = false;
            CancelInvoke("LongPressDragCD");
        }

        /// <summary>
        /// Resolves mid to a building through BuildManager.GetMaxLevelBuild and forwards to the
        /// Build overload; a null result does nothing.
        /// </summary>
        public void CameraLookAtModel(int mid, bool isOpen, Action callback = null, bool isPlay = true)
        {
            Build build = XSingleton<BuildManager>.Singleton.GetMaxLevelBuild(mid);
            if (build == null)
                return;
            CameraLookAtModel(build, isOpen, callback, isPlay);
        }

        /// <summary>
        /// Pans the camera, keeping its height, by the horizontal gap between the screen-centre
        /// ground point and the building, so the building ends up at screen centre. Example: if the
        /// centre hits (10,0,4) and the building is at (13,0,2), the camera moves by (+3,0,-2).
        /// DOKill stops any running camera tween first so two pans do not fight. After the tween,
        /// the window opens when isOpen is true, then ResetLookatBuild is called.
        /// </summary>
        public void CameraLookAtModel(Build build, bool isOpen, Action callback = null, bool isPlay = true)
        {
            if(!placementTouchCamera.gameObject.activeSelf)
                placementTouchCamera.gameObject.SetActive(true);

            Vector3 drag = new Vector3(Screen.width / 2, Screen.height / 2, 0);
            Vector3 dragPositionWorld = ComputeDragPositionWorld(drag);

            float posx = placementTouchCamera.transform.position.x - (dragPositionWorld.x - build.instance.transform.position.x);
            float posy = placementTouchCamera.transform.position.y;
            float posz = placementTouchCamera.transform.position.z - (dragPositionWorld.z - build.instance.transform.position.z);

            placementTouchCamera.transform.DOKill();
            placementTouchCamera.transform.DOMove(new Vector3(posx, posy, posz), cameraMoveTime)
            .OnComplete(delegate
            {
                if(isOpen)
                    OpenBuildModelWindow(build, callback, isPlay);
                XSingleton<BuildManager>.Singleton.ResetLookatBuild();
            });
        }

        /// <summary>
        /// Same centring pan over cameraMoveTime, but on completion the building becomes
        /// BuildManager's selection and the selection UI opens, after a rollback through Clear when
        /// a selection exists; callback runs last.
        /// </summary>
        public void CameraLookAtModel(Build build, Action callback = null)
        {
            Vector3 drag = new Vector3(Screen.width / 2, Screen.height / 2, 0);
            Vector3 dragPositionWorld = ComputeDragPositionWorld(drag);

            float posx = placementTouchCamera.transform.position.x - (dragPositionWorld.x - build.instance.transform.position.x);
            float posy = placementTouchCamera.transform.position.y;
            float posz = placementTouchCamera.transform.position.z - (dragPositionWorld.z - build.instance.transform.position.z);

            placementTouchCamera.transform.DOKill();
            placementTouchCamera.transform.DOMove(new Vector3(posx, posy, posz), cameraMoveTime)
            .OnComplete(delegate
            {
                if (XSingleton<BuildManager>.Singleton.curPlacementObject != null)
                {
                    Clear();
                }
                XSingleton<BuildManager>.Singleton.curPlacementObject = build.instance;
                XSingleton<EventManager>.Singleton.Publish(new EventData("ToggleDoTweenAnim", (int)ToggleType.Open));
                if (callback != null)
                    callback();
            });
        }

        /// <summary>
        /// Pans only, over its own duration, then runs callback. Monster taps pass 0.2 seconds, and
        /// spawning a pending object uses the 0.5 second default.
        /// </summary>
        public void CameraLookAtModel(Vector3 targetpos, Action callback = null, float dur = 0.5f)
        {
            Vector3 drag = new Vector3(Screen.width / 2, Screen.height / 2, 0);
            Vector3 dragPositionWorld = ComputeDragPositionWorld(drag);

            float posx = placementTouchCamera.transform.position.x - (dragPositionWorld.x - targetpos.x);
            float posy = placementTouchCamera.transform.position.y;
            float posz = placementTouchCamera.transform.position.z - (dragPositionWorld.z - targetpos.z);

            placementTouchCamera.transform.DOKill();
            placementTouchCamera.transform.DOMove(new Vector3(posx, posy, posz), dur)
            .OnComplete(delegate
            {
                if (callback != null)
                    callback();
            });
        }

        /// <summary>
        /// Plays the row's opening sound when isPlay is true, then opens one window chosen by the
        /// first matching test, in this order: use value 2, several building ids and an id range,
        /// then use values 6, 8, 9, 10 and 11 mixed in with more ids. Order matters: a building
        /// with id 1044 but use 6 opens the fort window. A building matching no test opens nothing,
        /// and callback never runs.
        /// </summary>
        public void OpenBuildModelWindow(Build build, Action callback = null, bool isPlay = true)
        {
            // A row must exist for build.mid, since tb is read for the sound and for every use
            // test.
            DataBuildbasic tb = DataBuildbasic.getData(build.mid);

            if (isPlay)
            {
                XSingleton<MusicManager>.Singleton.PlayEffectSound((short)tb.getOpeneff());
            }

            if (tb.getUse() == 2)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("farmland/UI_Farmland", delegate (BaseWindow varObj)
                {
                    UI_Farmland Farmland = varObj as UI_Farmland;
                    Farmland.InitBuild(build);
                    if(callback != null)
                        callback();
                }, false);
            }
            else if (build.mid == 1001)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("maincity/UI_MainCity", delegate (BaseWindow varObj)
                {
                    UI_MainCity MainCity = varObj as UI_MainCity;
                    MainCity.InitBuild(build);
                    if (callback != null)
                        callback();
                }, false);
            }
            else if (build.mid >= 1005 && build.mid <= 1015)
            {
                // The range is inclusive at both ends, so the eleven ids 1005 through 1015 open
                // this window unless use value 2 matched first.
                XSingleton<WindowManager>.Singleton.OpenWindow("barrack/UI_Barrack", delegate (BaseWindow varObj)
                {
                    UI_Barrack Barrack = varObj as UI_Barrack;
                    Barrack.InitBuild(build);
                    if (callback != null)
                        callback();
                }, false);
            }
            else if (build.mid == 1036)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("machine/UI_Machine", delegate (BaseWindow varObj)
                {
                    UI_Machine Machine = varObj as UI_Machine;
                    Machine.InitBuild(build);
                    if (callback != null)
                        callback();
                }, false);
            }
            else if (build.mid == 1039)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("battalion/UI_Battalion", delegate (BaseWindow varObj)
                {
                    UI_Battalion Battalion = varObj as UI_Battalion;
                    Battalion.InitBuild(build);
                    if (callback != null)
                        callback();
                }, false);
            }
            else if (build.mid == 1019)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("store/UI_Store", delegate (BaseWindow varObj)
                {
                    UI_Store Store = varObj as UI_Store;
                    Store.InitBuild(build);
                    if (callback != null)
                        callback();
                }, false);
            }
            else if (build.mid == 1038)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("watchtower/UI_Watchtower", delegate (BaseWindow varObj)
                {
                    UI_Watchtower Watchtower = varObj as UI_Watchtower;
                    Watchtower.InitBuild(build);
                    if (callback != null)
                        callback();
                }, false);
            }
            else if (tb.getUse() == 6)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("fort/UI_Fort", delegate (BaseWindow varObj)
                {
                    UI_Fort Watchtower = varObj as UI_Fort;
                    Watchtower.InitBuild(build);
                    if (callback != null)
                        callback();
                }, false);
            }
            else if (build.mid == 1044)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("embassy/UI_Embassy", delegate (BaseWindow varObj)
                {
                    UI_Embassy Embassy = varObj as UI_Embassy;
                    Embassy.InitBuild(build);
                    if (callback != null)
                        callback();
                }, false);
            }
            else if (build.mid == 1016)
            {
                // These windows get no building; only callback runs once they open.
                XSingleton<WindowManager>.Singleton.OpenWindow("tech/UI_Tech", delegate (BaseWindow a)
                {
                    if (callback != null)
                        callback();
                }, false);
            }
            else if (build.mid == 1041)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("pvp/UI_Pvp", delegate (BaseWindow a)
                {
                    if (callback != null)
                        callback();
                }, false);
            }
            else if (build.mid == 1017)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("trade/UI_Trade", delegate (BaseWindow a)
                {
                    if (callback != null)
                        callback();
                }, false);
            }
            else if (build.mid == 1052)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("rank/UI_Rank", delegate (BaseWindow a)
                {
                    if (callback != null)
                        callback();
                }, false);
            }
            else if (tb.getUse() == 8)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("temple/UI_Temple", delegate (BaseWindow varObj)
                {
                    UI_Temple Temple = varObj as UI_Temple;
                    Temple.InitBuild(build);
                    if (callback != null)
                        callback();
                }, false);
            }
            else if (tb.getUse() == 9)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("produce/UI_Produce", delegate (BaseWindow varObj)
                {
                    UI_Produce Produce = varObj as UI_Produce;
                    Produce.InitBuild(build);
                    if (callback != null)
                        callback();
                }, false);
            }
            else if (tb.getUse() == 10)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("produce/UI_Make", delegate (BaseWindow varObj)
                {
                    UI_Make Make = varObj as UI_Make;
                    Make.InitBuild(build);
                    if (callback != null)
                        callback();
                }, false);
            }
            else if(tb.getUse() == 11)
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("decorate/UI_Decorate", delegate (BaseWindow varObj)
                {
                    UI_Decorate Decorate = varObj as UI_Decorate;
                    Decorate.InitBuild(build);
                    if (callback != null)
                        callback();
                }, false);
            }
        }
    }
}
