/*
 * Keeps the world map's per-cell data and pooled cell GameObjects, plus the camera and the
 * player's city position. Cell data lives in m_mapDataPool keyed by y * 1000 + x; GetMapData and
 * SetDataPool create default grassland entries on demand, and SetDataPool then applies server data
 * and refreshes the player's own city. Models live in m_modelPool, grouped by name and then keyed
 * by position id; a new group starts with a clone of the selection-frame model while the real
 * prefab loads, and CopyModel swaps in the loaded prefab when it arrives. Clear destroys the
 * camera and every pooled object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Gameplay;
using WorldMap;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;

using XLua;

/// <summary>
/// 地图管理数据结构
/// </summary>
public class MapDataStructure
{
	//相机
	public Camera m_camera = null;
    //相机平滑脚本
    public PlacementTouchCamera m_mobileTouchCamera = null;
	//地图控制
	public MapController m_mapController = null;
    //自己城池数据
    public MapData m_myCityData = null;
    //临时存储区域数据字典
    public Dictionary<int, MapData> m_mapDataPool = new Dictionary<int, MapData>();
    //模型池 对应 领地换皮
    public Dictionary<string, Dictionary<string,GameObject>> m_modelPool = new Dictionary<string, Dictionary<string, GameObject>>();
    //城池坐标 
    public Vector2 m_cityPos = Vector2.zero;
    //初始坐标
    public Vector2 m_initPos = Vector2.zero;
    //城池area坐标
    public string m_area = null;
    //屏幕方块的四个角的坐标
    public Vector3 m_curPos = Vector3.zero;
    /// <summary>
    /// CurOldPosSave moves m_curPos here before writing the new value, so the pair always holds the
    /// last two saved positions.
    /// </summary>
    public Vector3 m_oldPos = Vector3.zero;
    //当前的格子坐标
    public Vector2 m_curBlock = Vector2.zero;
    public Vector2 m_oldBlock = Vector2.zero;
    public Vector2 m_curBlockS = Vector2.zero;
    public Vector2 m_oldBlockS = Vector2.zero;

	/// <summary>
	/// 按名称从模型池获取或创建模型
	/// </summary>
	/// <param name="name"></param>
	/// <returns></returns>
	public GameObject CreateAppointNameModel(string name,string id, GameObject model = null)
    {
        // An empty name returns null before the pool is touched, so no group is created for it.
        if (name == string.Empty)
        {
            return null;
        }
        
        if (m_modelPool == null) { m_modelPool = new Dictionary<string, Dictionary<string, GameObject>>(); }
        Dictionary<string, GameObject> mypool = null;
		//存在池子中
		if (m_modelPool.TryGetValue(name, out mypool))
        {
            // The same id always gets the same object back while it stays in the group.
            if (mypool.ContainsKey(id)) { return mypool[id]; }
            // Reuses any hidden object by re-keying it to the new id; returning right after the
            // Add/Remove means the enumeration never resumes after the dictionary has changed.
            foreach (KeyValuePair<string, GameObject> item in mypool)
            {
                if (!item.Value.activeSelf)
                {
                    mypool.Add(id, item.Value);
                    mypool.Remove(item.Key);
                    return item.Value;
                }
            }
            // No free object exists, so a new one is built: from the given model, or else cloned
            // from the group's first object, which after CopyModel is the loaded prefab.
            GameObject nullgo = null;
            if (model != null)
            {
                nullgo = BuildCellHandler(model, null, name);
                nullgo.SetActive(false);
            }
            else
            {
                nullgo = BuildCellHandler(mypool.Values.First(), null, name);
            }
            mypool.Add(id, nullgo);
            return nullgo;
        }
        //不存在则创建池子
        else
        {
            // First request for this name: the group is created before building, and id must parse
            // as an int because it is turned back into a map position below.
            m_modelPool.Add(name, new Dictionary<string, GameObject>());
            GameObject go = null;
            if (model != null)
            {
                go = BuildCellHandler(model, null, name);
                go.SetActive(false);
            }
            else
            {
                // PosIDTurnVec3 maps the id to a position whose x and z are the cell coordinates
                // used to look up its MapData.
                Vector3 position = XSingleton<MapManager>.Singleton.PosIDTurnVec3(int.Parse(id));
                go = BuildCellHandler(null, XSingleton<MapManager>.Singleton.GetMapData((int)position.x, (int)position.z), name, id);
                go.SetActive(false);
            }
            m_modelPool[name].Add(id, go);
            return go;
        }
	}
    /// <summary>
    /// 创造一块不同表示的块
    /// </summary>
    /// <param name="model"></param>
    /// <param name="name"></param>
    private GameObject BuildCellHandler(GameObject model,MapData md,string name,string id="")
    {
        // Returns at once in every case; when no model is given, the object returned is a
        // placeholder and the real prefab arrives later through CopyModel.
        GameObject cell=null;
        if (model!=null)
        {
            // The clone is parented under MapManager's m_groundPre and named after its group.
            cell = GameObject.Instantiate(model);
            cell.name = name;
            cell.gameObject.transform.SetParent(XSingleton<MapManager>.Singleton.m_groundPre);
        }
        else
        {
            //创造一个选择框
            cell = GameObject.Instantiate(m_modelPool[MapConfig.SEL_FRAME].Values.First());
            cell.name = MapConfig.SEL_FRAME;
            //创造一个其他模型
            if (md != null)
            {
                if (md.m_cellType == CellType.Monster)
                {
                    // Monster cells load from the soldier path using the cell's own prefab name.
                    Util.LoadOneResource(CodeHelper.pSoldierPath + md.m_prefabName + ".prefab", delegate (LoadFile file) { CopyModel(name, (GameObject)file._Data); });
                    return cell;
                }
                // Other cell types load only when m_mapLoadPrefab has an entry for this name;
                // otherwise the placeholder is all that is returned.
                if (!XSingleton<MapManager>.Singleton.m_mapLoadPrefab.ContainsKey(name)) { return cell; }
                Util.LoadOneResource(CodeHelper.pPrefabsPath + XSingleton<MapManager>.Singleton.m_mapLoadPrefab[name].getType() + "/" + XSingleton<MapManager>.Singleton.m_mapLoadPrefab[name].getName() + ".prefab", delegate (LoadFile file) { CopyModel(name, (GameObject)file._Data); });
            }
        }        
        return cell;
    }

    private void CopyModel(string name, GameObject go)
    {
        // Runs when an async load finishes; if the map scene is no longer current, the loaded
        // prefab is ignored.
        if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
        {
            // ToList copies the entries so the objects can be destroyed while walking them.
            foreach (var item in m_modelPool[name].ToList())
            {
                GameObject.Destroy(item.Value);
            }
            m_modelPool[name].Clear();
            // The group is reduced to one hidden instance under key "0", which
            // CreateAppointNameModel then clones for later ids.
            m_modelPool[name].Add("0", GameObject.Instantiate(go));
            m_modelPool[name]["0"].transform.SetParent(XSingleton<MapManager>.Singleton.m_groundPre);
            m_modelPool[name]["0"].name = name;
            m_modelPool[name]["0"].SetActive(false);
        }
    }

    #region 地图方法
    /// <summary>
    /// 获取地图脚本
    /// </summary>
    public void SetCameraScript()
    {
        // m_camera must be assigned first; the MapController is looked up on the same object as
        // the touch camera.
        m_mobileTouchCamera = m_camera.gameObject.GetComponent<PlacementTouchCamera>();
        m_mapController = m_mobileTouchCamera.GetComponent<MapController>();
    }

    public void InitMainCityPos()
    {
        // mapPos is expected as "x_y", e.g. "120_40" gives m_cityPos (120, 40) and m_area "12_4".
        string[] pos = XSingleton<UI_MapModel>.Singleton.mapPos.Split('_');
        m_cityPos.x = int.Parse(pos[0]);
        m_cityPos.y = int.Parse(pos[1]);
        m_area = (m_cityPos.x / 10.0f) + "_" + (m_cityPos.y / 10.0f);
    }

    /// <summary>
    /// 初始化玩家坐标点
    /// </summary>
    /// <param name="JumpPos"></param>
    public void InitPos(Vector2 JumpPos)
    {
        // An x of -1 means no jump target was given, so the start falls back to the player's city
        // position from mapPos.
        if (JumpPos.x == -1)
        {
            string[] pos = XSingleton<UI_MapModel>.Singleton.mapPos.Split('_');
            m_initPos.x = int.Parse(pos[0]);
            m_initPos.y = int.Parse(pos[1]);
        }
        else
        {
            m_initPos = JumpPos;
        }
    }

    //存储坐标
    public void CurOldPosSave(Vector3 newpos)
    {
         // Casting truncates toward zero, so (12.7, 0, 3.2) is stored as (12, 0, 3); the world z
         // becomes the stored z.
         int ax = (int)newpos.x;
         int ay = (int)newpos.z;
         m_oldPos = m_curPos;
         m_curPos = new Vector3(ax, 0, ay);
    }

    /// <summary>
    /// 刷新地图上的玩家城池数据
    /// </summary>
    public void FillCityData()
    {
        // Created lazily and then refreshed in place on every call.
        if (m_myCityData == null)
        {
            m_myCityData = new MapData();
        }
        // m_area is whatever InitMainCityPos last set, so that should run before this.
        m_myCityData.m_area = m_area;
        m_myCityData.m_mainCity = true;
        m_myCityData.m_pos = XSingleton<UI_MapModel>.Singleton.mapPos;
        // PosHandler runs only after m_pos is assigned.
        m_myCityData.PosHandler();
        m_myCityData.m_lev = XSingleton<LoginManager>.Singleton.citylevel;
        m_myCityData.m_lordlevel = XSingleton<LoginManager>.Singleton.level;
        m_myCityData.m_name = XSingleton<LoginManager>.Singleton.nick;
        m_myCityData.m_unionname = XSingleton<UnionManager>.Singleton.unionInfo.nick;
        m_myCityData.m_union = XSingleton<UnionManager>.Singleton.unionInfo.unionid;
        // Uses the LordBuffMap value under key 1 when present, otherwise 0.
        m_myCityData.m_protectTime = XSingleton<BossBuffManager>.Singleton.LordBuffMap.ContainsKey(1) ? XSingleton<BossBuffManager>.Singleton.LordBuffMap[1] : 0;
        m_myCityData.m_god = XSingleton<LoginManager>.Singleton.godtype;
        m_myCityData.CityTablerHandler(CellType.City, 1);
    }

    /// <summary>
    /// 刷新model数据
    /// </summary>
    /// <param name="posx"></param>
    /// <param name="posy"></param>
    /// <param name="sapcex"></param>
    /// <param name="spacey"></param>
    public void LandHoldType(int posx, int posy, int spacex, int spacey, CellType cellType)
    {
        // Walks the spacex by spacey rectangle whose lower corner is (posx, posy); e.g. (10, 20,
        // 2, 2) visits ids 20010, 20011, 21010, 21011.
        for (int x = posx; x < posx + spacex; x++)
        {
            for (int y = posy; y < posy + spacey; y++)
            {
                int id = y * 1000 + x;
                // Cells not yet in the pool are skipped rather than created.
                if (m_mapDataPool.ContainsKey(id))
                {
                    // Every covered cell receives the id of the rectangle's corner cell, so all of
                    // them point back to one origin.
                    m_mapDataPool[id].LandHoldType(cellType, (posy * 1000 + posx));
                }
            }
        }
    }

    /// <summary>
    /// 方块数据存储则从net中取
    /// </summary>
    /// <param name="ax"></param>
    /// <param name="ay"></param>
    public void SetDataPool(int ax, int ay)
    {
        // Integer division snaps to a multiple of 50, e.g. ax = 123 gives 100, so the loop below
        // covers x from 50 to 199, a 150 by 150 window around the block.
        int modex = ax / 50 * 50;
        int modey = ay / 50 * 50;

        //保证50个格子为一个基本池子
        for (int y = modey - 50; y < modey + 100; y++)
        {
            for (int x = modex - 50; x < modex + 100; x++)
            {
                CreateMapPoolOne(x, y);
                // Only cells that have an entry in BRIRINIA.DataMapcity get their MapData rebuilt;
                // others keep their current values.
                if (BRIRINIA.DataMapcity.getData(x, y) != null)
                {
                    MapData mdata = GetMapData(x, y);
                    mdata.BuildTablerHandler(BRIRINIA.DataMapcity.getData(x, y));
                }
            }
        }
        //刷新玩家自己的城池数据
        FillCityData();
    }

    private void CreateMapPoolOne(int a, int b)
    {
        // Same key as every other lookup in this class: y * 1000 + x, e.g. (12, 34) gives 34012.
        int postion = b * 1000 + a;
        //没池子则存储一个
        if (!m_mapDataPool.ContainsKey(postion))
        {
            MapData md = new MapData();
            md.m_ax = a;
            md.m_ay = b;
            // Every new cell starts as grassland; only skin, entry and point types come from tile
            // data, when a tile exists for this id.
            md.m_cellType = CellType.Grassland;
            MapTileData mapTileData = null;
            if (XSingleton<MapManager>.Singleton.m_mapTileAllData.TryGetValue(postion, out mapTileData))
            {
                md.m_skinType = mapTileData.s;
                md.m_enterType = mapTileData.e;
                md.m_pointType = mapTileData.p;
            }
            //是否可建城
            md.ConstructionCityHandler();
            m_mapDataPool.Add(postion, md);
        }
    }

    #endregion

    #region 建城方法
    /// <summary>
    /// 是否可以创建城池
    /// </summary>
    public bool CanCreateCity(int posx, int posy)
    {
        // Checks the 2 by 2 square whose lower corner is (posx, posy); the first cell that fails
        // ends the check.
        bool result = true;
        for (int a = posx; a < posx + 2; a++)
        {
            for (int b = posy; b < posy + 2; b++)
            {
                if (!OneCanCreateCity(a, b)) { return false; }
            }
        }
        return result;
    }

    /// <summary>
    /// 一块地是否可进行城池放置
    /// </summary>
    /// <returns></returns>
    public bool OneCanCreateCity(int posx, int posy)
    {
        int pos = posy * 1000 + posx;
        //目标格子是否可以进行城池放置
        if (m_mapDataPool.ContainsKey(pos))
        {
            // A cell missing from the pool counts as not buildable, unlike GetMapData, which would
            // create it.
            return m_mapDataPool[pos].m_isConstructionCity;
        }
        return false;
    }
    #endregion
    /// <summary>
    /// 池子数据获取
    /// </summary>
    /// <param name="posx"></param>
    /// <param name="posy"></param>
    /// <returns></returns>
    public MapData GetMapData(int posx, int posy)
    {
        int pos = posy * 1000 + posx;
        //没池子则存储一个
        if (!m_mapDataPool.ContainsKey(pos))
        {
            // Creates a default cell on a miss, so this never returns null for any coordinate
            // pair.
            CreateMapPoolOne(posx, posy);
        }
        return m_mapDataPool[pos];
    }

    /// <summary>
    /// 清理数据
    /// </summary>
    public void Clear()
    {
        // The camera's whole GameObject is destroyed; the two script references only need nulling
        // because they live on the touch camera object.
        if (m_camera != null)
        {
            GameObject.Destroy(m_camera.gameObject);
            m_camera = null;
        }
        if (m_mobileTouchCamera != null)
        {
            m_mobileTouchCamera = null;
        }
        if (m_mapController != null)
        {
            m_mapController = null;
        }
        if (m_myCityData != null)
        {
            m_myCityData = null;
        }
        if (m_mapDataPool != null)
        {
            m_mapDataPool.Clear();
        }
        if (m_modelPool != null)
        {
            // ToList copies let both levels of the nested pool be emptied while iterating.
            foreach (var item in m_modelPool.ToList())
            {
                foreach (var var in item.Value.ToList())
                {
                    GameObject.Destroy(var.Value);
                    item.Value.Remove(var.Key);
                }
                m_modelPool.Remove(item.Key);
            }
            m_modelPool.Clear();
        }
    }
}
