/*
 * Shows a world-map overview whose markers are the player's own city, the map cities, the union
 * members and the saved favourites, and moves the real map camera to a clicked spot. Init finds
 * the child objects and computes the tile size, then InitGrid builds the markers and the wpos
 * lists and picks the starting filter. Positions pass through three spaces: map coordinates
 * 0–1000, a 50×50 isometric grid, and pixels inside the wmap content. Tick eases wmap toward
 * toMoveTarPos. The union list is filled later by the "SUnionMemberPos" event. curSelPosType is
 * static, so the chosen filter survives between openings until DestoryModel resets it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Org.Star.Io.Protobuf;
using Google.Protobuf.Collections;
using UnityEngine.EventSystems;
using WorldMap;
using SyvaTro;

public class UI_WorldMapInfo : BaseActivity
{
    /// <summary>
    /// GridToPixel(0,0) returns exactly this point, and y falls as gx+gy grows, so grid (50,50)
    /// lands at y = 3081.79 − 2923.59 ≈ 158.2.
    /// </summary>
    private static Vector2 OFFSET_POS = new Vector2(1620.0f, 3081.79f);                                   //地图网格原点
    
    /// <summary>
    /// Number of tiles per grid side; because map coordinates span 0–1000, each tile covers 1000 /
    /// 50 = 20 map units.
    /// </summary>
    private static int WH = 50;
    /// <summary>
    /// Compared against a squared distance, so markers within 50 map units of a click are
    /// candidates for snapping.
    /// </summary>
    private static int SEARCH_DIS = 2500;
    private static Vector2 GRID_WH = new Vector2(2923.5938f, 2923.5938f);
    /// <summary>
    /// Full tile size in pixels, filled in Init as GRID_WH / WH, so 2923.5938 / 50 ≈ 58.47; the
    /// half size ≈ 29.24 is the isometric step.
    /// </summary>
    private Vector2 TileWH = new Vector2(0, 0);
    private Vector2 TileWHHalf = new Vector2(0, 0);

    /// <summary>
    /// The scroll limits in MoveMapToPos use this size; the grid's centre pixel (≈1620, ≈1620) sits
    /// at its middle.
    /// </summary>
    private static Rect MAP_BG_WH = new Rect(0, 0, 3240, 3240);                                            //地图背景大小
    //点击框筛选框坐标
    private static float[] posxboxArr = new float[] { -406, -129, 143, 399 };                               //点击框筛选框坐标

    /// <summary>
    /// Static, so it keeps the last choice when the window is reopened; InitGrid falls back to My
    /// if that type has no list this time.
    /// </summary>
    private static WorldMapPosType curSelPosType = WorldMapPosType.My;                                        //选择的类型

    /// <summary>
    /// Only when true does InitGrid fill drawGrids with the four corners of each tile.
    /// </summary>
    private bool drawGrid = false;

    private GameObject m_closeBtn;
    private GameObject m_cityBtn;
    private RectTransform wmap;                        //世界地图
    private DragListener dragListener;
    private GameObject myctiy;
    private GameObject favorite;
    private GameObject polis;
    private GameObject union;
    private GameObject unionhead;       
    //筛选框
    private RectTransform selbg;
    private GameObject[] posBtnArr = new GameObject[4];

    private Vector2 selbgPos;                                                             //筛选框本想

    /// <summary>
    /// Stays null until the first union event arrives; UnionIsHeader returns false until then.
    /// </summary>
    private WorldMapPos unionHeaderPos;
    private Vector2[] grids = new Vector2[WH * WH];
    private Vector3[] drawGrids = new Vector3[WH * WH * 4];

    /// <summary>
    /// Tick does nothing before Enter sets this, so no easing runs while Init is still building
    /// markers.
    /// </summary>
    private bool initedComplete = false;               //k初始化完成状态
    
    private List<GameObject> unionList = new List<GameObject>();
    private List<GameObject> politList = new List<GameObject>();
    private List<GameObject> favoriteList = new List<GameObject>();

    private bool IsDrag = false;                      //是否正在拖拽

    /// <summary>
    /// (-100000, -100000) means "no move pending"; Tick checks only x against the sentinel, and
    /// StopToMoveMap writes it back.
    /// </summary>
    private Vector2 toMoveTarPos = new Vector2(-100000, -100000);          //地图移动的目标位置
    private Vector2 toTempMovePos = Vector2.zero;                          //地图移动的临时位置
    /// <summary>
    /// Fraction of the remaining gap covered per Tick, so the motion slows as it nears the target.
    /// </summary>
    private float TO_MOVE_SPEED = 0.2f;

    
    //点击类型所对应的坐标
    private Dictionary<WorldMapPosType, List<WorldMapPos>> wpos = new Dictionary<WorldMapPosType, List<WorldMapPos>>();

    public UI_WorldMapInfo()
    {
    }

    public override void Init()
    {
        base.Init();
        //转换成多分split是原本大小

        TileWH.x = GRID_WH.x / WH;
        TileWH.y = GRID_WH.y / WH;
        TileWHHalf.x = TileWH.x * 0.5f;
        TileWHHalf.y = TileWH.y * 0.5f;
        // Subscribed here and removed in OnDestroy; UnionMemberPos is what fills the Union list.
        XSingleton<EventManager>.Singleton.Subscrib("WorldMap", this.WorldMapClose);
        XSingleton<EventManager>.Singleton.Subscrib("SUnionMemberPos", this.UnionMemberPos);

        m_closeBtn = InterfaceHelper.FindChid(transform, "root/blackBtn");
        m_cityBtn = InterfaceHelper.FindChid(transform, "root/cityBtn");


        wmap = root.FindComponent<RectTransform>("ScrollView/Viewport/wmap");
     
        dragListener = wmap.GetComponent<DragListener>();
        var scrollRect = root.FindComponent<ScrollRect>("ScrollView");
        // The listener receives the ScrollRect so that dragging still scrolls the map while
        // begin/end drag are observed.
        dragListener.SetScrollRect(scrollRect);

        // These five objects are templates. InitGrid and UnionMemberPos clone them (unionhead and
        // myctiy are used directly), so the originals stay hidden.
        myctiy = wmap.Find("myctiy").gameObject;
        myctiy.SetActive(false);
        
        favorite = wmap.Find("favorite").gameObject;
        favorite.SetActive(false);
        
        polis = wmap.Find("polis").gameObject;
        polis.SetActive(false);
        
        union = wmap.Find("union").gameObject;
        union.SetActive(false);
        
        unionhead = wmap.Find("unionhead").gameObject;
        unionhead.SetActive(false);
       
        // The children must be named Img0..Img3, because ClickPosImg parses the digit from the
        // name.
        for (int i = 0; i < posBtnArr.Length; i++)
        {
            //显示筛选
            posBtnArr[i] = root.Find("posbox/Img" + i).gameObject;
        }
        selbg = root.FindComponent<RectTransform>("posbox/selbg");
        // Only x is changed later; the y of the selection frame stays as laid out.
        selbgPos = selbg.anchoredPosition;
        //初始化格子
        InitGrid();
        
        //添加按键
        AddEvent();
    }

    /* UI_WorldMapInfo相关函数 */
    public override void Enter()
    {
        base.Enter();
        
        // Called with false here and with true in CloseHandler, so the two calls bracket the
        // window's lifetime.
        CodeHelper.OpenOrCloseMap(false);
        initedComplete = true;
    }

    protected override void PostEnter()
    {
        base.PostEnter();
    }

    //增加按键相关函数
    private void AddEvent()
    {
        m_closeBtn.AddClickEvent(this.CloseHandler);
        m_cityBtn.AddClickEvent(this.CityBtnHandler);
        dragListener.AddBeginDrag(OnDragMapBegin);
        dragListener.AddEndDrag(OnDragMapEnd);
        dragListener.gameObject.AddClickEvent(OnDragMapClick);

        //筛选事件
        for (int i = 0; i < posBtnArr.Length; i++)
        {
            // Every filter button shares one handler; the pressed object's name tells them apart.
            posBtnArr[i].AddClickEvent(ClickPosImg);
        }
    }

    //关闭按键相关函数
    void RemoveEvent()
    {
       
        // Each reference is checked first because OnDestroy may run after the objects are gone, or
        // after ClearThings has set posBtnArr to null.
        if (m_closeBtn)
        {
            m_closeBtn.removeClickEvent(this.CloseHandler);
        }
        if (m_cityBtn)
        {
            m_cityBtn.removeClickEvent(this.CityBtnHandler);
        }
       
        if (dragListener)
        {
            dragListener.RemveBeginDrag();
        }
        if (dragListener)
        {
            dragListener.RemoveEndDrag();
        }
        if (dragListener)
        {
            dragListener.gameObject.removeClickEvent(OnDragMapClick);
        }
        if (posBtnArr != null)
        {
            for (int i = 0; i < posBtnArr.Length; i++)
            {
                if (posBtnArr[i])
                {
                    posBtnArr[i].removeClickEvent(ClickPosImg);
                }
            }
        }
    }

    /// <summary>
    /// 点击筛选
    /// </summary>
    /// <param name="evt">Evt.</param>
    void ClickPosImg(BaseEventData evt)
    {
        PointerEventData use = (PointerEventData)evt;
        // For a press on "Img2", "Img" is removed and 2 is parsed, so the button's name decides
        // the filter.
        SetCurSelectPosType(int.Parse(use.pointerPress.name.Replace("Img", string.Empty)));
    }

    /// <summary>
    /// 设置当前选择的位置类型
    /// </summary>
    /// <param name="index">Index.</param>
    void SetCurSelectPosType(int index)
    {
        var type = (WorldMapPosType)index;
        // Pressing the already selected button does nothing, so it neither re-centres the map nor
        // repeats a tip.
        if (!curSelPosType.Equals(type))
        {
            curSelPosType = type;
            ResetSelectPosType();
        }
    }

    /// <summary>
    /// 重新选择
    /// </summary>
    void ResetSelectPosType()
    {
        // Favorite and Union may have no list yet. In that case only a tip appears, and the old
        // markers and frame stay as they were.
        if (wpos.ContainsKey(curSelPosType))
        {
            SetSelectPosType();
        }
        else
        {
            if (curSelPosType.Equals(WorldMapPosType.Favorite))
            {
                CodeHelper.SimpleTips(50906);
            }
            else if (curSelPosType.Equals(WorldMapPosType.Union))
            {
                CodeHelper.SimpleTips(104256);
            }
        }
    }

    /// <summary>
    /// 设置选择位置类型
    /// </summary>
    void SetSelectPosType()
    {

        // Everything is hidden first so that exactly one filter's markers remain visible.
        ShowUnionHeaderIcon(false);
        ShowCityIcon(false);
        ShowArrIcon(false, politList);
        ShowArrIcon(false, unionList);
        ShowArrIcon(false, favoriteList);

        if (curSelPosType.Equals(WorldMapPosType.My))
        {
            ShowCityIcon(true);
        }
        else if (curSelPosType.Equals(WorldMapPosType.Polis))
        {
            ShowArrIcon(true, politList);
        }
        else if (curSelPosType.Equals(WorldMapPosType.Union))
        {
            ShowArrIcon(true, unionList);
        }
        else if (curSelPosType.Equals(WorldMapPosType.Favorite))
        {
            ShowArrIcon(true, favoriteList);
        }

        //设置筛选框位置
        selbgPos.x = posxboxArr[(int)curSelPosType];
        selbg.anchoredPosition = selbgPos;
        // Runs after the markers are shown; it only sets a target, and Tick performs the motion.
        MoveMapToPos();
    }

    /// <summary>
    /// 大地图滚动到对应的坐标重
    /// </summary>
    void MoveMapToPos()
    {
        // My and Polis centre on their first entry, Union on the leader's position, and Favorite
        // on the last saved entry.
        var a = wpos[curSelPosType];
        var tarp = a[0];                   //默认载入第一个点

        //请求返回本联盟成员位置
        if (curSelPosType.Equals(WorldMapPosType.Union))
        {
            tarp = unionHeaderPos;
        }
        else if (curSelPosType.Equals(WorldMapPosType.Favorite))
        {
            tarp = a[a.Count - 1];
        }

        // With the own city at map (500,500), the grid point is (25,25) and the pixel is about
        // (1620, 1620).
        toMoveTarPos = ConvertMapPosToMapPixel(tarp.x, tarp.y);
        // The UI is laid out for a canvas 1080 units high, so screen width is divided by
        // height/1080 to get canvas width. On 1920x1080 the factor is 1 and the view centre is
        // (960, 540).
        float cofsyms = Screen.height / 1080f;
        float oldpx = Screen.width / cofsyms * 0.5f;
        float oldpy = 1080 * 0.5f;
        // wmap is shifted opposite to the target so that the target pixel lands at the view
        // centre. On 1920×1080, (1620,1620) becomes (−660, −1080).
        toMoveTarPos.x = -(toMoveTarPos.x - oldpx);
        toMoveTarPos.y = -(toMoveTarPos.y - oldpy);

        // The map can move left at most until its right edge meets the screen. On 1920 wide, minx
        // = −(3240 − 1920) = −1320 and miny = −2160; positive values would expose space beyond the
        // left or bottom edge.
        var minx = -(MAP_BG_WH.width - Screen.width / cofsyms);
        var miny = -(MAP_BG_WH.height - 1080);
        //分别要设置x,y到边界要满足的位置
        if (toMoveTarPos.x > 0)
        {
            toMoveTarPos.x = 0;
        }
        if (toMoveTarPos.y > 0)
        {
            toMoveTarPos.y = 0;
        }
        if (toMoveTarPos.x < minx)
        {
            toMoveTarPos.x = minx;
        }
        if (toMoveTarPos.y < miny)
        {
            toMoveTarPos.y = miny;
        }
    }

    /* Update相关函数 */
    public override void Tick(float deltaTime)
    {
        if (initedComplete && toMoveTarPos.x != -100000)
        {
            // The current position is read fresh on each tick, so a drag between ticks is picked
            // up rather than overwritten by a stale value.
            toTempMovePos = wmap.anchoredPosition;

            // Each tick closes 20% of the remaining gap: from 0 toward −660 it moves to −132, then
            // to about −237.6, and so on.
            toTempMovePos.x += (toMoveTarPos.x - toTempMovePos.x) * TO_MOVE_SPEED;
            toTempMovePos.y += (toMoveTarPos.y - toTempMovePos.y) * TO_MOVE_SPEED;
            // Without this snap the easing would only ever approach the target; within 16 units it
            // lands exactly and stops.
            if (Vector2.Distance(toTempMovePos, toMoveTarPos) < 16f)
            {                                                                      
                //如果靠近就直接等于目标
                toTempMovePos.x = toMoveTarPos.x;
                toTempMovePos.y = toMoveTarPos.y;
                wmap.anchoredPosition = toTempMovePos;
                StopToMoveMap();
            }
            else
            {
                wmap.anchoredPosition = toTempMovePos;
            }
        }
    }

    /// <summary>
    /// 停止移动，将就地图不滚动
    /// </summary>
    void StopToMoveMap()
    {
        toMoveTarPos.Set(-100000, -100000);
    }

    //大地图点击类型相关函数
    void ShowCityIcon(bool show)
    {
        myctiy.SetActive(show);
    }
    /// <summary>
    /// 显示联盟名字
    /// </summary>
    /// <param name="show">If set to <c>true</c> show.</param>
    void ShowUnionHeaderIcon(bool show)
    {
        unionhead.SetActive(show);
    }

    /// <summary>
    /// 置顶显示联盟名字，防止被第二联盟成员挡住
    /// </summary>
    void TopShowHeaderIcon()
    {
        // Drawn last among its siblings, so it renders above member markers that overlap it.
        unionhead.transform.SetAsLastSibling();
    }

    /// <summary>
    /// 显示群点类型
    /// </summary>
    /// <param name="show">If set to <c>true</c> show.</param>
    /// <param name="list">List.</param>
    void ShowArrIcon(bool show, List<GameObject> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            list[i].SetActive(show);
        }
    }

    /// <summary>
    /// The clicked map coordinate is replaced, in place, by the nearest marker of the current
    /// filter within 50 units; otherwise it is left as is.
    /// </summary>
    void FilterSelectPos(ref float mx, ref float my)
    {
        if (curSelPosType.Equals(WorldMapPosType.My))
        {
            //我的城市
            var pr = wpos[WorldMapPosType.My][0];
            // For My there is only one candidate, so the distance is tested against the own city
            // directly.
            if (CaculatePosDistance(pr, ref mx, ref my) < SEARCH_DIS)
            {
                mx = pr.x;
                my = pr.y;
            }
        }
        else if (curSelPosType.Equals(WorldMapPosType.Polis))
        {
            if (wpos.ContainsKey(WorldMapPosType.Polis))
            {                //地图城市
                CaculatePosDistanceList(wpos[WorldMapPosType.Polis], ref mx, ref my);
            }
        }
        else if (curSelPosType.Equals(WorldMapPosType.Union))
        {                                                                            //联盟
            if (wpos.ContainsKey(WorldMapPosType.Union))
            {
                CaculatePosDistanceList(wpos[WorldMapPosType.Union], ref mx, ref my);
            }
        }
        else if (curSelPosType.Equals(WorldMapPosType.Favorite))
        {
            if (wpos.ContainsKey(WorldMapPosType.Favorite))
            {
                CaculatePosDistanceList(wpos[WorldMapPosType.Favorite], ref mx, ref my);
            }
        }
    }

    /// <summary>
    /// 计算获得的地图城市坐标
    /// </summary>
    /// <returns>The distance list.</returns>
    Vector2 CaculatePosDistanceList(List<WorldMapPos> list, ref float tx, ref float ty)
    {
        // Starts as the clicked point, so if no marker is within range the caller's coordinates
        // come back unchanged.
        Vector2 tempv2 = new Vector2(tx, ty);
        float s = float.MaxValue;
        float dis;
        for (int i = 0; i < list.Count; i++)
        {
            dis = CaculatePosDistance(list[i], ref tx, ref ty);
            // The distance is squared, so a marker 30 units away (900) qualifies and one 60 units
            // away (3600) does not.
            if (dis < SEARCH_DIS)
            {                                                        //距离小于2500
                if (dis < s)
                {
                    s = dis;
                    tempv2.Set(list[i].x, list[i].y);
                }
            }
        }

        // The snap is logged only when both coordinates differ; a snap that moves along one axis
        // only is not logged.
        if (tx != tempv2.x && ty != tempv2.y)
        {

            Util.Log("吸附到坐标： " + tempv2.x + "/" + tempv2.y);
        }
        tx = tempv2.x;
        ty = tempv2.y;
        return tempv2;
    }

    float CaculatePosDistance(WorldMapPos p0, ref float tx, ref float ty)
    {
        // The square root is skipped; ordering by squared distance gives the same nearest point.
        return Mathf.Pow(tx - p0.x, 2) + Mathf.Pow(ty - p0.y, 2);                     //用点和 平方的和 来比较
    }

    private void OnDragMapBegin(PointerEventData evt)
    {
        IsDrag = true;
        // Cancels any pending ease so Tick doesn't pull the map back while the user drags it.
        StopToMoveMap();
    }

    private void OnDragMapEnd(PointerEventData evt)
    {
        IsDrag = false;
    }

    private void OnDragMapClick(BaseEventData evt)
    {
        // A pointer release that ends a drag would also produce a click, so it is ignored while
        // IsDrag is still set.
        if (!IsDrag)
        {
            ClickWMap((PointerEventData)evt);
        }
    }

    private void ClickWMap(BaseEventData evt)
    {
        var pos = ((PointerEventData)evt).position;
        // Screen pixels are scaled to canvas units as in MoveMapToPos. Subtracting wmap's offset
        // gives the pixel inside the map content, e.g. a centre click on 1920×1080 with wmap at
        // (−660,−1080) gives (1620, 1620).
        var rwh = Screen.height / 1080f;
        var tarx = pos.x / rwh - wmap.anchoredPosition.x;

        var tary = pos.y / rwh - wmap.anchoredPosition.y;
        var gp = this.PixelToGrid(tarx, tary);
        // Negative grid values are clamped to 0; values beyond 50 are not clamped here, and the
        // range check below rejects them instead.
        if (gp.x < 0)
        {
            gp.x = 0;
        }
        if (gp.y < 0)
        {
            gp.y = 0;
        }
        var mp = this.ConvertGridToMapPos(gp.x, gp.y);
        var mx = mp.x;
        var my = mp.y;
        FilterSelectPos(ref mx, ref my);
        // Truncating to int means 499.9 becomes 499; only coordinates 0–999 on both axes move the
        // main map and close this window.
        var cx = (int)mx;
        var cy = (int)my;
        Util.Log("转换地图坐标： " + cx + "/" + cy);


        if (cx >= 0 && cy >= 0 && cx < 1000 && cy < 1000)
        {
            XSingleton<WorldMap.MapManager>.Singleton.MoveTarHandler(cx, cy, null, true);

            this.CloseHandler(null);
        }

    }
    private Vector2 PixelToGrid(Vector2 px)
    {
        return PixelToGrid(px.x, px.y);
    }

    private Vector2 PixelToGrid(float x, float y)
    {

        // This is the exact inverse of GridToPixel: feeding it GridToPixel(3,7) returns (3,7),
        // because the half-tile factors cancel the full-tile division.
        var gx = (x - OFFSET_POS.x) / TileWH.x - (y - OFFSET_POS.y) / TileWH.y;
        var gy = -((y - OFFSET_POS.y) / TileWH.y + (x - OFFSET_POS.x) / TileWH.x);
        return new Vector2(gx, gy);
    }

    private Vector2 GridToPixel(Vector2 gp)
    {
        return GridToPixel(gp.x, gp.y);
    }

    private Vector2 GridToPixel(float gx, float gy)
    {

        var x = OFFSET_POS.x + (gx - gy) * TileWHHalf.x;
        var y = OFFSET_POS.y - (gx + gy) * TileWHHalf.y;
        return new Vector2(x, y);
    }
    //格子到地图坐标
    private Vector2 ConvertMapPosToGrid(float mx, float my)
    {
        // per is integer 20, but mx is a float so the division is fractional. Map (500,500) gives
        // grid (25, 50 − 25 = 25); the y axis is flipped.
        int per = 1000 / WH;
        var gx = mx / per;
        var gy = my / per;
        gy = WH - gy;
        return new Vector2(gx, gy);
    }

    private Vector2 ConvertGridToMapPos(float gx, float gy)
    {

        float mx = gx;
        // Reverses ConvertMapPosToGrid, so grid (25,25) returns map (500,500).
        float my = WH - gy;
        //转换屏幕缩放大小为地图大小
        mx *= 1000 / WH;
        my *= 1000 / WH;
        return new Vector2(mx, my);
    }

    /// <summary>
    /// 保证是需要设置UI的屏幕坐标，比如UI_worldmap里面的组件
    /// </summary>
    /// <returns>The map pos to map pixel.</returns>
    /// <param name="mx">Mx.</param>
    /// <param name="my">My.</param>
    private Vector2 ConvertMapPosToMapPixel(float mx, float my)
    {
        var v2 = ConvertMapPosToGrid(mx, my);
        var v3 = GridToPixel(v2);
        return v3;
    }

    private void InitGrid()
    {
        //设置地图网格
        Vector2 temt;
        int idx = 0;
        // grids is filled row by row: index = j × 50 + i.
        for (int j = 0; j < WH; j++)
        {
            for (int i = 0; i < WH; i++)
            {
                temt = GridToPixel(i, j);                              //通过格子数据x/y获得UiRect屏幕坐标
                grids[idx] = temt;

                //绘制
                if (drawGrid)
                {
                    // Corners are listed clockwise from the top point: top, right, bottom, left of
                    // the isometric diamond.
                    drawGrids[idx * 4] = new Vector3(temt.x, temt.y, 0);                        //微微上偏移
                    drawGrids[idx * 4 + 1] = new Vector3(temt.x + TileWHHalf.x, temt.y - TileWHHalf.y, 0);
                    drawGrids[idx * 4 + 2] = new Vector3(temt.x, temt.y - TileWH.y, 0);
                    drawGrids[idx * 4 + 3] = new Vector3(temt.x - TileWHHalf.x, temt.y - TileWHHalf.y, 0);
                }

                idx++;
            }
        }

        //把坐标添加入字典
        List<WorldMapPos> plist = new List<WorldMapPos>();
        // The same object is added to the list and then filled in; the list holds a reference, so
        // the values set afterwards are the ones stored.
        var storep = new WorldMapPos();
        plist.Add(storep);
        wpos.Add(WorldMapPosType.My, plist);
        storep.x = XSingleton<UI_MapModel>.Singleton.mapPosX;
        storep.y = XSingleton<UI_MapModel>.Singleton.mapPosY;
        (myctiy.transform as RectTransform).anchoredPosition = ConvertMapPosToMapPixel(storep.x, storep.y);

        myctiy.SetActive(false);

        plist = new List<WorldMapPos>();
        wpos.Add(WorldMapPosType.Polis, plist);

        GameObject cp = null;
        // Each clone is named by its index and starts hidden; SetSelectPosType shows them when
        // Polis is chosen.
        for (int i = 0; i < XSingleton<MapManager>.Singleton.m_dataMapCity.Count; i++)
        {
            WorldMapPos storep2 = new WorldMapPos();
            plist.Add(storep2);
            storep2.x = XSingleton<MapManager>.Singleton.m_dataMapCity[i].getX();
            storep2.y = XSingleton<MapManager>.Singleton.m_dataMapCity[i].getY();
            cp = GameObject.Instantiate(polis);
            cp.transform.SetParent(polis.transform.parent, false);

            (cp.transform as RectTransform).anchoredPosition = ConvertMapPosToMapPixel(storep2.x, storep2.y);
            cp.SetActive(false);
            cp.name = i.ToString();
            politList.Add(cp);
        }

        if (XSingleton<UnionManager>.Singleton.addunionInfo != null)
        {
            //自己联盟
            var unionid = XSingleton<UnionManager>.Singleton.addunionInfo.Unionid;
            if (unionid != null && unionid > 0)
            {
                // The union members are not placed here; their positions are handled by
                // UnionMemberPos when the "SUnionMemberPos" event arrives.
                XSingleton<UI_MapModel>.Singleton.SendGetUnion();  
            }
        }

        //加载收藏列表进行处理
        var wms = XSingleton<UI_MapModel>.Singleton.bigMapSave;              //加载本地数组

        if (wms.Count > 0)
        {
            //加载收藏标签点列表
            if (!wpos.ContainsKey(WorldMapPosType.Favorite))
            {
                plist = new List<WorldMapPos>();
                wpos.Add(WorldMapPosType.Favorite, plist);
            }
            else
            {
                plist = wpos[WorldMapPosType.Favorite];
            }

            cp = null;
            foreach (KeyValuePair<string, string> pair in wms)
            {
                // Keys are expected as "x_y", e.g. "120_340" gives (120, 340); a key without an
                // underscore or with non-numbers would throw here.
                string[] s2 = pair.Key.Split('_');
                var op = new WorldMapPos();
                op.x = int.Parse(s2[0]);
                op.y = int.Parse(s2[1]);
                plist.Add(op);

                //请求生成收藏点的数据
                cp = GameObject.Instantiate(favorite);
                cp.transform.SetParent(favorite.transform.parent, false);
             
                (cp.transform as RectTransform).anchoredPosition = ConvertMapPosToMapPixel(op.x, op.y);
             
                cp.SetActive(false);
                favoriteList.Add(cp);
            }
        }

        // The static selection may point at Favorite or Union from an earlier opening, when
        // neither list exists yet, so it falls back to My.
        if (!wpos.ContainsKey(curSelPosType))
        {
            curSelPosType = WorldMapPosType.My;
        }

        //初始点击跳到点击的点去  
        ResetSelectPosType();
    }

    private void UnionMemberPos(EventData ev)
    {
        // posBtnArr is nulled by ClearThings, so events arriving after the window has closed are
        // ignored.
        if (posBtnArr == null)
        {
            return;
        }
        if (!wpos.ContainsKey(WorldMapPosType.Union))
        {
            var pl = new List<WorldMapPos>();
            wpos.Add(WorldMapPosType.Union, pl);
        }
        List<WorldMapPos> plist = wpos[WorldMapPosType.Union];
        // Only the position list is reset here; unionList keeps the markers it already holds.
        plist.Clear();

        SUnionMemberPos unionallpos = (SUnionMemberPos)ev.data;
        //载入坐标

        string[] s2 = unionallpos.Leader.Split('_');
        if (unionHeaderPos == null)
        {
            unionHeaderPos = new WorldMapPos();
        }
        unionHeaderPos.x = int.Parse(s2[0]);
        unionHeaderPos.y = int.Parse(s2[1]);

        RepeatedField<string> memberpos = unionallpos.Member;
        WorldMapPos np;
        GameObject cp = null;
        foreach (string s in memberpos)
        {

            s2 = s.Split('_');
            np = new WorldMapPos();
            np.x = int.Parse(s2[0]);
            np.y = int.Parse(s2[1]);
            plist.Add(np);

            // A member at the leader's spot reuses the single unionhead marker, unless that spot
            // is also the own city, in which case it gets a normal clone.
            if (UnionIsHeader(np) && !UnionIsMy(np))
            {
                cp = unionhead;
            }
            else
            {
                cp = GameObject.Instantiate(union);
                cp.transform.SetParent(union.transform.parent, false);
            }
            (cp.transform as RectTransform).anchoredPosition = ConvertMapPosToMapPixel(np.x, np.y);
            
            
            cp.SetActive(false);
            cp.name = s.ToString();
            unionList.Add(cp);


        }

        // The own city is added only once, both to the marker list and to the Union positions, so
        // it shows and snaps with the union filter.
        if (unionList.IndexOf(myctiy) == -1)
        {
            unionList.Add(myctiy);
            var myp = wpos[WorldMapPosType.My][0];
            plist.Add(myp);                 //添加到自身联盟成员数据里面
        }

        TopShowHeaderIcon();
    }

    /// <summary>
    /// 检查点是否为联盟首领
    /// </summary>
    /// <returns><c>true</c> if this instance is header the specified tarp; otherwise, <c>false</c>.</returns>
    /// <param name="tarp">Tarp.</param>
    bool UnionIsHeader(WorldMapPos tarp)
    {
        if (unionHeaderPos != null)
        {
            // Coordinates are truncated before comparing, so 12.7 and 12.2 count as the same tile
            // coordinate 12.
            return (int)tarp.x == (int)unionHeaderPos.x && (int)tarp.y == (int)unionHeaderPos.y;
        }
        return false;
    }

    bool UnionIsMy(WorldMapPos tarp)
    {
        // Requires the My list that InitGrid creates; indexing would fail once ClearThings has
        // emptied wpos.
        var mp = wpos[WorldMapPosType.My][0];
        return (int)tarp.x == (int)mp.x && (int)tarp.y == (int)mp.y;
    }

    //城市信息函数
    void CityBtnHandler(BaseEventData evt)
    {
        
        XSingleton<WindowManager>.Singleton.OpenDialog("map/UI_MapCityState", null, false);
    }

    void CloseHandler(BaseEventData evt)
    {
        // State is cleared before the window is destroyed, so a late union event finds posBtnArr
        // null and returns early.
        ClearThings();
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(this.name);

        CodeHelper.OpenOrCloseMap(true);
    }

    void ClearThings()
    {
        unionList.Clear();
        politList.Clear();
        favoriteList.Clear();
        wpos.Clear();
        IsDrag = false;
        // Serves as the "closed" flag that UnionMemberPos checks.
        posBtnArr = null;
    }
     
    public void WorldMapClose(EventData ev)
    {
        CloseHandler(null);
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        RemoveEvent();
        ClearThings();
        XSingleton<EventManager>.Singleton.unSubscrib("WorldMap", this.WorldMapClose);
        XSingleton<EventManager>.Singleton.unSubscrib("SUnionMemberPos", this.UnionMemberPos);
    }

    public static void DestoryModel()
    {
        // Only resets the static filter; the next opening then starts on the own city.
        curSelPosType = WorldMapPosType.My;
    }
}
