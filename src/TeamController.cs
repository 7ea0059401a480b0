/*
 * Handles drag and drop of team units onto a small placement grid, driven by drag and finger
 * events from a TouchInputController on the same GameObject. A drag starts when the pointer's
 * raycast hits a collider carrying a TeamHeroObject, or when SetCurrentPlacementObject is called.
 * On the first drag update, the nine team tiles are coloured by whether the unit's Distance allows
 * them, and later updates move the unit along the teamMask surface. On finger-up, the drop cell is
 * resolved against placementGrid: the unit is placed, swapped, put back, swapped in for a bench
 * unit, or removed from the team, and the HeroInfo records and EventManager events are updated.
 * currentlyDraggedPickable is cleared by the drag-stop handler, but
 * currentlyDraggedPickableNotPlace is cleared only by the finger-up handler, which acts on it.
 */
using UnityEngine;
using System.Diagnostics;
using DG.Tweening;
using Gameplay;

public class TeamController : MonoBehaviour
{
    /// <summary>
    /// Layer mask for the drag-update raycast and for ComputeDragPositionWorld.
    /// GetClosestColliderAtScreenPoint casts without it, so selection can hit any collider.
    /// </summary>
    [SerializeField] private LayerMask teamMask; //为搬出地放标记蒙版

    /// <summary>
    /// Taken from BuildManager.Singleton.TeamGrid in Start. It converts world points to cells,
    /// classifies cells through Fits, and is the target of every Placement call here.
    /// </summary>
    private IPlacementGrid placementGrid;        //移动的物体放的 网格

    /// <summary>
    /// Last cell computed from the pointer. Drag updates write it, but finger-up recomputes it from
    /// Input.mousePosition before reading it, so the drop never uses the drag-update value.
    /// </summary>
    private IntVector2 gridPosition;

    /// <summary>
    /// Looked up on the same GameObject in Start. If it is missing, no handlers are subscribed and
    /// this controller does nothing.
    /// </summary>
    private TouchInputController touchInputController;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Component selectedCollider;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private TeamHeroObject currentlyDraggedPickable; //正在搬运中的物体
    /// <summary>
    /// Set together with currentlyDraggedPickable, but it outlives the drag. Finger-up reads it to
    /// decide the drop and sets it to null on every path that handles a unit.
    /// </summary>
    public TeamHeroObject currentlyDraggedPickableNotPlace { get; set; }   //需要放置的物体
    /// <summary>
    /// Its Cam provides every screen-to-ray conversion in this class.
    /// </summary>
    private TeamTouchCamera teamTouchCamera;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Vector3 draggedTransformOffset;
    /// <summary>
    /// True once the first drag update has drawn the tile highlights. Finger-up resets it, so the
    /// next drag draws them again.
    /// </summary>
    private bool isMove = false;

    #region 获取selectedCollider
    private Component SelectedCollider
    {
        get
        {
            return selectedCollider;
        }

        set
        {
            selectedCollider = value;
        }
    }
    #endregion

    #region 获取Transform
    private TeamHeroObject CurrentlyDraggedPickable
    {
        get
        {
            return currentlyDraggedPickable;
        }

        set
        {
            currentlyDraggedPickable = value;
        }
    }
    #endregion

    private Vector3 DraggedTransformOffset
    {
        get
        {
            return draggedTransformOffset;
        }

        set
        {
            draggedTransformOffset = value;
        }
    }
    /// <summary>
    /// Returns the dragged unit's PickableTransform, or null when no unit is dragged. The
    /// drag-update handler uses this as its test for an active drag.
    /// </summary>
    private Transform CurrentlyDraggedTransform
    {
        get
        {
            if (currentlyDraggedPickable != null)
            {
                return currentlyDraggedPickable.PickableTransform;
            }
            return null;
        }
    }

    /// <summary>
    /// The grid is fetched before the handlers are subscribed, because every handler reads
    /// placementGrid. OnDragStart is routed to InputControllerOnInputClick, so a drag, not a tap,
    /// is what selects a unit.
    /// </summary>
    public void Start()
    {
        placementGrid = BuildManager.Singleton.TeamGrid;

        teamTouchCamera = gameObject.GetComponent<TeamTouchCamera>();
        touchInputController = gameObject.GetComponent<TouchInputController>();

        if (touchInputController != null)
        {
            touchInputController.OnDragStart += InputControllerOnInputClick;
            touchInputController.OnFingerUp += InputControllerOnFingerUp;
            touchInputController.OnDragUpdate += InputControllerOnDragUpdate;
            touchInputController.OnDragStop += InputControllerOnDragStop;
        }
    }

    /// <summary>
    /// Removes exactly the four handlers added in Start, so the input controller stops calling into
    /// this component once it is destroyed.
    /// </summary>
    protected void OnDestroy()
    {
        if (touchInputController != null)
        {
            touchInputController.OnDragStart -= InputControllerOnInputClick;
            touchInputController.OnFingerUp -= InputControllerOnFingerUp;
            touchInputController.OnDragUpdate -= InputControllerOnDragUpdate;
            touchInputController.OnDragStop -= InputControllerOnDragStop;
        }
    }

    //输入点击事件
    private void InputControllerOnInputClick(Vector3 clickPos)
    {
        Component lastSelectedCollider = selectedCollider;
        // Unmasked raycast from the given screen point. This is null when nothing is hit.
        selectedCollider = GetClosestColliderAtScreenPoint(clickPos);

        if (selectedCollider != null && this.GetClosestColliderAtScreenPoint(clickPos) == selectedCollider)
        {
            // Only a hit collider that carries a TeamHeroObject starts a drag. Any other hit stays
            // in selectedCollider but leaves the drag fields unchanged.
            TeamHeroObject currentlyDraggedPickable = selectedCollider.GetComponent<TeamHeroObject>();
            if (currentlyDraggedPickable != null) //允许拖拽
            {
                // Both fields point at the same unit, so drag updates move it and finger-up
                // resolves it.
                this.currentlyDraggedPickable = currentlyDraggedPickable;
                this.currentlyDraggedPickableNotPlace = CurrentlyDraggedPickable;
                draggedTransformOffset = Vector3.zero;
                // Snaps the unit to the teamMask point under the pointer. If that masked ray hits
                // nothing, ComputeDragPositionWorld returns Vector3.zero and the unit is moved to
                // the world origin.
                Vector3 dragPositionWorld = ComputeDragPositionWorld(Input.mousePosition);
            this.currentlyDraggedPickable.PickableTransform.position = dragPositionWorld;
            }
        }
    }
    //点击到物体
    private Component GetClosestColliderAtScreenPoint(Vector3 screenPoint)
    {
        Component result = null;
        Ray ray3 = teamTouchCamera.Cam.ScreenPointToRay(screenPoint);
        RaycastHit raycastHit;
        if (Physics.Raycast(ray3, out raycastHit))
        {
            result = raycastHit.collider;
        }
        return result;
    }

    private void InputControllerOnFingerDown(Vector3 fingerDownPos)
    {
        currentlyDraggedPickable = null;

        if (selectedCollider != null && GetClosestColliderAtScreenPoint(fingerDownPos) == selectedCollider)
        {
            TeamHeroObject teamHeroObject = selectedCollider.GetComponent<TeamHeroObject>();
            if (teamHeroObject != null)
            {
                currentlyDraggedPickable = teamHeroObject;
                currentlyDraggedPickableNotPlace = currentlyDraggedPickable;
                draggedTransformOffset = Vector3.zero;
            }
        }
    }

    //输入点击结束
    private void InputControllerOnFingerUp()
    {
        //关闭提示框
        XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamTips", 0));
        //判断拖拽物体是否为空
        if (currentlyDraggedPickableNotPlace != null)
        {
            //物品下阵了  可以上阵了
            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamHero", new object[] { currentlyDraggedPickableNotPlace.ID, false }));

            // Clears the nine tile states drawn during the drag. TeamManager.Singleton.x[i] and
            // y[i] give the i-th team cell, for i from 0 to 8.
            isMove = false;
            for (int i = 0; i < 9; i++)
            {
                TeamGrid.teamTiles[TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]].SetTileState(PlacementTileState.Empty);
            }

            // The drop cell comes from the current Input.mousePosition through the masked raycast.
            // A miss gives Vector3.zero, which is then converted like any other point.
            IntVector2 placementSize = currentlyDraggedPickableNotPlace.PlacementSize;   //获取抬起时需要检测的位置
            Vector3 vector2 = ComputeDragPositionWorld(Input.mousePosition);//获取抬起时的位置
            gridPosition = placementGrid.WorldToGrid(vector2, placementSize);   //检测的位置根据抬起时的位置进行换算
            // The three cases below each handle one result from Fits. Any other result skips them
            // and only publishes the final UpdateTeamSolider.
            PlacementFitState fits = placementGrid.Fits(gridPosition, placementSize); //检测 网格 是否有物体

            // Dropped outside the grid. By default the unit leaves the team, unless one of the two
            // guards below puts it back.
            if (fits == PlacementFitState.OutOfBounds) //向界外放  不可放置
            {
                //怪人放回  与船长交换
                if (XSingleton<TeamHeroManager>.Singleton.NowTeamId == 6 && currentlyDraggedPickableNotPlace.Type == 7)
                {
                    // For team 6, a type 7 unit already on the grid is put back instead of removed
                    // when InTeamHeroNum is 1.
                    if (currentlyDraggedPickableNotPlace.GridPosition.x != -1 || currentlyDraggedPickableNotPlace.GridPosition.y != -1)
                    {
                        if (XSingleton<TeamHeroManager>.Singleton.InTeamHeroNum == 1)
                        {
                            CodeHelper.SimpleTips(110925);
                            // Moving the unit to a far point and then calling Placement on its
                            // stored cell is the put-back sequence used throughout this method.
                            currentlyDraggedPickableNotPlace.Move(Vector3.one * 10000, false);
                            currentlyDraggedPickableNotPlace.Placement(placementGrid, currentlyDraggedPickableNotPlace.GridPosition);
                            currentlyDraggedPickableNotPlace = null;
                            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamSolider"));//更改 英雄人数
                            return;
                        }
                    }
                }

                //当前队伍模块裂了
                if (XSingleton<TeamManager>.Singleton.GetTeamState(XSingleton<TeamHeroManager>.Singleton.NowTeamId) > 1)
                {
                    CodeHelper.SimpleTips(101535);
                    currentlyDraggedPickableNotPlace.Move(Vector3.one * 10000, false);
                    currentlyDraggedPickableNotPlace.Placement(placementGrid, currentlyDraggedPickableNotPlace.GridPosition);
                    currentlyDraggedPickableNotPlace = null;
                    XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamSolider"));//更改 英雄人数
                    return;
                }

                //物品不是从待选位置拖过来的  就把原位置英雄数据删除
                if (currentlyDraggedPickableNotPlace.GridPosition.x != -1 || currentlyDraggedPickableNotPlace.GridPosition.y != -1)
                {
                    HeroInfo heroInfo = XSingleton<TeamHeroManager>.Singleton.GetHeroInfoById(currentlyDraggedPickableNotPlace.ID);
                    heroInfo.gridPosition = new IntVector2(-1, -1);
                }

                // The ID is published with true before the object is destroyed and the field is
                // cleared, so the ID is still readable at that point.
                XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamHero", new object[] { currentlyDraggedPickableNotPlace.ID, true }));//更改 英雄人数
                currentlyDraggedPickableNotPlace.CancelPlacement();   //放置后 显示 模型上死亡材质
                Destroy(currentlyDraggedPickableNotPlace.gameObject);   //删除模型
                currentlyDraggedPickableNotPlace = null;
            }
            else if (fits == PlacementFitState.Overlaps) //当前网格有英雄  （在网格里换人）
            {

                // Overlaps: the cell is occupied. heroInfo1 is the occupant and heroInfo2 is the
                // dragged unit. If no HeroInfo is found at the cell, this branch changes nothing.
                HeroInfo heroInfo1 = XSingleton<TeamHeroManager>.Singleton.GetHeroInfoByGridPos(gridPosition);
                if (heroInfo1 != null)
                {
                    HeroInfo heroInfo2 = XSingleton<TeamHeroManager>.Singleton.GetHeroInfoById(currentlyDraggedPickableNotPlace.ID);

                    // Here the dragged unit came from the grid, so the two units swap cells.
                    if (heroInfo2.gridPosition.x != -1 || heroInfo2.gridPosition.y != -1)  //从网格内拖到有人的位置  与其交换
                    {
                        // Dropping a unit on its own cell matches its own HeroInfo, and the unit
                        // is then put back on that cell.
                        if (heroInfo1.id != heroInfo2.id)  //判断是否是拖拽自己
                        {
                            var originalGrid1 = heroInfo2.gridPosition;   //拖拽的英雄 原始位置
                            var originalGrid2 = heroInfo1.gridPosition;   //被替换的英雄原始位置

                            // The swap needs each unit's Distance to allow the other's cell.
                            // Example: an occupant with distance 1 only fits cells with x of 2, so
                            // it cannot swap with a unit from (1,0). In that case the dragged unit
                            // returns to originalGrid1 and the method returns.
                            if (!GetIsFits(heroInfo1.distance, heroInfo2.gridPosition.x, heroInfo2.gridPosition.y) || !GetIsFits(heroInfo2.distance, heroInfo1.gridPosition.x, heroInfo1.gridPosition.y))
                            {
                                heroInfo2.instance.Move(Vector3.one * 10000, false);
                                heroInfo2.instance.Placement(placementGrid, originalGrid1);
                                currentlyDraggedPickableNotPlace = null;
                                XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamSolider"));//更改 英雄人数
                                return;
                            }

                            // Both placements are cancelled first. The occupant then goes to the
                            // dragged unit's old cell and the dragged unit to the occupant's cell,
                            // and each HeroInfo.gridPosition is updated to match.
                            currentlyDraggedPickableNotPlace.CancelPlacement();
                            heroInfo1.instance.CancelPlacement();

                            heroInfo1.instance.Move(Vector3.one * 10000, false);
                            heroInfo1.instance.Placement(placementGrid, originalGrid1);
                            heroInfo1.gridPosition = originalGrid1;


                            heroInfo2.instance.Move(Vector3.one * 10000, false);
                            heroInfo2.instance.Placement(placementGrid, originalGrid2);
                            heroInfo2.gridPosition = originalGrid2;
                            currentlyDraggedPickableNotPlace = null;
                        }
                        else
                        {
                            heroInfo2.instance.Move(Vector3.one * 10000, false);
                            heroInfo2.instance.Placement(placementGrid, heroInfo2.gridPosition);
                            currentlyDraggedPickableNotPlace = null;
                        }
                    }
                    else //从备选区拖出 到有人的位置 删除当前模型   适应弹出英雄不会让带带英雄弹没了
                    {
                        var originalGrid1 = heroInfo2.gridPosition;   //拖拽的英雄 原始位置
                        var originalGrid2 = heroInfo1.gridPosition;   //被替换的英雄原始位置

                        // A bench unit replaces the occupant only if its own Distance allows the
                        // target cell. Otherwise the bench unit is destroyed and reported as
                        // removed, and the occupant stays.
                        if (!GetIsFits(heroInfo2.distance, heroInfo1.gridPosition.x, heroInfo1.gridPosition.y))
                        {
                            //拖拽的英雄不满足距离要求  下阵
                            currentlyDraggedPickableNotPlace.CancelPlacement();   //放置后 显示 模型上死亡材质
                            Destroy(currentlyDraggedPickableNotPlace.gameObject);   //删除模型
                            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamHero", new object[] { currentlyDraggedPickableNotPlace.ID, true }));//更改 英雄人数
                            currentlyDraggedPickableNotPlace = null;
                            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamSolider"));//更改 英雄人数
                            return;
                        }

                        // The count limit blocks the replacement only when the occupant's type
                        // differs from the dragged unit's. Replacing a unit of the same type
                        // leaves that type's count unchanged, so it is allowed.
                        if (currentlyDraggedPickableNotPlace.Type == 7 && XSingleton<TeamHeroManager>.Singleton.InTeamHeroNum > XSingleton<TeamHeroManager>.Singleton.InTeamHeroMaxNum && currentlyDraggedPickableNotPlace.Type != heroInfo1.type)
                        {
                            currentlyDraggedPickableNotPlace.CancelPlacement();   //放置后 显示 模型上死亡材质
                            Destroy(currentlyDraggedPickableNotPlace.gameObject);   //删除模型
                            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamHero", new object[] { currentlyDraggedPickableNotPlace.ID, true }));//更改 英雄人数
                            currentlyDraggedPickableNotPlace = null;
                            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamSolider"));//更改 英雄人数
                            return;
                        }
                        // Same rule as above for type 5 units, using the machine counts instead of
                        // the hero counts.
                        if (currentlyDraggedPickableNotPlace.Type == 5 && XSingleton<TeamHeroManager>.Singleton.InTeamMachineNum > XSingleton<TeamHeroManager>.Singleton.InTeamMachineMaxNum && currentlyDraggedPickableNotPlace.Type != heroInfo1.type)
                        {
                            currentlyDraggedPickableNotPlace.CancelPlacement();   //放置后 显示 模型上死亡材质
                            Destroy(currentlyDraggedPickableNotPlace.gameObject);   //删除模型
                            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamHero", new object[] { currentlyDraggedPickableNotPlace.ID, true }));//更改 英雄人数
                            currentlyDraggedPickableNotPlace = null;
                            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamSolider"));//更改 英雄人数
                            return;
                        }

                        // The occupant is removed: its placement is cancelled, its HeroInfo is
                        // reset to (-1, -1), its object is destroyed, and UpdateTeamHero is
                        // published with its id and true.
                        heroInfo1.instance.CancelPlacement();
                        heroInfo1.gridPosition = new IntVector2(-1, -1);

                        Destroy(heroInfo1.instance.gameObject);   //删除模型


                        XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamHero", new object[] { heroInfo1.id, true }));//更改 英雄人数
                        //待机处理
                        InputControllerOnFingerUp();
                    }

                }

            }
            else if (fits == PlacementFitState.Fits) //当前网格没有英雄
            {
                // Fits: the cell is free and in bounds. Distance is checked first. Example: a
                // distance 2 unit dropped on (2,1) fails, so a grid unit is put back and a bench
                // unit is destroyed and reported as removed.
                if (!GetIsFits(currentlyDraggedPickableNotPlace.Distance, gridPosition.x, gridPosition.y))
                {
                    //判断区域是否满足距离要求  原本在网格上的英雄放回原位
                    if (currentlyDraggedPickableNotPlace.GridPosition.x != -1 || currentlyDraggedPickableNotPlace.GridPosition.y != -1)
                    {
                        currentlyDraggedPickableNotPlace.Move(Vector3.one * 10000, false);
                        currentlyDraggedPickableNotPlace.Placement(placementGrid, currentlyDraggedPickableNotPlace.GridPosition);
                        currentlyDraggedPickableNotPlace = null;
                        XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamSolider"));//更改 英雄人数
                        return;
                    }
                    currentlyDraggedPickableNotPlace.CancelPlacement();   //放置后 显示 模型上死亡材质
                    Destroy(currentlyDraggedPickableNotPlace.gameObject);   //删除模型
                    XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamHero", new object[] { currentlyDraggedPickableNotPlace.ID, true }));//更改 英雄人数
                    currentlyDraggedPickableNotPlace = null;
                    XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamSolider"));//更改 英雄人数
                    return;
                }
                // When the type 7 count is over its limit, only a unit coming from the bench (a
                // coordinate of -1) is rejected. Units moving within the grid do not change the
                // count.
                if (currentlyDraggedPickableNotPlace.Type == 7 && XSingleton<TeamHeroManager>.Singleton.InTeamHeroNum > XSingleton<TeamHeroManager>.Singleton.InTeamHeroMaxNum)
                {
                    if (currentlyDraggedPickableNotPlace.GridPosition.x == -1 || currentlyDraggedPickableNotPlace.GridPosition.y == -1)
                    {
                        currentlyDraggedPickableNotPlace.CancelPlacement();   //放置后 显示 模型上死亡材质
                        Destroy(currentlyDraggedPickableNotPlace.gameObject);   //删除模型
                        XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamHero", new object[] { currentlyDraggedPickableNotPlace.ID, true }));//更改 英雄人数
                        currentlyDraggedPickableNotPlace = null;
                        XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamSolider"));//更改 英雄人数
                        return;
                    }
                }
                else if (currentlyDraggedPickableNotPlace.Type == 5 && XSingleton<TeamHeroManager>.Singleton.InTeamMachineNum > XSingleton<TeamHeroManager>.Singleton.InTeamMachineMaxNum)
                {
                    if (currentlyDraggedPickableNotPlace.GridPosition.x == -1 || currentlyDraggedPickableNotPlace.GridPosition.y == -1)
                    {
                        currentlyDraggedPickableNotPlace.CancelPlacement();   //放置后 显示 模型上死亡材质
                        Destroy(currentlyDraggedPickableNotPlace.gameObject);   //删除模型
                        XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamHero", new object[] { currentlyDraggedPickableNotPlace.ID, true }));//更改 英雄人数
                        currentlyDraggedPickableNotPlace = null;
                        XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamSolider"));//更改 英雄人数
                        return;
                    }
                }
                // A unit that was already on the grid is cancelled at its old cell before it is
                // placed on the new one.
                if (currentlyDraggedPickableNotPlace.GridPosition.x != -1 || currentlyDraggedPickableNotPlace.GridPosition.y != -1)
                {//物体在网格内移动  先取消原位置
                    currentlyDraggedPickableNotPlace.CancelPlacement();
                }

                // The dragged unit is placed. The HeroInfo's instance then gets the far Move and
                // Placement at the same cell, and its gridPosition is recorded so that later
                // GetHeroInfoByGridPos lookups find it there.
                currentlyDraggedPickableNotPlace.Placement(placementGrid, gridPosition);
                HeroInfo heroInfoById = XSingleton<TeamHeroManager>.Singleton.GetHeroInfoById(currentlyDraggedPickableNotPlace.ID);
                heroInfoById.instance.Move(Vector3.one * 10000, false);
                heroInfoById.instance.Placement(placementGrid, gridPosition);
                heroInfoById.gridPosition = gridPosition;
                currentlyDraggedPickableNotPlace = null;
                XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamSolider"));//更改 英雄人数
            }
        }
        // Published on every path that reaches the end, including finger-ups with no dragged unit.
        // The Fits path therefore publishes this event twice.
        XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamSolider"));//更改 英雄人数
    }

    //拖拽事件
    private void InputControllerOnDragUpdate(Vector3 dragPosStart, Vector3 dragPosCurrent, Vector3 correctionOffset)
    {
        // This runs only while a drag is active. The drag-stop handler nulls the field that this
        // property reads.
        if (CurrentlyDraggedTransform != null)
        {
            // The highlight setup runs once per drag. Type 7 units compare InTeamHeroNum with
            // InTeamHeroMaxNum, and every other type compares the machine counts. An exact match
            // selects maxNum.
            if (isMove == false)
            {
                isMove = true;
                if (currentlyDraggedPickable.Type == 7)   //队长
                {
                    if (XSingleton<TeamHeroManager>.Singleton.InTeamHeroNum == XSingleton<TeamHeroManager>.Singleton.InTeamHeroMaxNum) //已经上阵的英雄人数上限
                    {
                        maxNum();
                    }
                    else //还能上阵更多的人
                    {
                        notMaxNum();
                    }

                }
                else
                {
                    if (XSingleton<TeamHeroManager>.Singleton.InTeamMachineNum == XSingleton<TeamHeroManager>.Singleton.InTeamMachineMaxNum) //已经上阵的英雄人数上限
                    {
                        maxNum();
                    }
                    else //还能上阵更多的人
                    {
                        notMaxNum();
                    }
                }
                // Resets the soldier display on all nine tiles, also once per drag.
                for (int i = 0; i < 9; i++)
                {
                    TeamGrid.teamTiles[TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]].SetSolider(string.Empty, -1, false, false);
                }
            }

            Ray ray = teamTouchCamera.Cam.ScreenPointToRay(dragPosCurrent);
            RaycastHit raycastHit;
            // The fit test uses this unlimited masked hit. The position passed to Move comes from
            // ComputeDragPositionWorld, whose ray stops at 50 units, and gridPosition is
            // overwritten from that second point.
            if (Physics.Raycast(ray, out raycastHit, float.MaxValue, (int)teamMask))
            {
                IntVector2 placementSize = currentlyDraggedPickable.PlacementSize;
                gridPosition = placementGrid.WorldToGrid(raycastHit.point, placementSize);
                PlacementFitState fits = placementGrid.Fits(gridPosition, placementSize);
                bool hitTest = fits == PlacementFitState.Fits;
                Vector3 vector = ComputeDragPositionWorld(dragPosCurrent);
                gridPosition = placementGrid.WorldToGrid(vector, placementSize);

                // The second argument is true only when the cell under the pointer fits, and it is
                // false for overlapping or out-of-bounds cells.
                currentlyDraggedPickable.Move(vector, hitTest);


            }
            else
            {
                // The pointer is off the teamMask surface: the unit still follows the pointer,
                // with false as the fit flag.
                IntVector2 placementSize = currentlyDraggedPickable.PlacementSize;
                Vector3 vector2 = ComputeDragPositionWorld(dragPosCurrent);
                gridPosition = placementGrid.WorldToGrid(vector2, placementSize);
                currentlyDraggedPickable.Move(vector2, false);
            }
        }
    }

    #region 最大值

    /// <summary>
    /// Highlights the tiles when the unit's type is at its count limit. A cell outside the unit's
    /// Distance is always NotSuitable. For a unit from the grid, an allowed cell is Filled if it is
    /// empty or if its occupant could take the dragged unit's cell (the same rule finger-up uses
    /// for a swap). For a bench unit, only allowed cells holding a unit of the same type are
    /// Filled, because only those can be replaced.
    /// </summary>
    private void maxNum()
    {
        bool isIn = false;
        for (int i = 0; i < 9; i++)
        {
            if (GetIsFits(currentlyDraggedPickable.Distance, TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]))
            {
                if (currentlyDraggedPickable.GridPosition.x != -1 && currentlyDraggedPickable.GridPosition.y != -1)
                {
                    // The tip id depends on Distance 1, 2 or 3. Any other Distance leaves num at
                    // 0, the same value finger-up publishes. This publish repeats for every
                    // allowed cell.
                    int num = 0;
                    if (currentlyDraggedPickable.Distance == 1)
                    {
                        num = 100406;
                    }
                    else if (currentlyDraggedPickable.Distance == 2)
                    {
                        num = 100407;
                    }
                    else if (currentlyDraggedPickable.Distance == 3)
                    {
                        num = 100408;
                    }
                    XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamTips", num));//提示

                    HeroInfo heroInfoByGridPos = XSingleton<TeamHeroManager>.Singleton.GetHeroInfoByGridPos(new IntVector2(TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]));
                    if (heroInfoByGridPos != null)
                    {
                        if (GetIsFits(heroInfoByGridPos.distance, currentlyDraggedPickable.GridPosition.x, currentlyDraggedPickable.GridPosition.y))
                        {
                            TeamGrid.teamTiles[TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]].SetTileState(PlacementTileState.Filled);
                        }
                        else
                        {
                            TeamGrid.teamTiles[TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]].SetTileState(PlacementTileState.NotSuitable);
                        }
                    }
                    else
                    {
                        TeamGrid.teamTiles[TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]].SetTileState(PlacementTileState.Filled);
                    }
                }
                else
                {
                    HeroInfo heroInfoByGridPos = XSingleton<TeamHeroManager>.Singleton.GetHeroInfoByGridPos(new IntVector2(TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]));
                    if (heroInfoByGridPos != null && heroInfoByGridPos.type == currentlyDraggedPickable.Type)
                    {
                        TeamGrid.teamTiles[TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]].SetTileState(PlacementTileState.Filled);
                        isIn = true;
                    }
                    else
                    {
                        TeamGrid.teamTiles[TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]].SetTileState(PlacementTileState.NotSuitable);
                    }
                }
            }
            else
            {
                TeamGrid.teamTiles[TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]].SetTileState(PlacementTileState.NotSuitable);
            }
        }

        // After the loop, a bench unit gets the Distance tip if some same-type cell can be
        // replaced. Otherwise it gets a tip chosen by its type, 7 or 5, and other types get no
        // tip.
        if (currentlyDraggedPickable.GridPosition.x == -1 && currentlyDraggedPickable.GridPosition.y == -1)
        {
            if (isIn == true)
            {
                int num = 0;
                if (currentlyDraggedPickable.Distance == 1)
                {
                    num = 100406;
                }
                else if (currentlyDraggedPickable.Distance == 2)
                {
                    num = 100407;
                }
                else if (currentlyDraggedPickable.Distance == 3)
                {
                    num = 100408;
                }
                XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamTips", num));//提示
            }
            else if (currentlyDraggedPickable.Type == 7)
            {
                XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamTips", 100410));//提示
            }
            else if (currentlyDraggedPickable.Type == 5)
            {
                XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamTips", 100411));//提示
            }
        }

    }

    #endregion

    #region 非最大值
    /// <summary>
    /// Highlights the tiles when there is still room for the type. The Distance tip is published
    /// once. For a unit from the grid, allowed cells follow the same swap rule as maxNum. For a
    /// bench unit, every allowed cell is Filled, whatever occupies it.
    /// </summary>
    private void notMaxNum()
    {
        int num = 0;
        if (currentlyDraggedPickable.Distance == 1)
        {
            num = 100406;
        }
        else if (currentlyDraggedPickable.Distance == 2)
        {
            num = 100407;
        }
        else if (currentlyDraggedPickable.Distance == 3)
        {
            num = 100408;
        }
        XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTeamTips", num));//提示

        for (int i = 0; i < 9; i++)
        {

            if (GetIsFits(currentlyDraggedPickable.Distance, TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]))
            {
                if (currentlyDraggedPickable.GridPosition.x != -1 && currentlyDraggedPickable.GridPosition.y != -1)
                {
                    HeroInfo heroInfoByGridPos = XSingleton<TeamHeroManager>.Singleton.GetHeroInfoByGridPos(new IntVector2(TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]));
                    if (heroInfoByGridPos != null)
                    {
                        if (GetIsFits(heroInfoByGridPos.distance, currentlyDraggedPickable.GridPosition.x, currentlyDraggedPickable.GridPosition.y))
                        {
                            TeamGrid.teamTiles[TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]].SetTileState(PlacementTileState.Filled);
                        }
                        else
                        {
                            TeamGrid.teamTiles[TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]].SetTileState(PlacementTileState.NotSuitable);
                        }
                    }
                    else
                    {
                        TeamGrid.teamTiles[TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]].SetTileState(PlacementTileState.Filled);
                    }
                }
                else
                {
                    TeamGrid.teamTiles[TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]].SetTileState(PlacementTileState.Filled);
                }
            }
            else
            {
                TeamGrid.teamTiles[TeamManager.Singleton.x[i], TeamManager.Singleton.y[i]].SetTileState(PlacementTileState.NotSuitable);
            }
        }
    }
    #endregion

    #region 获取距离是否满足
    /// <summary>
    /// Maps a Distance value to the cells it may use, with y from 0 to 2 in every case: 1 allows x
    /// of 2, 2 allows x of 1, and 3 allows x of 0 or 1. Any other distance returns false for every
    /// cell. Example: (3, 1, 2) is true and (3, 2, 0) is false.
    /// </summary>
    private bool GetIsFits(int distance, int x, int y)
    {
        if (distance == 1)
        {
            if ((x == 2 && y == 0) || (x == 2 && y == 1) || (x == 2 && y == 2))
            {
                return true;
            }
        }
        else if (distance == 2)
        {
            if ((x == 1 && y == 0) || (x == 1 && y == 1) || (x == 1 && y == 2))
            {
                return true;
            }
        }
        else if (distance == 3)
        {
            if ((x == 0 && y == 0) || (x == 0 && y == 1) || (x == 0 && y == 2) || (x == 1 && y == 0) || (x == 1 && y == 1) || (x == 1 && y == 2))
            {
                return true;
            }
        }

        return false;
    }
    #endregion



    //拖拽停止
    private void InputControllerOnDragStop(Vector3 dragStopPos, Vector3 dragFinalMomentum)
    {
        // Ends movement only. currentlyDraggedPickableNotPlace is kept so that finger-up can still
        // resolve the drop.
        currentlyDraggedPickable = null;
    }


    /// <summary>
    /// Starts a drag from outside, such as a bench unit. With isClick set, only the offset and
    /// collider are refreshed, from the given unit. A call is ignored while another
    /// drag is active.
    /// </summary>
    public void SetCurrentPlacementObject(HeroInfo heroinfo, bool isClick)
    {
        // A HeroInfo without an instance cannot be dragged, so it is ignored.
        if (heroinfo.instance == null)
        {
            return;
        }

        if (currentlyDraggedPickable == null)
        {
            if (!isClick)
            {
                // Sets both fields, so the following drag updates move this unit and finger-up
                // places or removes it.
                currentlyDraggedPickable = heroinfo.instance;
                currentlyDraggedPickableNotPlace = CurrentlyDraggedPickable;
            }
            draggedTransformOffset = Vector3.zero;
            // The collider is taken from the given unit, which is not null here.
            selectedCollider = heroinfo.instance.SelectedCollider;
        }
    }

    //获取抬起时物体的世界坐标
    private Vector3 ComputeDragPositionWorld(Vector3 dragPositionScreen)
    {
        // Casts the masked ray with a maximum range of 50. It returns Vector3.zero on a miss, and
        // callers use that value as is.
        Vector3 result = Vector3.zero;
        Ray ray = teamTouchCamera.Cam.ScreenPointToRay(dragPositionScreen);
        RaycastHit raycastHit;

        if (Physics.Raycast(ray, out raycastHit, 50, (int)teamMask))
        {
            result = raycastHit.point;
        }
        return result;
    }

    public enum SelectionAction
    {
        Select = 0,
        Deselect = 1,
    }
}
