/*
 * Keeps the 3D models on the world map in step with the visible part of the map and the current
 * map data. LateUpdate runs a refresh about every 0.2 seconds while the map camera is active. Each
 * refresh first projects the screen corners onto the ground as a padded quadrilateral. It then
 * hides models whose ids left the data lists or the view, and creates or reuses models for cities,
 * resource points, tents, monsters, protection covers and the player's own city. Last, it widens
 * the quadrilateral for the smoke-area cells. Each model category pairs a dictionary from position
 * id to model with a key list that the hiding passes walk, and name menus come from a shared pool.
 */
using UnityEngine;
using System.Collections.Generic;
using BRIRINIA;
using WorldMap;
using DG.Tweening;

public class MapModelManager : MonoBehaviour
{
    /// <summary>
    /// Each category below pairs a dictionary, keyed by position id, with a key list; the creation
    /// paths add an id to the list only when the dictionary first gets it, and the hiding passes
    /// use the list to find entries to drop.
    /// </summary>
    private Dictionary<int, GameObject> m_cityCell = new Dictionary<int, GameObject>(); //cell
    private List<int> m_citykey = new List<int>();
    private Dictionary<int, GameObject> m_resCell = new Dictionary<int, GameObject>();
    private List<int> m_reskey = new List<int>();
    private Dictionary<int, GameObject> m_monsterCell = new Dictionary<int, GameObject>();
    private List<int> m_monsterkey = new List<int>();
    private Dictionary<int, GameObject> m_protectionCover = new Dictionary<int, GameObject>();
    private List<int> m_protectionkey = new List<int>();

    /// <summary>
    /// Tent models sit on resource points: blue for the player's or the player's union's points and
    /// red for other owned points, chosen by IsShowTent.
    /// </summary>
    private Dictionary<int, GameObject> m_myTent = new Dictionary<int, GameObject>();
    private List<int> m_myTentkey = new List<int>();
    private Dictionary<int, GameObject> m_enemyTent = new Dictionary<int, GameObject>();
    private List<int> m_enemyTentkey = new List<int>();

    /// <summary>
    /// Smoke-area cells are tested against the enlarged range set by SetShowRangeBig, not the
    /// normal screen range.
    /// </summary>
    private Dictionary<int, GameObject> m_cityStateCell = new Dictionary<int, GameObject>(); //cell
    private List<int> m_cityStatekey = new List<int>();

    /// <summary>
    /// Set in Awake and cleared in ToDestroy, so Instance() returns null before Awake and after
    /// ToDestroy.
    /// </summary>
    private static MapModelManager _instance = null;

    /// <summary>
    /// Name menus, keyed by the same position ids as the city and monster models, filled by
    /// NameTxtHandler and emptied by HideTxt.
    /// </summary>
    public Dictionary<int, MapMenu> m_mapMenu = new Dictionary<int, MapMenu>(); //map menu

    /// <summary>
    /// Cities are placed one unit further along x and z than the position id's base point.
    /// </summary>
    private static Vector3 offset = new Vector3(1f, 0f, 1f);
    /// <summary>
    /// Monsters are shifted half a unit along x and z; resource points, tents and covers use no
    /// offset.
    /// </summary>
    private static Vector3 offsetMon = new Vector3(0.5f, 0f, 0.5f);

    public GameObject m_myCityModel;
    /// <summary>
    /// The own city's cover is held outside m_protectionCover and managed only by CreateMyCity,
    /// HideMyCity and MoveMyCity.
    /// </summary>
    private GameObject m_myCityProtectionModel;
	private MapMenu m_myCityMapMenu;

    /// <summary>
    /// Migration effects are created once on first use and then only moved and toggled.
    /// </summary>
    private GameObject m_upMigratedCityAni;
    private GameObject m_downMigratedCityAni;

    //屏幕可见区域
    private Vector3 leftDown = Vector3.zero;
    /// <summary>
    /// The four corners of the view area on the ground, recomputed by SetShowRange, enlarged by
    /// SetShowRangeBig, and read by isPointInRect using only their x and z.
    /// </summary>
    private Vector3 leftUp = Vector3.zero;
    private Vector3 RigtDown = Vector3.zero;
    private Vector3 RightUp = Vector3.zero;

    /// <summary>
    /// True while the migration sequence runs; CreateMyCity and HideMyCity leave the own city alone
    /// while it is set.
    /// </summary>
    public bool m_moveCitying;

    public static MapModelManager Instance()
    {
        return _instance;
    }

    /// <summary>
    /// Registers this component as the shared instance; a later Awake on another copy replaces it.
    /// </summary>
    private void Awake()
    {
        _instance = this;
    }

    /// <summary>
    /// Destroys the objects this class owns outright, cancels a pending migration timer, and
    /// empties the lookups; models held in the dictionaries are only dropped from them here, not
    /// destroyed.
    /// </summary>
    public void ToDestroy()
    {
        if (m_myCityModel != null)
        {
            Destroy(m_myCityModel);
            m_myCityModel = null;
        }
        if (m_upMigratedCityAni != null)
        {
            Destroy(m_upMigratedCityAni);
            m_upMigratedCityAni = null;
        }
        if (m_downMigratedCityAni != null)
        {
            Destroy(m_downMigratedCityAni);
            m_downMigratedCityAni = null;
        }
        if (m_eff != null)
        {
            Destroy(m_eff);
            m_eff = null;
        }

        // Cancelling here keeps a pending migration callback from touching map data after
        // teardown.
        if (m_aniTime != null)
        {
            Util.ClearTimeout(m_aniTime);
            m_aniTime = null;
        }

        m_citykey.Clear();
        m_reskey.Clear();
        m_myTentkey.Clear();
        m_enemyTentkey.Clear();
        m_monsterkey.Clear();
        m_protectionkey.Clear();

        if (m_cityCell != null)
            m_cityCell.Clear();
        if (m_resCell != null)
            m_resCell.Clear();
        if (m_monsterCell != null)
            m_monsterCell.Clear();
        if (m_protectionCover != null)
            m_protectionCover.Clear();
        if (m_myTent != null)
            m_myTent.Clear();
        if (m_enemyTent != null)
            m_enemyTent.Clear();
        if (m_cityStateCell != null)
            m_cityStateCell.Clear();
        if (m_mapMenu != null)
            m_mapMenu.Clear();
        // After this, Instance() returns null until another Awake runs.
        _instance = null;
        // The map's data is gone; the world that carries this manager goes at the end of the
        // frame, and the refresh must not run on it before then.
        enabled = false;
    }

    /// <summary>
    /// Seconds gathered since the last refresh; reset to zero after each refresh, so any leftover
    /// past 0.2 is discarded.
    /// </summary>
    private float m_cd = 0f;

    /// <summary>
    /// Runs only while the map camera is active. At about 60 frames per second, deltaTime is near
    /// 0.0167, so the sum passes 0.2 on about every 13th frame.
    /// </summary>
    void LateUpdate()
    {
        if (XSingleton<MapManager>.Singleton.m_mapDataStructure.m_camera.gameObject.activeSelf)
        {
            m_cd += Time.deltaTime;
            if (m_cd > 0.2f)
            {
                // Order matters: the range must be set before anything is hidden or created, and
                // hiding runs before creation so a model that left view is dropped before its id
                // can be reused.
                SetShowRange();
                HidePrePosModel();
                CreateMyCity();
                CreateResHandler();
                CreateCityHandler();
                CreateMonsterHandler();
                // From here on the range is 10 units wider than the screen on each side; the next
                // tick's SetShowRange replaces it.
                SetShowRangeBig();
                HideTransform(m_cityStatekey, m_cityStateCell);
                CreateCityStateCell();
                m_cd = 0f;
            }
        }
    }

    /// <summary>
    /// The own city's effect model, last set by UpdataEff and destroyed in ToDestroy.
    /// </summary>
    private GameObject m_eff;
    public void UpdataEff()
    {
        // Places the effect at the own city's m_ax+1, m_ay+1 at height 0.1, turned 90 degrees
        // about y and scaled by m_effScaling.
        m_eff = XSingleton<MapManager>.Singleton.CreateCityModel(true, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_effprefabName, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_posid);
        m_eff.transform.localPosition = new Vector3(XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_ax + 1, 0.1f, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_ay + 1);
        m_eff.transform.localScale = Vector3.one * XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_effScaling;
        m_eff.transform.localEulerAngles = new Vector3(0.0f, 90f, 0.0f);
        m_eff.SetActive(true);
        // The DOTween move on y takes 2 seconds; when it completes, Timer hides the effect again.
        m_eff.transform.DOMoveY(0.1f, 2).OnComplete(Timer);
    }
    private void Timer()
    {
        m_eff.SetActive(false);
    }

    /// <summary>
    /// Hides the own city and its migration effects and resets the map's initial position. It
    /// cancels a pending migration timer and, only in that case, clears m_moveCitying too.
    /// </summary>
    public void ClearCity()
    {
        ClearCityAni();
        if (m_myCityModel != null)
            m_myCityModel.SetActive(false);
        if (XSingleton<MapManager>.Singleton.m_mapDataStructure != null)
            XSingleton<MapManager>.Singleton.m_mapDataStructure.m_initPos = Vector2.zero;
        if (m_aniTime != null)
        {
            Util.ClearTimeout(m_aniTime);
            m_aniTime = null;
            m_moveCitying = false;
        }
    }

    /// <summary>
    /// Hides the cover first, because its old position would be wrong after the city moves; the
    /// cover is placed again by the next CreateMyCity.
    /// </summary>
    public void MoveMyCity(int oldpos)
    {
        if (m_myCityProtectionModel != null)
            m_myCityProtectionModel.SetActive(false);
        XSingleton<MapManager>.Singleton.UpDataCityPos();
    }

    /// <summary>
    /// Handle of the pending migration step; the two nested timeouts in InitMyBuildAni reuse it so
    /// ClearCity and ToDestroy can cancel whichever is pending.
    /// </summary>
    private TimeTrigger m_aniTime;
    /// <summary>
    /// Runs the migration effect in two timed steps. It shows the rising effect at once. After the
    /// timeout of 1 it refills city data, ends the move state and shows the falling effect. After a
    /// further timeout of 3 it hides both effects.
    /// </summary>
    public void InitMyBuildAni()
    {
        m_moveCitying = true;
        if (m_myCityMapMenu != null)
            m_myCityMapMenu.gameObject.SetActive(false);
        // mapPos is read as "x_y"; for "120_45" both effects go to (121, MODEL_H, 46). The string
        // is parsed again inside the callback.
        string[] p = XSingleton<UI_MapModel>.Singleton.mapPos.Split('_');
        XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.QianChengCompuleteEffectSound);
        CreateCityMoveAni(MapConfig.UP_MIGRATED, new Vector3(float.Parse(p[0]) + 1, MapConfig.MODEL_H, float.Parse(p[1]) + 1));
        
        m_aniTime = Util.SetTimeout(delegate()
        {
            Util.ClearTimeout(m_aniTime);
            m_aniTime = null;
            // The city data is refilled before m_moveCitying is cleared, so the next refresh
            // rebuilds the own city from the new data.
            XSingleton<MapManager>.Singleton.m_mapDataStructure.FillCityData();
            m_moveCitying = false;
            XSingleton<MapManager>.Singleton.m_isMigratedCity = false;

            CreateCityMoveAni(MapConfig.DOWN_MIGRATED, new Vector3(float.Parse(p[0]) + 1, MapConfig.MODEL_H, float.Parse(p[1]) + 1));
            m_aniTime = Util.SetTimeout(delegate()
            {
                Util.ClearTimeout(m_aniTime);
                m_aniTime = null;
                ClearCityAni();
            }, 3);
        }, 1);
    }
    /// <summary>
    /// Creates the named effect on first use, keyed by the own city's position id, then moves it to
    /// vec and shows it. Names other than the two migration names do nothing.
    /// </summary>
    public void CreateCityMoveAni(string aniname, Vector3 vec)
    {
        if (aniname == MapConfig.UP_MIGRATED)
        {
            if (m_upMigratedCityAni == null)
                m_upMigratedCityAni = XSingleton<MapManager>.Singleton.m_mapDataStructure.CreateAppointNameModel(aniname, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_posid.ToString(), null);
            m_upMigratedCityAni.transform.localPosition = vec;
            m_upMigratedCityAni.SetActive(true);
        }
        else if (aniname == MapConfig.DOWN_MIGRATED)
        {
            if (m_downMigratedCityAni == null)
                m_downMigratedCityAni = XSingleton<MapManager>.Singleton.m_mapDataStructure.CreateAppointNameModel(aniname, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_posid.ToString (), null);
            m_downMigratedCityAni.transform.localPosition = vec;
            m_downMigratedCityAni.SetActive(true);
        }
    }

    /// <summary>
    /// Only deactivates; the effects stay cached for the next migration.
    /// </summary>
    public void ClearCityAni()
    {
        if (m_upMigratedCityAni != null)
            m_upMigratedCityAni.SetActive(false);
        if (m_downMigratedCityAni != null)
            m_downMigratedCityAni.SetActive(false);
    }

    /// <summary>
    /// 创建冒烟区
    /// </summary>
    private void CreateCityStateCell()
    {
        // Checks every DataMapcity entry against the enlarged range. The position id is y*1000+x,
        // so x=25, y=40 gives 40025; prefab, angle and scale come from the map data at that cell.
        List<DataMapcity> container = DataMapcity.getAllData();
        for (int i = 0; i < container.Count; i++)
        {
            if (isPointInRect(new Vector3(container[i].getX(), 0.1f, container[i].getY())))
            {
                CreateModels(m_cityStatekey, m_cityStateCell, true, container[i].getY() * 1000 + container[i].getX(),
                                Vector3.zero, XSingleton<MapManager>.Singleton.GetMapData(container[i].getX(), container[i].getY()).m_prefabName,
                                XSingleton<MapManager>.Singleton.GetMapData(container[i].getX(), container[i].getY()).m_angle,
                                XSingleton<MapManager>.Singleton.GetMapData(container[i].getX(), container[i].getY()).m_scaling);
            }
        }
    }

    /// <summary>
    /// 怪物处理
    /// </summary>
    private void CreateMonsterHandler()
    {
        // For each monster id in view, shows its model at offsetMon, then attaches a name menu at
        // the model's world position when a model exists for that id.
        for (int i = 0; i < XSingleton<UI_MapModel>.Singleton.m_bigMapMonsterData.Count; i++)
        {
            if (isPointInRect(XSingleton<MapManager>.Singleton.PosIDTurnVec3(XSingleton<UI_MapModel>.Singleton.m_bigMapMonsterData[i])))
            {
                CreateModels(m_monsterkey, m_monsterCell, true, XSingleton<UI_MapModel>.Singleton.m_bigMapMonsterData[i],
                                offsetMon, XSingleton<MapManager>.Singleton.GetMapData(XSingleton<UI_MapModel>.Singleton.m_bigMapMonsterData[i]).m_prefabName,
                                XSingleton<MapManager>.Singleton.GetMapData(XSingleton<UI_MapModel>.Singleton.m_bigMapMonsterData[i]).m_angle,
                                XSingleton<MapManager>.Singleton.GetMapData(XSingleton<UI_MapModel>.Singleton.m_bigMapMonsterData[i]).m_scaling);
                // CreateModels may have stored null when no model could be made, so the menu is
                // only placed over a real model.
                if (m_monsterCell.ContainsKey(XSingleton<UI_MapModel>.Singleton.m_bigMapMonsterData[i]) && m_monsterCell[XSingleton<UI_MapModel>.Singleton.m_bigMapMonsterData[i]] != null)
                {
                    NameTxtHandler(XSingleton<UI_MapModel>.Singleton.m_bigMapMonsterData[i], m_monsterCell[XSingleton<UI_MapModel>.Singleton.m_bigMapMonsterData[i]].transform.position);
                }
            }
        }
    }

    /// <summary>
    /// 资源点处理
    /// </summary>
    private void CreateResHandler()
    {
        // For each resource id in view, shows the resource model and then the matching tent,
        // hiding the other tent colour so at most one tent stays in the dictionaries per point.
        for (int i = 0; i < XSingleton<UI_MapModel>.Singleton.m_bigMapResData.Count; i++)
        {
            if (isPointInRect(XSingleton<MapManager>.Singleton.PosIDTurnVec3(XSingleton<UI_MapModel>.Singleton.m_bigMapResData[i])))
            {
                CreateModels(m_reskey, m_resCell, true, XSingleton<UI_MapModel>.Singleton.m_bigMapResData[i],
                                Vector3.zero, XSingleton<MapManager>.Singleton.GetMapData(XSingleton<UI_MapModel>.Singleton.m_bigMapResData[i]).m_prefabName,
                                XSingleton<MapManager>.Singleton.GetMapData(XSingleton<UI_MapModel>.Singleton.m_bigMapResData[i]).m_angle,
                                XSingleton<MapManager>.Singleton.GetMapData(XSingleton<UI_MapModel>.Singleton.m_bigMapResData[i]).m_scaling);
                // 0 hides both tents, 1 shows the blue tent and 2 shows the red one; tents take no
                // rotation and the point's own scale.
                switch (IsShowTent(XSingleton<UI_MapModel>.Singleton.m_bigMapResData[i]))
                {
                    case 0:
                        ModelsHide(m_myTent, XSingleton<UI_MapModel>.Singleton.m_bigMapResData[i]);
                        ModelsHide(m_enemyTent, XSingleton<UI_MapModel>.Singleton.m_bigMapResData[i]);
                        break;
                    case 1:
                        ModelsHide(m_enemyTent, XSingleton<UI_MapModel>.Singleton.m_bigMapResData[i]);
                        CreateModels(m_myTentkey, m_myTent, true, XSingleton<UI_MapModel>.Singleton.m_bigMapResData[i],
                                       Vector3.zero, MapConfig.BLUE_TENT, 0, XSingleton<MapManager>.Singleton.GetMapData(XSingleton<UI_MapModel>.Singleton.m_bigMapResData[i]).m_scaling);
                        break;
                    case 2:
                        ModelsHide(m_myTent, XSingleton<UI_MapModel>.Singleton.m_bigMapResData[i]);
                        CreateModels(m_enemyTentkey, m_enemyTent, true, XSingleton<UI_MapModel>.Singleton.m_bigMapResData[i],
                                       Vector3.zero, MapConfig.RED_TENT, 0, XSingleton<MapManager>.Singleton.GetMapData(XSingleton<UI_MapModel>.Singleton.m_bigMapResData[i]).m_scaling);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// 野外隐藏
    /// </summary>
    private void ModelsHide(Dictionary<int, GameObject> cells, int id)
    {
        // Deactivates and forgets the model for id; its key stays in the list until HideTransform
        // drops keys with no dictionary entry.
        if (cells.ContainsKey(id))
        {
            if (cells[id] != null)
                cells[id].gameObject.SetActive(false);
            cells.Remove(id);
        }
    }

    /// <summary>
    /// Returns 0 for a cell that is not a resource point or has no owner (roleId -1). It returns 1
    /// when the owner is the logged-in role or shares the player's union, and 2 for any other
    /// owner.
    /// </summary>
    private byte IsShowTent(int posid)
    {
        if (XSingleton<MapManager>.Singleton.GetMapData(posid).m_cellType == CellType.Res && XSingleton<MapManager>.Singleton.GetMapData(posid).m_roleId != -1)
        {
            if (XSingleton<MapManager>.Singleton.GetMapData(posid).m_roleId == XSingleton<LoginManager>.Singleton.roleId)
                return 1;
            // A union id of 0 or less, or no union info, counts as no union, so every foreign
            // owner then gets 2.
            if (XSingleton<UnionManager>.Singleton.addunionInfo != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid > 0)
            {
                if (XSingleton<MapManager>.Singleton.GetMapData(posid).m_union == XSingleton<UnionManager>.Singleton.addunionInfo.Unionid)
                    return 1;
                else
                    return 2;
            }
            else
                return 2;

        }
        return 0;
    }

    /// <summary>
    /// 创建自己的城池
    /// </summary>
    private void CreateMyCity()
    {
        // Skipped while migrating so the move effects are not covered by a model at the old spot.
        if (m_moveCitying)
            return;
        // The in-view test uses UI_MapModel's mapPosX and mapPosY, while HideMyCity tests the
        // position derived from the city's posid.
        if (isPointInRect(new Vector3(XSingleton<UI_MapModel>.Singleton.mapPosX, 0.1f, XSingleton<UI_MapModel>.Singleton.mapPosY)))
        {	
			// The model is fetched and placed again on each refresh while in view, turned 90
			// degrees and shifted by offset.
			m_myCityModel = CreateModel(
                                true, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_posid,
                                offset, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_prefabName, 90,
                                XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_scaling);
            if (!m_moveCitying)
            {
                // Same rule as NameTxtHandler: take a pool menu the first time or when the city
                // model moved, otherwise re-init the current menu only if it was hidden.
                if (m_myCityMapMenu == null)
                {
                    m_myCityMapMenu = XSingleton<MapMenuPool>.Singleton.GetMapMenu();
                    m_myCityMapMenu.Init(0, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_posid, m_myCityModel.transform.position,
                        XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData);
                }
                else if (m_myCityModel.transform.position == m_myCityMapMenu.m_pos)
                {
                    if (!m_myCityMapMenu.gameObject.activeSelf)
                    {
                        m_myCityMapMenu.Init(0, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_posid, m_myCityModel.transform.position,
                        XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData);

                    }
                }
                else
                {
                    m_myCityMapMenu = XSingleton<MapMenuPool>.Singleton.GetMapMenu();
                    m_myCityMapMenu.Init(0, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_posid, m_myCityModel.transform.position,
                        XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData);
                }
            }

            // A positive protection time shows the cover; a cover that is the selection frame, or
            // that sits on another cell, is replaced.
            if (XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_protectTime > 0)
            {
                if (m_myCityProtectionModel == null)
                {

                    m_myCityProtectionModel = CreateModel(true, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_posid,
                        Vector3.zero, MapConfig.DEFENSE_COVER, 0, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_scaling);
                }
				else if (m_myCityProtectionModel.name == MapConfig.SEL_FRAME)
				{
					m_myCityProtectionModel = CreateModel(true, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_posid,
						Vector3.zero, MapConfig.DEFENSE_COVER, 0, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_scaling);
				}
				else
				{
					// The cover's position is turned back into an id by truncation: a cover at
					// x=25.0, z=40.0 gives 40*1000+25 = 40025, which must equal the city's posid.
					if ((int)m_myCityProtectionModel.transform.position.z*1000 + (int)m_myCityProtectionModel.transform.position.x != XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_posid)
					{
						m_myCityProtectionModel = CreateModel(true, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_posid,
							Vector3.zero, MapConfig.DEFENSE_COVER, 0, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_scaling);
					}
					else if (!m_myCityProtectionModel.gameObject.activeSelf)
					{
						m_myCityProtectionModel.gameObject.SetActive(true);
					}
				}
            }
            else
            {
                if (m_myCityProtectionModel != null)
                    m_myCityProtectionModel.gameObject.SetActive(false);
            }
        }
    }


    /// <summary>
    /// 创建外围资源点并重设位置和角度
    /// </summary>
    private void CreateModels(List<int> cellkey, Dictionary<int, GameObject> cells, bool isShow, int m_posid, Vector3 offset, string prefabName, float angle, float scaling)
    {
        // Reuses the stored model for an id when it is still the right one: present, not the
        // selection frame, and at the expected x and z. Otherwise it creates a replacement, then
        // makes sure the model is active.
        if (!cells.ContainsKey(m_posid))
        {
            // The key is added only with a new dictionary entry, so replacing a model never
            // duplicates the key.
            cellkey.Add(m_posid);
            cells.Add(m_posid, CreateModel(true, m_posid, offset, prefabName, angle, scaling));
        }
        else
        {
            if (cells[m_posid] == null)
            {
                cells[m_posid] = CreateModel(true, m_posid, offset, prefabName, angle, scaling);
            }
            else if (cells[m_posid].name == MapConfig.SEL_FRAME)
            {
                // A model named as the selection frame at this id is not this category's model, so
                // a proper one is made in its place.
                cells[m_posid] = CreateModel(true, m_posid, offset, prefabName, angle, scaling);
            }
            else if ((XSingleton<MapManager>.Singleton.PosIDTurnVec3(m_posid) + offset).x != cells[m_posid].transform.position.x || (XSingleton<MapManager>.Singleton.PosIDTurnVec3(m_posid) + offset).z != cells[m_posid].transform.position.z)
            {
                // A model whose x or z differs from the id's base point plus offset belongs
                // elsewhere, so a new one is made for this id.
                cells[m_posid] = CreateModel(true, m_posid, offset, prefabName, angle, scaling);
            }
            else
            {
                if (!cells[m_posid].gameObject.activeSelf)
                {
                    cells[m_posid].gameObject.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// 显示名称处理
    /// </summary>
    private void NameTxtHandler(int id, Vector3 pos)
    {
        // Places one pooled name menu per id at pos. A new id gets a menu; the same position
        // re-inits the menu only if hidden; a changed position takes a fresh menu from the pool.
        if (!m_mapMenu.ContainsKey(id))
        {
            m_mapMenu.Add(id, XSingleton<MapMenuPool>.Singleton.GetMapMenu());
            m_mapMenu[id].Init(0, id, pos, null);
        }
        else
        {
            if (pos == m_mapMenu[id].m_pos)
            {
                if (!m_mapMenu[id].gameObject.activeSelf)
                {
                    m_mapMenu[id].Init(0, id, pos, null);
                }
            }
            else
            {
                m_mapMenu[id] = XSingleton<MapMenuPool>.Singleton.GetMapMenu();
                m_mapMenu[id].Init(0, id, pos, null);
            }
        }
    }

    /// <summary>
    /// 隐藏城池文字信息
    /// </summary>
    public void HideTxt(int id)
    {
        // Deactivates the id's menu and drops it, so the next NameTxtHandler call for that id
        // takes a new one from the pool.
        if (m_mapMenu.ContainsKey(id))
        {
            m_mapMenu[id].gameObject.SetActive(false);
            m_mapMenu.Remove(id);
        }
    }

    /// <summary>
    /// 城池处理 CityModel
    /// </summary>
    private void CreateCityHandler()
    {
        // For each city id in view, shows the city at offset, then its cover while protection time
        // is positive (hiding it otherwise), then the name menu over the city model.
        for (int i = 0; i < XSingleton<UI_MapModel>.Singleton.m_bigMapCityData.Count; i++)
        {
            if (isPointInRect(XSingleton<MapManager>.Singleton.PosIDTurnVec3(XSingleton<UI_MapModel>.Singleton.m_bigMapCityData[i])))
            {
                CreateModels(m_citykey, m_cityCell, true, XSingleton<UI_MapModel>.Singleton.m_bigMapCityData[i],
                                offset, XSingleton<MapManager>.Singleton.GetMapData(XSingleton<UI_MapModel>.Singleton.m_bigMapCityData[i]).m_prefabName,
                                XSingleton<MapManager>.Singleton.GetMapData(XSingleton<UI_MapModel>.Singleton.m_bigMapCityData[i]).m_angle,
                                XSingleton<MapManager>.Singleton.GetMapData(XSingleton<UI_MapModel>.Singleton.m_bigMapCityData[i]).m_scaling);
                if (XSingleton<MapManager>.Singleton.GetMapData(XSingleton<UI_MapModel>.Singleton.m_bigMapCityData[i]).m_protectTime > 0)
                {
                    CreateModels(m_protectionkey, m_protectionCover, true, XSingleton<UI_MapModel>.Singleton.m_bigMapCityData[i],
                                Vector3.zero, MapConfig.DEFENSE_COVER, 0, XSingleton<MapManager>.Singleton.GetMapData(XSingleton<UI_MapModel>.Singleton.m_bigMapCityData[i]).m_scaling);

                }
                else
                {
                    ModelsHide(m_protectionCover, XSingleton<UI_MapModel>.Singleton.m_bigMapCityData[i]);
                }
                if (m_cityCell.ContainsKey(XSingleton<UI_MapModel>.Singleton.m_bigMapCityData[i]) && m_cityCell[XSingleton<UI_MapModel>.Singleton.m_bigMapCityData[i]] != null)
                {
                    NameTxtHandler(XSingleton<UI_MapModel>.Singleton.m_bigMapCityData[i], m_cityCell[XSingleton<UI_MapModel>.Singleton.m_bigMapCityData[i]].transform.position);
                }
            }
        }
    }

    /// <summary>
    /// Runs the cleanup for each category against the data list it was built from; covers and tents
    /// are checked against the city and resource lists.
    /// </summary>
    private void HidePrePosModel()
    {
        HideCell(m_citykey, m_cityCell, XSingleton<UI_MapModel>.Singleton.m_bigMapCityData);
        HideCell(m_protectionkey, m_protectionCover, XSingleton<UI_MapModel>.Singleton.m_bigMapCityData);
        HideCell(m_reskey, m_resCell, XSingleton<UI_MapModel>.Singleton.m_bigMapResData);
        HideCell(m_myTentkey, m_myTent, XSingleton<UI_MapModel>.Singleton.m_bigMapResData);
        HideCell(m_enemyTentkey, m_enemyTent, XSingleton<UI_MapModel>.Singleton.m_bigMapResData);
        HideCell(m_monsterkey, m_monsterCell, XSingleton<UI_MapModel>.Singleton.m_bigMapMonsterData);
        HideMyCity();
    }

    /// <summary>
    /// m_myCityModel
    /// </summary>
    private void HideMyCity()
    {
        // Hides the own city when its cell is outside the range, and hides the cover when
        // protection ended. A cover on a cell outside the range is hidden only when its x and z
        // equal the city's m_ax and m_ay.
        if (m_moveCitying)
            return;
        if (m_myCityModel != null)
        {
            if (!isPointInRect(XSingleton<MapManager>.Singleton.PosIDTurnVec3(XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_posid)))
            {
                m_myCityModel.gameObject.SetActive(false);
            }
        }
        if (m_myCityProtectionModel != null)
        {
            if (XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_protectTime <= 0)
            {
                m_myCityProtectionModel.gameObject.SetActive(false);
            }
            else
            {
                if (!isPointInRect(XSingleton<MapManager>.Singleton.PosIDTurnVec3(XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_posid)))
                {
                    if (XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_ax == m_myCityProtectionModel.transform.position.x &&
                        XSingleton<MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_ay == m_myCityProtectionModel.transform.position.z)
                    {
                        m_myCityProtectionModel.gameObject.SetActive(false);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 回收模型
    /// </summary>
    /// <param name="cellkey">判断数据</param>
    /// <param name="objs">对应的是模型还是cell</param>
    /// <param name="datas">对应的数据</param>
    private void HideCell(List<int> cellkey, Dictionary<int, GameObject> objs, List<int> datas)
    {
        // An empty dictionary means nothing can be hidden, so both passes are skipped.
        if (objs.Count <= 0)
            return;
        DataTesting(cellkey, objs, datas);
        HideTransform(cellkey, objs);
    }

    /// <summary>
    /// 数据检测
    /// </summary>
    private void DataTesting(List<int> cellkey, Dictionary<int, GameObject> objs, List<int> datas)
    {
        // Drops models whose ids are no longer in the current data list, deactivating each model
        // and removing it from both the dictionary and the key list.
        for (int i = 0; i < cellkey.Count; i++)
        {
            if (objs.ContainsKey(cellkey[i]) && !datas.Contains(cellkey[i]))
            {
                if (objs[cellkey[i]] != null)
                {
                    objs[cellkey[i]].gameObject.SetActive(false);
                }
                objs.Remove(cellkey[i]);
                cellkey.Remove(cellkey[i]);
            }
        }
    }

    /// <summary>
    /// 回收离屏幕远的模型
    /// </summary>
    private void HideTransform(List<int> cellkey, Dictionary<int, GameObject> objs)
    {
        // Models outside the range are deactivated and forgotten, so the next time their id comes
        // into view CreateModels builds them again.
        int length = cellkey.Count;
        // The list is walked backwards so keys can be removed from cellkey together with their
        // dictionary entries; keys whose entry is already gone are dropped as well.
        for (int i1 = length - 1; i1 >= 0; i1--)
        {
            if (!objs.ContainsKey(cellkey[i1]))
            {
                cellkey.RemoveAt(i1);
            }
            else if (!isPointInRect(XSingleton<MapManager>.Singleton.PosIDTurnVec3(cellkey[i1])))
            {
                if (objs[cellkey[i1]] != null)
                {
                    objs[cellkey[i1]].gameObject.SetActive(false);
                }
                objs.Remove(cellkey[i1]);
                cellkey.RemoveAt(i1);
            }
        }
    }

    /// <summary>
    /// 创建模型
    /// </summary>
    private GameObject CreateModel(bool isShow, int m_posid, Vector3 offset, string prefabName, float angle, float scaling)
    {
		
		// The model is requested by prefab name with the position id as its name; a null result is
		// returned as is, and CreateModels stores it so the next refresh retries.
		var model = XSingleton<MapManager>.Singleton.m_mapDataStructure.CreateAppointNameModel(prefabName, m_posid.ToString(), null);
        if(model==null){
        	return model;
        }
        // Position, rotation and scale are set in world space before SetParent; Unity's SetParent
        // keeps the world position by default.
        model.transform.position = XSingleton<MapManager>.Singleton.PosIDTurnVec3(m_posid) + offset;
        model.transform.eulerAngles = new Vector3(0, angle, 0);
        model.transform.localScale = new Vector3(scaling, scaling, scaling);
        model.transform.SetParent(XSingleton<MapManager>.Singleton.m_groundPre);
        model.transform.gameObject.SetActive(true);
        return model;
    }

    /// <summary>
    /// 设置范围
    /// </summary>
    private void SetShowRange()
    {
        // Projects the four screen corners onto the ground and pushes each corner 2 units outward
        // in x and z, so models just off-screen are already shown.
        leftDown = XSingleton<MapManager>.Singleton.ComputeDragPositionWorld1(new Vector3(0, 0)) + new Vector3(-2, 0, -2);
        leftUp = XSingleton<MapManager>.Singleton.ComputeDragPositionWorld1(new Vector3(0, (float)Screen.height)) + new Vector3(-2, 0, 2);
        RigtDown = XSingleton<MapManager>.Singleton.ComputeDragPositionWorld1(new Vector3((float)Screen.width, 0)) + new Vector3(2, 0, -2);
        RightUp = XSingleton<MapManager>.Singleton.ComputeDragPositionWorld1(new Vector3((float)Screen.width, (float)Screen.height)) + new Vector3(2, 0, 2);
    }

    /// <summary>
    /// 设置其它范围
    /// </summary>
    private void SetShowRangeBig()
    {
        // Pushes each corner another 8 units outward, giving 10 units of margin in total for the
        // smoke-area pass that follows.
        leftDown +=	new Vector3(-8, 0, -8); 
        leftUp += new Vector3(-8, 0, 8);
        RigtDown += new Vector3(8, 0, -8); 
        RightUp += new Vector3(8, 0, 8);
    }
     
    /// <summary>
    /// 在范围内
    /// </summary>
    public bool isPointInRect(Vector3 pos)
    {
        // Each value is the cross product of one edge, taken in order
        // leftDown→leftUp→RightUp→RigtDown, with the vector to pos, and only x and z count. With
        // corners (0,0),(0,10),(10,10),(10,0), point (5,5) gives -50 for all four, while (15,5)
        // gives a=-150 and c=50.
        float a = (leftUp.x - leftDown.x) * (pos.z - leftDown.z) - (leftUp.z - leftDown.z) * (pos.x - leftDown.x);
        float b = (RightUp.x - leftUp.x) * (pos.z - leftUp.z) - (RightUp.z - leftUp.z) * (pos.x - leftUp.x);
        float c = (RigtDown.x - RightUp.x) * (pos.z - RightUp.z) - (RigtDown.z - RightUp.z) * (pos.x - RightUp.x);
        float d = (leftDown.x - RigtDown.x) * (pos.z - RigtDown.z) - (leftDown.z - RigtDown.z) * (pos.x - RigtDown.x);
        // All four signs equal means the point is inside, whichever way the corners wind; a zero
        // on an edge or corner counts as outside.
        if ((a > 0 && b > 0 && c > 0 && d > 0) || (a < 0 && b < 0 && c < 0 && d < 0))
            return true;
        return false;
    }
}
