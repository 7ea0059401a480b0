/*
 * Runs the world map scene as a singleton. It builds the map data and team structures, converts
 * between tile ids (row * 1000 + column) and world positions, and chooses which map blocks to
 * request from the server as the view moves. Init needs m_mapDataStructure from InitMapStructure
 * and a camera from InitCamera, because it raycasts from that camera and then spawns the teams.
 * Clicks go through InputControllerOnInputClick, which stores the chosen tile in m_pos and
 * m_curMapData, tweens the camera and publishes MapDOMoveComplete with a type code. Team, alert
 * and alliance-army events are passed on to MapTeamStructure, most of them only while the Map
 * scene is current.
 */
using System;
using System.Collections.Generic;
using BRIRINIA;
using Gameplay;
using UnityEngine;
using static Engine;
using DG.Tweening;
using System.Linq;
using System.Text;
using Mono.Data.Sqlite;
using System.Data;

namespace WorldMap {
public class MapManager : XSingleton<MapManager> {
	public MapDataStructure m_mapDataStructure;
	/// <summary>
	/// Static tile data keyed by each entry's i field. TileTurnData fills it once per manager
	/// lifetime.
	/// </summary>
	public Dictionary<int, MapTileData> m_mapTileAllData = new Dictionary<int, MapTileData>();
	public bool m_isMigratedCity = false;
	public List<DataMapcity> m_dataMapCity = new List<DataMapcity>();

	public CameraShare m_cameraShare = null;
	public float DayAndNight = -1.0f;

	/// <summary>
	/// Search inputs for FindMyCtiyAroundRes. A type of 201 searches monsters; any other value is
	/// matched against a resource tile's m_resType. The level must match m_findLev.
	/// </summary>
	public int m_findType = 0;
	public int m_findLev = 0;
	/// <summary>
	/// Search output of FindMyCtiyAroundRes, keyed by tile id. It is cleared at the start of every
	/// search.
	/// </summary>
	public Dictionary<int, MapData> m_findRes = new Dictionary<int, MapData>();

	public GameObject m_MigratedCityTip;
	public Vector2 m_pos;
	public MapData m_curMapData;
	/// <summary>
	/// Set to 2 while the city relocation tip is shown and back to 0 when it is cleared. While it
	/// is 2, clicks on empty, resource, monster, city or own-position tiles do not move the camera.
	/// </summary>
	public int m_ClickTipType;
	public bool m_isDownMigrated = true;
	public bool m_isCreateCity;
	/// <summary>
	/// Start position handed to MapDataStructure.InitPos. ClearDestroy resets it to (-1,-1), the
	/// value it starts with.
	/// </summary>
	public Vector2 m_InitJumpPos = new Vector2(-1f, -1f);

	public Transform m_groundPre;
	public GameObject mapworld;
	public GameObject m_mapMenu;
	public Transform m_menuPre;
	public long m_curCaptionId = -1L;
	public int m_curCaptionTeamId = -1;
	public List<int> m_PaytributeID = new List<int>();
	public int m_playerMonsterLv = -1;

	public MapManager() {
		// Loads the countdown length for WatchHelpTimeHandler from config entry 162.
		m_WatchHelpTime = BRIRINIA.DataValue.getData(162).getNum();
	}

	#region 观看视频时间检测
	/// <summary>
	/// Remaining countdown ticks. It is reloaded from the same config entry when it runs out.
	/// </summary>
	private int m_WatchHelpTime;
	public bool m_WatchHelpOpen = false;

	/// <summary>
	/// Static, so one interval handle is shared by every call to WatchHelpTimeHandler.
	/// </summary>
	static TimeTrigger timer;
	/// <summary>
	/// Passing true starts an interval that lowers m_WatchHelpTime once per tick. When the count
	/// reaches zero, it refills the count, clears m_WatchHelpOpen and stops the interval. Passing
	/// false only clears the flag; an interval that is already running keeps counting.
	/// </summary>
	public void WatchHelpTimeHandler(bool isopen) {
		m_WatchHelpOpen = isopen;
		if (m_WatchHelpOpen) {
			timer = Util.SetInterval(() => {
				if (m_WatchHelpTime > 0) {
					m_WatchHelpTime--;
				} else {
					m_WatchHelpTime = BRIRINIA.DataValue.getData(162).getNum();
					m_WatchHelpOpen = false;
					Util.ClearInterval(timer);
					timer = null;
				}
			}, 1);
		}
	}
	#endregion

	#region 静态地图部分
	/// <summary>
	/// Builds the map state only when none exists, so a second call is ignored until ClearDestroy
	/// has nulled m_mapDataStructure. The team structure is checked separately and is created on
	/// its own if it is missing.
	/// </summary>
	public void InitMapStructure() {
		if (m_mapDataStructure == null) {
			if (m_groundPre == null) {
				m_groundPre = new GameObject("StartMap").transform;
				m_groundPre.position = Vector3.zero;
			}
			if (m_menuPre == null) {
				m_menuPre = new GameObject("StartMenu").transform;
				m_menuPre.position = Vector3.zero;
				// The menu root goes under the 2D stage, while the ground root stays at the scene
				// root.
				m_menuPre.SetParent(Stage2D.transform);
			}
			// Resets only indexes 0 to 2 of the four-slot progress array.
			m_teamProgressFlag[0] = false;
			m_teamProgressFlag[1] = false;
			m_teamProgressFlag[2] = false;
			// The data pool is filled around the start position chosen by InitPos. City data is
			// then filled in on top of that pool.
			m_mapDataStructure = new MapDataStructure();
			m_mapDataStructure.InitPos(m_InitJumpPos);
			m_mapDataStructure.SetDataPool((int)m_mapDataStructure.m_initPos.x, (int)m_mapDataStructure.m_initPos.y);
			m_mapDataStructure.FillCityData();
		}

		if (m_mapTeamStructure == null) {
			m_mapTeamStructure = new MapTeamStructure();
		}
	}

	/// <summary>
	/// Requires InitMapStructure and InitCamera to have run first. CurOldPosSave raycasts through
	/// m_mapDataStructure.m_camera and would fail on a null structure or camera.
	/// </summary>
	public void Init() {
		m_mapDataStructure.SetCameraScript();
		CurOldPosSave();
		m_mapDataStructure.InitMainCityPos();
		// Each call appends four more zero entries to the attack team state list, so the list
		// grows if Init runs twice without ClearDestroy.
		AddStartRoot();
		InitAllTeamState();
		// The city table is loaded last. TaskCityStateGoto searches this list and does nothing
		// while it is empty.
		m_dataMapCity = BRIRINIA.DataMapcity.getAllData();
	}

	/// <summary>
	/// Creates one named model for each child of the given builds object, using id "0". The models
	/// are then hidden.
	/// </summary>
	public void InitMapBuilds(GameObject builds) {
		foreach (Transform child in builds.transform) {
			m_mapDataStructure.CreateAppointNameModel(child.name, "0", child.gameObject).SetActive(false);
		}
	}

	/// <summary>
	/// Parents the camera under the 3D stage and gives it a fixed 40 degree downward tilt and -45
	/// degree yaw. That angle matches the offsets used for the camera tweens further down.
	/// </summary>
	public void InitCamera(GameObject camera) {
		Util.AddParent(Stage3D.transform, camera.transform);
		camera.transform.localEulerAngles = new Vector3(40.0f, -45.0f, 0.0f);
		m_mapDataStructure.m_camera = camera.GetComponent<Camera>();
	}

	public Camera GetMapCamera() {
		if (m_mapDataStructure == null) {
			return null;
		}
		return m_mapDataStructure.m_camera;
	}

	/// <summary>
	/// Fills the tile table only when it is empty, so later calls are ignored. A repeated i value
	/// inside one batch makes Dictionary.Add throw.
	/// </summary>
	public void TileTurnData(MapTileAllData mapTileAllData) {
		if (m_mapTileAllData.Count > 0) {
			return;
		}
		for (int i = 0; i < mapTileAllData.data.Length; i++) {
			m_mapTileAllData.Add(mapTileAllData.data[i].i, mapTileAllData.data[i]);
		}
	}

	public Vector2 GetInitPos() {
		return m_mapDataStructure.m_cityPos;
	}

	/// <summary>
	/// Splits a tile id into row = posid / 1000 and column = the remainder, and returns (column,
	/// MODEL_H, row). For example, 123456 gives (456, MODEL_H, 123).
	/// </summary>
	public Vector3 PosIDTurnVec3(int posid) {
		int ax = posid / 1000;
		int ay = posid - ax * 1000;
		return new Vector3(ay, MapConfig.MODEL_H, ax);
	}

	/// <summary>
	/// Returns a fresh MapData when no map structure exists, so callers always get a non-null
	/// object.
	/// </summary>
	public MapData GetMapData(int ax, int ay) {
		if (m_mapDataStructure == null) {
			return new MapData();
		}
		return m_mapDataStructure.GetMapData(ax, ay);
	}

	/// <summary>
	/// Decodes the id with PosIDTurnVec3, then looks up x = column and z = row.
	/// </summary>
	public MapData GetMapData(int posid) {
		if (m_mapDataStructure == null) {
			return new MapData();
		}
		Vector3 tpos = PosIDTurnVec3(posid);
		return m_mapDataStructure.GetMapData((int)tpos.x, (int)tpos.z);
	}

	/// <summary>
	/// Records the ground point under the screen centre as the current position.
	/// </summary>
	public void CurOldPosSave() {
		m_mapDataStructure.CurOldPosSave(ComputeDragPositionWorld(new Vector3(AppConfig.APPW / 2, AppConfig.APPH / 2)));
	}

	public void AddStartRoot() {
		for (int i = 0; i < 4; i++) {
			m_mapTeamStructure.m_attTeamState.Add(0);
		}
	}

	/// <summary>
	/// Places the model at the tile that posid encodes and uses the id text as its name key.
	/// </summary>
	public GameObject CreateCityModel(bool isShow, string name, int posid) {
		GameObject go = null;
		go = m_mapDataStructure.CreateAppointNameModel(name, posid.ToString(), null);
		go.transform.localPosition = PosIDTurnVec3(posid);
		go.SetActive(isShow);
		return go;
	}

	public GameObject CreateCityModel(bool isShow, string name, string id, Vector3 pos) {
		GameObject go = null;
		go = m_mapDataStructure.CreateAppointNameModel(name, id, null);
		go.transform.localPosition = pos;
		go.SetActive(isShow);
		return go;
	}

	/// <summary>
	/// Snaps the point down to a multiple of value, then lists the 3x3 block ids around it, each
	/// encoded as y * 1000 + x. Blocks with a negative coordinate are skipped. With value 50, (120,
	/// 75) snaps to (100, 50) and yields the x values 50, 100 and 150 for each y of 0, 50 and 100.
	/// (10, 10) snaps to (0, 0) and yields only 0, 50, 50000 and 50050.
	/// </summary>
	public List<int> BroadcastListHandler(int px, int py, int value = 50) {
		int ax = px / value * value;
		int ay = py / value * value;
		List<int> list = new List<int>();
		byte nowBlock = 0;
		for (int y = ay - value; y < ay + value * 2; y += value) {
			for (int x = ax - value; x < ax + value * 2; x += value) {
				if (y >= 0 && x >= 0) {
					list.Add(y * 1000 + x);
					nowBlock++;
				}
			}
		}
		// Returns a copy of the list built above.
		return list.ToList();
	}

	/// <summary>
	/// Finds the world point under a screen position with a physics raycast of up to 512 units. It
	/// returns Vector3.zero on a miss or when no map exists, so a genuine hit at the origin looks
	/// the same as a miss.
	/// </summary>
	public Vector3 ComputeDragPositionWorld(Vector3 dragPositionScreen) {
		if (m_mapDataStructure == null) {
			return Vector3.zero;
		}
		Vector3 hitPointWorld = Vector3.zero;
		Ray ray = m_mapDataStructure.m_camera.ScreenPointToRay(dragPositionScreen);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit, 512.0f)) {
			hitPointWorld = hit.point;
			return hitPointWorld;
		}
		return Vector3.zero;
	}

	/// <summary>
	/// Intersects the screen ray with the touch camera's reference plane instead of colliders. The
	/// result therefore does not depend on map geometry being loaded. A ray parallel to the plane
	/// yields Vector3.zero.
	/// </summary>
	public Vector3 ComputeDragPositionWorld1(Vector3 dragPositionScreen) {
		Ray ray = m_mapDataStructure.m_mobileTouchCamera.Cam.ScreenPointToRay(dragPositionScreen);
		Plane p = m_mapDataStructure.m_mobileTouchCamera.RefPlane;
		float enter;
		if (p.Raycast(ray, out enter)) {
			return ray.origin + (ray.direction * enter);
		}
		return Vector3.zero;
	}

	/// <summary>
	/// Copies the lord buff stored under key 1 into the city's protection time, or 0 when that buff
	/// is absent.
	/// </summary>
	public void UpDataProtectionCover() {
		if (XSingleton<BossBuffManager>.Singleton.LordBuffMap.ContainsKey(1)) {
			m_mapDataStructure.m_myCityData.m_protectTime = XSingleton<BossBuffManager>.Singleton.LordBuffMap[1];
		} else {
			m_mapDataStructure.m_myCityData.m_protectTime = 0;
		}
	}

	public void ExpeditionCityEff(TeamManager.Team team) {
		if (m_mapDataStructure != null) {
			// Refreshes the city effect only for a team with state above 1 and armyState 1 that
			// still stands at its start coordinates.
			if (team.state > 1 && team.armyState == 1 && team.x == team.startX && team.y == team.startY) {
				if (MapModelManager.Instance()) {
					MapModelManager.Instance().UpdataEff();
				}
			}
		}
	}

	/// <summary>
	/// Puts the camera at a fixed height of 5, offset +5 on x and -3 on z from the tile, to match
	/// its tilted view.
	/// </summary>
	public void SetCameraPos(int ax, int ay) {
		m_mapDataStructure.m_camera.transform.position = new Vector3(ax + 5.0f, 5.0f, ay - 3.0f);
	}

	public void LandHoldType(int posx, int posy, int spacex, int spacey, CellType cellType) {
		m_mapDataStructure.LandHoldType(posx, posy, spacex, spacey, cellType);
	}

	/// <summary>
	/// Resolves the clicked tile to the tile that anchors it. When m_leftPos is -1, the clicked
	/// cell is itself the anchor; otherwise m_leftPos holds the id of the anchor tile. The anchor's
	/// x/z go into m_pos. The method then picks a type code (4 own team, 7 alliance or alert team,
	/// 6 own position, 1 empty, 0 resource, 3 monster, 2 or 5 city, 8 build). It tweens the camera
	/// near the tile and reports the type when the tween ends.
	/// </summary>
	public void InputControllerOnInputClick(Vector3 curClickPos, Component selectedCollider) {
		int thePosID = (int)(curClickPos.z) * 1000 + (int)(curClickPos.x);
		MapData tdata = XSingleton<MapManager>.Singleton.GetMapData((int)(curClickPos.x), (int)(curClickPos.z));
		if (tdata.m_leftPos == -1) {
			XSingleton<MapManager>.Singleton.m_pos.x = (int)(curClickPos.x);
			XSingleton<MapManager>.Singleton.m_pos.y = (int)(curClickPos.z);
		} else {
			Vector3 vect = XSingleton<MapManager>.Singleton.PosIDTurnVec3(tdata.m_leftPos);
			XSingleton<MapManager>.Singleton.m_pos.x = (int)(vect.x);
			XSingleton<MapManager>.Singleton.m_pos.y = (int)(vect.z);
		}
		// Holds 0 unless a branch below sets it. The completion callback sends this code to its
		// listeners.
		int type = 0;
		//点击页面点击tip框隐藏
		XSingleton<EventManager>.Singleton.Publish(new EventData("ClearClickTip"));
		XSingleton<EventManager>.Singleton.Publish(new EventData("ClearCameraFollow"));
		// Map team models are recognised by their tag. Their object name is the key into the
		// alliance or alert tables, or else the numeric id of one of this player's teams.
		if (selectedCollider != null && selectedCollider.tag == "map_team") {//点击地图上的部队特殊逻辑
			Vector3 targetPosition = new Vector3(XSingleton<MapManager>.Singleton.m_pos.x + 3.293f, 5.0f, XSingleton<MapManager>.Singleton.m_pos.y - 3.365f);
			// An alliance army is clickable only when it is not a mass army (Mass != 1) and has
			// FightSide 2. In every other case the method returns before any tween starts.
			if(XSingleton<UI_MapModel>.Singleton.m_allianceMilitary.ContainsKey(selectedCollider.name))
			{
				if(XSingleton<UI_MapModel>.Singleton.m_allianceMilitary[selectedCollider.name].Mass != 1)
				{
					if(XSingleton<UI_MapModel>.Singleton.m_allianceMilitary[selectedCollider.name].FightSide == 2)
					{
						m_unionTeamid = selectedCollider.name;
						type = 7;
					}
					else
					{
						return;
					}
				}
				else
				{
					return;
				}
			}
			else if(XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo.ContainsKey(selectedCollider.name))
			{
				// Alert entries are clickable unless their mass flag is 1.
				if(XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo[selectedCollider.name].mass != 1)
				{
					m_unionTeamid = selectedCollider.name;
					type = 7;
				}
				else
				{
					return;
				}
			}
			else
			{
				// Any other team name must parse as an integer; a non-numeric name makes int.Parse
				// throw.
				XSingleton<MapManager>.Singleton.m_teamid = int.Parse(selectedCollider.name);
				m_unionTeamid = string.Empty;
				type = 4;
			}
			tweener = XSingleton<MapManager>.Singleton.GetMapCamera().transform.DOMove(targetPosition, 0.1f);
		} else if (XSingleton<MapManager>.Singleton.m_pos.x == XSingleton<UI_MapModel>.Singleton.mapPosX && XSingleton<MapManager>.Singleton.m_pos.y == XSingleton<UI_MapModel>.Singleton.mapPosY) {
			if (XSingleton<MapManager>.Singleton.m_ClickTipType != 2) {
				// TryGetValue writes the anchor tile straight into m_curMapData. The UI reads that
				// field after the move. On a miss, the field is reset to its default and no camera
				// move starts.
				if (m_mapDataStructure.m_mapDataPool.TryGetValue(tdata.m_leftPos, out XSingleton<MapManager>.Singleton.m_curMapData)) {
					Vector3 targetPosition = new Vector3(XSingleton<MapManager>.Singleton.m_pos.x - 1.14f + 6f, 5, XSingleton<MapManager>.Singleton.m_pos.y + 0.14f - 3f);
					type = 6;
					tweener = XSingleton<MapManager>.Singleton.GetMapCamera().transform.DOMove(targetPosition, 0.1f);
				}
			}
		} else if (tdata.m_cellType == default(CellType)) {
			if (XSingleton<MapManager>.Singleton.m_ClickTipType != 2) {
				Vector3 targetPosition = new Vector3(XSingleton<MapManager>.Singleton.m_pos.x - 0.58f + 5f, 5, XSingleton<MapManager>.Singleton.m_pos.y + 0.56f - 4f);
				type = 1;
				tweener = XSingleton<MapManager>.Singleton.GetMapCamera().transform.DOMove(targetPosition, 0.1f);
			}
		} else if (tdata.m_cellType == CellType.Res) {
			if (XSingleton<MapManager>.Singleton.m_ClickTipType != 2) {
				if (m_mapDataStructure.m_mapDataPool.TryGetValue(tdata.m_leftPos, out XSingleton<MapManager>.Singleton.m_curMapData)) {
					Vector3 targetPosition = new Vector3(XSingleton<MapManager>.Singleton.m_pos.x - 0.58f + 5f, 5.0f, XSingleton<MapManager>.Singleton.m_pos.y + 0.56f - 4f);
					type = 0;
					tweener = XSingleton<MapManager>.Singleton.GetMapCamera().transform.DOMove(targetPosition, 0.1f);
				}
			}
		} else if (tdata.m_cellType == CellType.Monster) {
			if (XSingleton<MapManager>.Singleton.m_ClickTipType != 2) {
				if (m_mapDataStructure.m_mapDataPool.TryGetValue(tdata.m_leftPos, out XSingleton<MapManager>.Singleton.m_curMapData)) {
					Vector3 targetPosition = new Vector3(XSingleton<MapManager>.Singleton.m_pos.x + 4.3f, 5, XSingleton<MapManager>.Singleton.m_pos.y - 3.38f);
					type = 3;
					tweener = XSingleton<MapManager>.Singleton.GetMapCamera().transform.DOMove(targetPosition, 0.1f);
				}
			}
		} else if (tdata.m_cellType == CellType.City) {
			if (XSingleton<MapManager>.Singleton.m_ClickTipType != 2) {
				if (m_mapDataStructure.m_mapDataPool.TryGetValue(tdata.m_leftPos, out XSingleton<MapManager>.Singleton.m_curMapData)) {
					Vector3 targetPosition = new Vector3(XSingleton<MapManager>.Singleton.m_pos.x - 1.14f + 6f, 5, XSingleton<MapManager>.Singleton.m_pos.y + 0.14f - 3f);
					// A city counts as the player's own alliance (type 5) only when its union id
					// is positive and equals the player's alliance id. A null alliance id never
					// compares equal, so such a city falls to type 2.
					if (XSingleton<MapManager>.Singleton.m_curMapData.m_union <= 0) {
						type = 2;
					} else {
						int? tmpValue = XSingleton<UnionManager>.Singleton.addunionInfo.Unionid;
						if (XSingleton<MapManager>.Singleton.m_curMapData.m_union == tmpValue) {
							XSingleton<MapManager>.Singleton.m_teamhelpid = 0;
							type = 5;
						} else {
							type = 2;
						}
					}
					tweener = XSingleton<MapManager>.Singleton.GetMapCamera().transform.DOMove(targetPosition, 0.1f);
				}
			}
		} else if (tdata.m_cellType == CellType.Build) {
			// Build tiles are not gated by m_ClickTipType. The camera aims at the middle of the
			// building's x span, using a larger x offset for the city with id 3011.
			if (m_mapDataStructure.m_mapDataPool.TryGetValue(tdata.m_leftPos, out XSingleton<MapManager>.Singleton.m_curMapData)) {
				Vector3 targetPosition;
				if (BRIRINIA.DataMapcity.getData(XSingleton<MapManager>.Singleton.m_curMapData.m_ax, XSingleton<MapManager>.Singleton.m_curMapData.m_ay).getId() == 3011) {
					targetPosition = new Vector3((XSingleton<MapManager>.Singleton.m_curMapData.m_ax + XSingleton<MapManager>.Singleton.m_curMapData.m_spaceNumber_X / 2) + 4.2f, 5, XSingleton<MapManager>.Singleton.m_curMapData.m_ay);
				} else {
					targetPosition = new Vector3((XSingleton<MapManager>.Singleton.m_curMapData.m_ax + XSingleton<MapManager>.Singleton.m_curMapData.m_spaceNumber_X / 2) + 3.5f, 5, XSingleton<MapManager>.Singleton.m_curMapData.m_ay);
				}
				type = 8;
				tweener = XSingleton<MapManager>.Singleton.GetMapCamera().transform.DOMove(targetPosition, 0.1f);
			}
		}
		// When the move finishes, the tween is killed and cleared. Team clicks (4 and 7) re-enable
		// camera follow, and MapDOMoveComplete carries the type code.
		tweener.OnComplete(() => {
			tweener.Kill(true);
			tweener = null;
			if (type == 4 || type == 7) {
				XSingleton<EventManager>.Singleton.Publish(new EventData("CameraFollow"));
			}			
			XSingleton<EventManager>.Singleton.Publish(new EventData("MapDOMoveComplete", type));
		});
	}

	/// <summary>
	/// Moves the player's main city. The old footprint is first set back to grassland and the city
	/// model is cleared. Then the new position is computed, the camera is placed there, the blocks
	/// around it are reloaded and the build animation is replayed.
	/// </summary>
	public void UpDataCityPos() {//更新主城位置
		if (UI_Map.Instance()) {
			UI_Map.Instance().m_teamgo = null;
		}
		// Runs before InitMainCityPos, so the cells freed are the ones of the city position held
		// when the call starts.
		LandHoldType(m_mapDataStructure.m_myCityData.m_ax, m_mapDataStructure.m_myCityData.m_ay, m_mapDataStructure.m_myCityData.m_spaceNumber_X, m_mapDataStructure.m_myCityData.m_spaceNumber_Y, CellType.Grassland);
		if (MapModelManager.Instance()) {
			MapModelManager.Instance().ClearCity();
		}
		m_mapDataStructure.InitMainCityPos();
		m_mapDataStructure.CurOldPosSave(ComputeDragPositionWorld(new Vector3(AppConfig.APPW / 2, AppConfig.APPH / 2)));
		SetCameraPos((int)(m_mapDataStructure.m_cityPos.x), (int)(m_mapDataStructure.m_cityPos.y));
		// Reloads the data pool and server blocks around the new city, since the camera jump may
		// land outside the blocks already loaded.
		MoveTarHandler(m_mapDataStructure.m_cityPos.x, m_mapDataStructure.m_cityPos.y);
		if (MapModelManager.Instance()) {
			MapModelManager.Instance().InitMyBuildAni();
		}
	}

	/// <summary>
	/// Bookmarks the current m_pos. It refuses when the saved count has reached the limit in config
	/// entry 6, or when this position is already saved.
	/// </summary>
	public void MapSavePos(string dec) {
		if (XSingleton<UI_MapModel>.Singleton.bigMapSave.Count >= BRIRINIA.DataValue.getData(6).getNum()) {
			CodeHelper.SimpleTips(50731);
			return;
		}
		// Saved positions are keyed as "x_y" from the integer parts of m_pos. For example, (120.0,
		// 75.0) gives "120_75".
		string nameMap = (int)XSingleton<MapManager>.Singleton.m_pos.x + "_" + (int)XSingleton<MapManager>.Singleton.m_pos.y;
		string MskKey = null;
		XSingleton<UI_MapModel>.Singleton.bigMapSave.TryGetValue(nameMap, out MskKey);
		if (MskKey == null) {
			XSingleton<EventManager>.Singleton.Publish(new EventData("ClearClickTip"));
			XSingleton<WindowManager>.Singleton.OpenDialog("map/UI_SavePosition", varObj => {
				(varObj as UI_SavePosition).SetTxt(dec);
			});
		} else {
			CodeHelper.SimpleTips(50727);
		}
	}

	/// <summary>
	/// Called while the view pans. It takes the ground point at the screen centre and snaps it to
	/// the C_MAP_SHOW_RANGE block. When that block changes, it reloads the full neighbourhood
	/// through MoveTarHandler. Otherwise it checks the finer MAP_SHOW_RANGE block and refreshes
	/// only art resources when that block has moved.
	/// </summary>
	public void UpdataMap() {
		Vector3 PO = ComputeDragPositionWorld1(new Vector3(AppConfig.APPW / 2, AppConfig.APPH / 2));
		m_mapDataStructure.CurOldPosSave(PO);
		// Integer division snaps down to a multiple of the range. With a range of 50, x = 237
		// gives 200.
		m_mapDataStructure.m_curBlock.x = (int)PO.x / MapConfig.C_MAP_SHOW_RANGE * MapConfig.C_MAP_SHOW_RANGE;
		m_mapDataStructure.m_curBlock.y = (int)PO.z / MapConfig.C_MAP_SHOW_RANGE * MapConfig.C_MAP_SHOW_RANGE;
		float rangex = m_mapDataStructure.m_curBlock.x - m_mapDataStructure.m_oldBlock.x;
		float rangey = m_mapDataStructure.m_curBlock.y - m_mapDataStructure.m_oldBlock.y;
		// Remembering the new block before reloading means the next frames inside the same block
		// skip the reload.
		if (rangex != 0 || rangey != 0) {
			m_mapDataStructure.m_oldBlock = m_mapDataStructure.m_curBlock;
			MoveTarHandler(m_mapDataStructure.m_curPos.x, m_mapDataStructure.m_curPos.z);
		} else {
			m_mapDataStructure.m_curBlockS.x = (int)PO.x / MapConfig.MAP_SHOW_RANGE * MapConfig.MAP_SHOW_RANGE;
			m_mapDataStructure.m_curBlockS.y = (int)PO.z / MapConfig.MAP_SHOW_RANGE * MapConfig.MAP_SHOW_RANGE;
			rangex = m_mapDataStructure.m_curBlockS.x - m_mapDataStructure.m_oldBlockS.x;
			rangey = m_mapDataStructure.m_curBlockS.y - m_mapDataStructure.m_oldBlockS.y;
			if (rangex != 0 || rangey != 0) {
				UpdataSMapRes(m_mapDataStructure.m_curPos.x, m_mapDataStructure.m_curPos.z);
			}
		}
	}

	public void MoveTarHandler(float ax, float az, StateFunc.exitFunc ef = null, bool showFrame = false) {
		List<int> C_gridData = BroadcastListHandler((int)ax, (int)az);
		m_mapDataStructure.SetDataPool((int)ax, (int)az);
		UpdataSMapRes(ax, az);
		// Asks the server for data on the same block ids, and joins their broadcast only after
		// that reply. The caller's callback and the optional framing run after the join request is
		// sent.
		XSingleton<UI_MapModel>.Singleton.SendCGetMapPos(C_gridData, delegate() {
			XSingleton<UI_MapModel>.Singleton.SendCJoinBroadcast(C_gridData);
			if (ef != null) {
				ef();
			}
			// With showFrame, the camera scale is tweened to 1 over 0.2 s. A click is then
			// simulated on the target tile so its tip opens as if the player had tapped it.
			if(showFrame)
			{
				tweener = XSingleton<MapManager>.Singleton.GetMapCamera().transform.DOScale(1, 0.2f);
				tweener.OnComplete(() => {
					tweener.Kill(true);
					tweener = null;
					InputControllerOnInputClick(new Vector3((int)ax, 0, (int)az), null);
				});
			}
		});
	}

	/// <summary>
	/// Updates art resources for the 3x3 blocks of size MAP_RES_SHOW_RANGE around the point.
	/// </summary>
	void UpdataSMapRes(float ax, float az) {
		List<int> C_gridData = BroadcastListHandler((int)ax, (int)az, MapConfig.MAP_RES_SHOW_RANGE);
		MapArtResManager.UpdateRes(C_gridData);
		for (int i = 0; i < C_gridData.Count; i++) {
			if (C_gridData[i] < 0 || C_gridData[i] >= 1000000) {
				C_gridData.RemoveAt(i);
				i--;
			}
		}
	}
	#endregion

	/// <summary>
	/// Straight-line distance on the ground plane; the y values are ignored. For example, (0,_,0)
	/// to (3,_,4) gives 5.
	/// </summary>
	public double GetDistance(Vector3 startPoint, Vector3 endPoint) {
		float dx = Math.Abs(endPoint.x - startPoint.x);
		float dz = Math.Abs(endPoint.z - startPoint.z);
		return Math.Sqrt(dx * dx + dz * dz);
	}

	#region 跳转事件部分
	/// <summary>
	/// Finds the city with this id in m_dataMapCity, jumps the camera there with framing, and then
	/// opens a dialog for it. Type 1 opens the tribute dialog and type 2 the shop; any other type
	/// only moves the camera. An unknown id does nothing.
	/// </summary>
	public void TaskCityStateGoto(int id, byte type) {
		foreach (DataMapcity mapcity in m_dataMapCity) {
			if (id == mapcity.getId()) {
				MoveTarHandler(mapcity.getX(), mapcity.getY(), () => {
					if (type == 1) {
						XSingleton<WindowManager>.Singleton.OpenDialog("map/UI_CityStatePaytribute", varObj => {
							UI_CityStatePaytribute paytributeDialog = varObj as UI_CityStatePaytribute;
							paytributeDialog.m_mapCityInfo = mapcity;
							paytributeDialog.InitData();
						});
					} else if (type == 2) {
						XSingleton<WindowManager>.Singleton.OpenDialog("map/UI_CityStateShop", varObj2 => {
							UI_CityStateShop shopDialog = varObj2 as UI_CityStateShop;
							shopDialog.m_mapCityInfo = mapcity;
							shopDialog.InitData();
						});
					}
				}, true);
				// Only the first matching city is used.
				break;
			}
		}
	}
	#endregion

	#region 访问城点击事件部分
	/// <summary>
	/// Shows the city relocation tip at m_pos. ClearMigratedCityTip only hides the tip, so the
	/// model is created once and reused afterwards.
	/// </summary>
	public void MigratedCityHandler() {
		ClearMigratedCityTip();
		if (m_MigratedCityTip == null) {
			// The model's name key uses the row one below m_pos.y.
			int posid = ((int)m_pos.y - 1) * 1000 + (int)m_pos.x;
			m_MigratedCityTip = m_mapDataStructure.CreateAppointNameModel(MapConfig.MIGRATED_CITY, posid.ToString(), null);
		}
		m_MigratedCityTip.transform.localPosition = new Vector3(m_pos.x, 0.1f, m_pos.y);
		m_MigratedCityTip.GetComponent<BuildCityLand>().InitData();
		m_MigratedCityTip.SetActive(true);
		// Setting 2 here blocks most tile clicks from moving the camera until the tip is cleared.
		m_ClickTipType = 2;
		m_isDownMigrated = false;
		// A follow factor of 0 stops camera following while the player places the city.
		// MigratedCityRecovery restores it to 15.
		m_mapDataStructure.m_mobileTouchCamera.CamFollowFactor = 0.0f;
		XSingleton<MapManager>.Singleton.SetMigratedCityPos(new Vector3(m_pos.x, 0.1f, m_pos.y));
	}

	/// <summary>
	/// Fills m_findRes with every loaded monster or resource tile that matches m_findType and
	/// m_findLev. Each match is stamped with its distance from the map's start position, stored in
	/// m_dic and truncated to an int.
	/// </summary>
	public void FindMyCtiyAroundRes() {
		m_findRes.Clear();
		if (m_findType == 201) {
			foreach (int tt in XSingleton<UI_MapModel>.Singleton.m_bigMapMonsterData) {
				Vector3 pos = PosIDTurnVec3(tt);
				MapData temp = GetMapData((int)pos.x, (int)pos.z);
				// Monsters reserved by the current story or biography task are left out of the
				// results.
				if (temp.m_lev == m_findLev && XSingleton<TaskManager>.Singleton.storyMonsterID != temp.m_id && XSingleton<TaskManager>.Singleton.biographyMonsterID != temp.m_id && !m_findRes.ContainsKey(tt)) {
					// Example: with a start position of (100,100) and a tile at (103,104), m_dic
					// becomes 5.
					temp.m_dic = (int)XSingleton<MapManager>.Singleton.GetDistance(new Vector3(XSingleton<MapManager>.Singleton.m_mapDataStructure.m_initPos.x, 0.0f, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_initPos.y), new Vector3(temp.m_ax, 0.0f, temp.m_ay));
					m_findRes.Add(tt, temp);
				}
			}
		} else {
			foreach (int tt in XSingleton<UI_MapModel>.Singleton.m_bigMapResData) {
				Vector3 pos = PosIDTurnVec3(tt);
				MapData temp = GetMapData((int)pos.x, (int)pos.z);
				if (temp.m_resType == m_findType && temp.m_lev == m_findLev && !m_findRes.ContainsKey(tt)) {
					temp.m_dic = (int)XSingleton<MapManager>.Singleton.GetDistance(new Vector3(XSingleton<MapManager>.Singleton.m_mapDataStructure.m_initPos.x, 0.0f, XSingleton<MapManager>.Singleton.m_mapDataStructure.m_initPos.y), new Vector3(temp.m_ax, 0.0f, temp.m_ay));
					m_findRes.Add(tt, temp);
				}
			}
		}
	}

	/// <summary>
	/// Stores the aggregation mode and the target tile id, then opens either the team setup window
	/// or the march-ready dialog.
	/// </summary>
	public void IsMarchOrTeam(int pos, string winname = "",int sAggregation = 0, int JoinMassTeamID = 0,long MassCaptainID = 0) {
		int num= 0;
		m_isAggregation = sAggregation;
		m_tarPos = pos;
		foreach (TeamManager.Team team in XSingleton<TeamManager>.Singleton.CityTeamInfo.Values) {
			// Counts this player's teams with id below 5 that have no heroes.
			if (team.id < 5 && team.heros.Count <= 0) {
				++num;
			} 

		}
		// With four or more empty teams, the team setup window opens instead of the march dialog.
		// If the build team camera exists, every dialog and window is closed first and a tip is
		// shown.
		if (num >= 4) {
			if (XSingleton<BuildManager>.Singleton.teamCamera != null) {
				XSingleton<WindowManager>.Singleton.CloseAllDialogs();
				XSingleton<WindowManager>.Singleton.CloseAllWindow();
				CodeHelper.SimpleTips(7044);
			 }

			 XSingleton<WindowManager>.Singleton.OpenWindow("team/UI_Team", win => {
                 UI_Team team1 = (UI_Team)win;
                 team1.backWinName = winname;
                 XSingleton<WindowManager>.Singleton.SetForceTopDialogDepth(win, TopDialogLayer.Team, XSingleton<WindowManager>.Singleton.GetWindowMinDepth());
                 XSingleton<EventManager>.Singleton.Publish(new EventData("TeamReadyTeam"));
                 XSingleton<EventManager>.Singleton.Publish(new EventData("SetTeamTab", 0));
                 return;
             });
            
		} else {
			XSingleton<WindowManager>.Singleton.OpenDialog("map/UI_TeamReady", varObj => {
				UI_TeamReady readyDialog = varObj as UI_TeamReady;
				readyDialog.backWinName = winname;
				readyDialog.m_isAggregation = sAggregation;
				readyDialog.m_JoinMassTeamID = JoinMassTeamID;
				readyDialog.m_MassCaptainID = MassCaptainID;
				// The current position is read from UI_MapModel.mapPos, a string in "x_y" form.
				// Both parts must parse as integers.
				string[] posXY = XSingleton<UI_MapModel>.Singleton.mapPos.Split('_');
				Vector3 curPosVec3 = new Vector3(int.Parse(posXY[0]), 0, int.Parse(posXY[1]));
				Vector3 tarPosVec3 = PosIDTurnVec3(pos);
				readyDialog.InitData(curPosVec3, tarPosVec3);
			});
		}
	}

	/// <summary>
	/// Asks the data structure whether a city fits at this tile, and shows the green frame when it
	/// fits or the red frame when it does not. m_MigratedCityTip must already exist.
	/// </summary>
	public void CanCreateCityHandler(int ax, int ay) {
		m_isCreateCity = m_mapDataStructure.CanCreateCity(ax, ay);
		if (m_isCreateCity) {
			InterfaceHelper.FindChid(m_MigratedCityTip.transform, MapConfig.GREEN_FRAME).SetActive(true);
			InterfaceHelper.FindChid(m_MigratedCityTip.transform, MapConfig.RED_FRAME).SetActive(false);
		} else {
			InterfaceHelper.FindChid(m_MigratedCityTip.transform, MapConfig.GREEN_FRAME).SetActive(false);
			InterfaceHelper.FindChid(m_MigratedCityTip.transform, MapConfig.RED_FRAME).SetActive(true);
		}
	}

	/// <summary>
	/// Moves the tip and re-checks placement only while the tip is active, so calls with no tip
	/// shown do nothing.
	/// </summary>
	public void SetMigratedCityPos(Vector3 pos) {
		if (m_MigratedCityTip != null && m_MigratedCityTip.activeSelf) {
			m_MigratedCityTip.transform.localPosition = pos;
			CanCreateCityHandler((int)pos.x, (int)pos.z);
		}
	}

	/// <summary>
	/// Ends city relocation, but only while the Map scene is current. It restores camera follow,
	/// resets the click and creation flags and hides the tip.
	/// </summary>
	public void MigratedCityRecovery() {
		if (XSingleton<SceneManager>.Singleton.GetCurrentScene() == null) return;
		if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex != SceneType.Map) return;
		if (m_mapDataStructure != null && m_mapDataStructure.m_mobileTouchCamera != null) {
			m_mapDataStructure.m_mobileTouchCamera.CamFollowFactor = 15.0f;
		}
		m_ClickTipType = 0;
		m_isDownMigrated = false;
		m_isCreateCity = false;
		ClearMigratedCityTip();
	}

	/// <summary>
	/// Hides the tip and resets m_ClickTipType, but keeps the object so MigratedCityHandler can
	/// reuse it.
	/// </summary>
	public void ClearMigratedCityTip() {
		if (m_MigratedCityTip != null) {
			m_MigratedCityTip.SetActive(false);
		}
		m_ClickTipType = 0;
	}

	#endregion

	#region 摄像机跟随
	/// <summary>
	/// Makes the main camera follow the given model through a CameraShare component, and adds that
	/// component the first time.
	/// </summary>
	public void FollowsCurrentRole(GameObject m_FBX) {

		GameObject main_object = UnityEngine.Camera.main.gameObject;
		FollowStop();
		if (main_object.GetComponent<CameraShare>() == null)
		{
			m_cameraShare = main_object.AddComponent<CameraShare>();
			m_cameraShare.m_Player = m_FBX;
		}
		else
		{
			// If the component already exists but this manager holds no reference to it, the
			// target is not assigned.
			if (m_cameraShare != null)
				m_cameraShare.m_Player = m_FBX;
		}
	}

	/// <summary>
	/// Stops following by clearing the target. The component stays on the camera.
	/// </summary>
	public void FollowStop() {
		if (m_cameraShare != null)
		{
			m_cameraShare.m_Player = null;
		}
    }
	#endregion

	#region 友邦部队部队
	public int isShowTeamReady = -1;
	public bool isShowQuan = false;
	public MapTeamStructure m_mapTeamStructure;
	public int usespeedprop = -1;
	public int m_teamhelpid = -1;
	public bool m_clickBackBtn = false;
	public int m_teamid = 0;
	public string m_unionTeamid = string.Empty;
	public Tweener tweener;
	public int m_isAggregation;//1则为聚集中心，0则为聚集成员，2不聚集
	public int m_tarPos;
	/// <summary>
	/// Rebuilds every team model from server data. Alliance armies and alert teams come first, then
	/// this player's world teams with state 2 or higher. A marching team is placed along its route
	/// according to the elapsed time, and fight effects are then set by CreateStateHandler.
	/// </summary>
	public void InitAllTeamState() {
		InitUnionArmy();
		InitEnemyTeamState();
		if (XSingleton<TeamManager>.Singleton.WorldTeamInfo == null) {
			return;
		}
		foreach (TeamManager.Team tem in XSingleton<TeamManager>.Singleton.WorldTeamInfo.Values) {
			if (tem.state >= 2) {
				// Teams with state 9 use armyState 1 for an intercept model and 3 or 4 for
				// marching. Other armyState values for state 9 create nothing.
				if (tem.state == 9) {
					if (tem.armyState == 1) {
						m_mapTeamStructure.CreateInterceptTeam(tem, false);
					} else if (tem.armyState == 3 || tem.armyState == 4) {
						// Progress is the fraction of the trip already elapsed. Example: start
						// 100, finish 200, server time 150 gives 0.5. needtime then becomes 50,
						// and x moves from 10 toward a final 30 to reach 20.
						float ctemp = (float)(XSingleton<LoginManager>.Singleton.serverTime - tem.starttime) / (float)(tem.finishtime - tem.starttime);
						tem.needtime = (tem.finishtime - tem.starttime) - (XSingleton<LoginManager>.Singleton.serverTime - tem.starttime);
						if (tem.needtime < 0) {
							tem.needtime = 0;
						}
						// The interpolated position is written back into the shared team object
						// itself, not into a copy.
						float cx = tem.finalX - tem.x, cy = tem.finalY - tem.y;
						tem.x = tem.x + (cx * ctemp);
						tem.y = tem.y + (cy * ctemp);
						m_mapTeamStructure.CreateMarchTeam(tem, false);
					}
				} else if (tem.armyState != 0 && tem.armyState != 2 && tem.armyState != 5 && tem.armyState != (byte)6) {
					float ctemp = (float)(XSingleton<LoginManager>.Singleton.serverTime - tem.starttime) / (float)(tem.finishtime - tem.starttime);
					tem.needtime = (tem.finishtime - tem.starttime) - (XSingleton<LoginManager>.Singleton.serverTime - tem.starttime);
					if (tem.needtime < 0) {
						tem.needtime = 0;
					}
					float cx = tem.finalX - tem.x, cy = tem.finalY - tem.y;
					tem.x = tem.x + (cx * ctemp);
					tem.y = tem.y + (cy * ctemp);

					m_mapTeamStructure.CreateMarchTeam(tem, false);
				}
			}
		}
		CreateStateHandler();
	}

	/// <summary>
	/// Loads this role's saved attack alerts from the local SQLite table "PAlter" + roleId. Alerts
	/// that have not yet arrived go into UI_MapModel.m_vigilanceInfo. Expired ones are deleted from
	/// the table.
	/// </summary>
	public void GreateEnemyData() {
		SQLiteHelper.CreateTableA("PAlter" + XSingleton<LoginManager>.Singleton.roleId, new string[] { "ID", "alert" }, new string[] { "INTEGER", "TEXT" });
		SQLiteHelper sqlDB = new SQLiteHelper(SQLiteHelper.GetSQLdb());
		SqliteDataReader tempSqlData = sqlDB.ReadFullTable("PAlter" + XSingleton<LoginManager>.Singleton.roleId);
		Dictionary<string, AlterInfoData> alterInfo = new Dictionary<string, AlterInfoData>();
		// Each row's alert column holds JSON for an AlterInfoData. Rows sharing a roleid+armyid
		// key are collapsed, and the row read last wins.
		while (tempSqlData.Read()) {
			string tempJson = tempSqlData.GetString(tempSqlData.GetOrdinal("alert"));
			AlterInfoData tempAltData = JsonUtility.FromJson<AlterInfoData>(tempJson);
			// The key is the two ids joined as text. For example, roleid 12 and armyid 3 give
			// "123".
			if (alterInfo.ContainsKey(tempAltData.roleid.ToString() + tempAltData.armyid.ToString())) {
				alterInfo[tempAltData.roleid.ToString() + tempAltData.armyid.ToString()] = tempAltData;
			} else {
				alterInfo.Add(tempAltData.roleid.ToString() + tempAltData.armyid.ToString(), tempAltData);
			}
		}

		if (alterInfo.Count > 0) {
			foreach (AlterInfoData tmpData in alterInfo.Values) {
				// Dictionary.Add throws if m_vigilanceInfo already holds the key, so that table
				// must not already contain these alerts.
				if (tmpData.reachtime - XSingleton<LoginManager>.Singleton.serverTime > 0) {
					XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo.Add(tmpData.roleid.ToString() + tmpData.armyid.ToString(), tmpData);
				} else {
					string Valuekey = tmpData.roleid.ToString() + tmpData.armyid.ToString();
					// Expired rows are removed by matching the ID column against the same joined
					// key.
					sqlDB.DeleteValuesAND("PAlter" + XSingleton<LoginManager>.Singleton.roleId, new string[] { "ID" }, new string[] { "=" }, new string[] { Valuekey });
				}
			}
		}
		// The connection is closed only after every delete above has run.
		sqlDB.CloseConnection();
	}

	/// <summary>
	/// Creates one enemy team model for each alert currently held in m_vigilanceInfo.
	/// </summary>
	public void InitEnemyTeamState() {
		foreach (string k in XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo.Keys) {
			m_mapTeamStructure.CreateEnemyTeam(k, XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo[k]);
		}
	}

	public void GreateEnemyTeamBack(string k, AlterInfoData ai, float ax, float ay) {
		if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map) {
			m_mapTeamStructure.GreateEnemyTeamBack(k, ai, ax, ay);
		}
	}

	public void DelEnemyTeam(string k) {
		if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map) {
			// The fight effect is removed before the team model, under the same key.
			m_mapTeamStructure.ClearFightEff(k);
			m_mapTeamStructure.DelEnemyTeam(k);
		}
	}

	/// <summary>
	/// Rebuilds a team's model with its new timing after a speed-up. armyState 0, 2 and 5 have no
	/// moving model and are skipped. armyState 1 uses the intercept model only when state is 9.
	/// </summary>
	public void SpeedUpTeam(TeamManager.Team tmpTeam) {
		if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map) {
			if (tmpTeam.armyState == 0 || tmpTeam.armyState == 2 || tmpTeam.armyState == 5) {
				return;
			} else if (tmpTeam.armyState == 1) {
				//拦截状态
				if (tmpTeam.state == 9) {
					m_mapTeamStructure.CreateInterceptTeam(tmpTeam, true);
				} else {
					m_mapTeamStructure.CreateMarchTeam(tmpTeam, true);
				}
			} else {
				m_mapTeamStructure.CreateMarchTeam(tmpTeam, true);
			}
		}
	}

	public void CallBackTeam(int teamid) {
		if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map) {
			m_mapTeamStructure.CallBackTeam(teamid);
		}
	}

	public void TeamAttReach(int teamid) {
		if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map) {
			m_mapTeamStructure.TeamAttReach(teamid);
		}
	}

	public int m_isNeedTeam = 0;
    public bool[] m_teamProgressFlag = new bool[4];

    /// <summary>
    /// Syncs fight effects with team states, only in the Map scene. armyState 2 with state 2 to 4
    /// shows an effect at the team's destination. armyState 3 or 4 with state 2 to 5 hides any
    /// effect stored under the team id text.
    /// </summary>
    public void CreateStateHandler() {
		if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map) {
			foreach (TeamManager.Team team in XSingleton<TeamManager>.Singleton.WorldTeamInfo.Values) {
				if(team.armyState == 2)
				{
					if (team.state == 2 || team.state == 3 || team.state == 4) {
						m_mapTeamStructure.CreateFightEff(team.id, new Vector3(team.finalX, 0.34f, team.finalY));
					}
				}
				else if(team.armyState == 3)
				{
					if(team.state > 1 && team.state < 6)
					{
						if (m_mapTeamStructure.m_fightEff.ContainsKey(team.id.ToString()))
						{
							m_mapTeamStructure.m_fightEff[team.id.ToString()].SetActive(false);
						}
					}
				}
				else if(team.armyState == 4)
				{
					if (team.state > 1 && team.state < 6)
					{
						if (m_mapTeamStructure.m_fightEff.ContainsKey(team.id.ToString()))
						{
							m_mapTeamStructure.m_fightEff[team.id.ToString()].SetActive(false);
						}
					}
				}
			}
		}
	}
	#endregion

	#region 特殊时间显示
	public Vector3 leftDown;
    public Vector3 leftUp;
    public Vector3 RigtDown;
    public Vector3 RightUp;
    #endregion

    #region 地图内模型加载
    public Dictionary<string, DataMaploadprefab> m_mapLoadPrefab = new Dictionary<string, DataMaploadprefab>();
    #endregion

    #region 重要，其他类指针清空
    /// <summary>
    /// Tears down the map state so the next InitMapStructure builds everything again. It destroys
    /// the scene roots, menu, tip and helper managers, and resets the selection and relocation
    /// flags.
    /// </summary>
    public void ClearDestroy() {
		if (mapworld != null) {
			mapworld = null;
		}
		m_InitJumpPos.Set(-1, -1);
		isShowTeamReady = -1;
		isShowQuan = false;
		if (m_mapMenu != null) {
			GameObject.Destroy(m_mapMenu);
		}
		if (m_dataMapCity != null) {
			m_dataMapCity.Clear();
		}
		if (m_MigratedCityTip != null) {
			GameObject.Destroy(m_MigratedCityTip);
			m_MigratedCityTip = null;
		}
		if (m_MigratedCityTip != null) {
			m_cameraShare = null;
		}
		if (m_mapTeamStructure != null) {
			m_mapTeamStructure.Clear();
			m_mapTeamStructure = null;
		}
		// Nulling the structure is what lets InitMapStructure rebuild it on the next map entry.
		if (m_mapDataStructure != null) {
			m_mapDataStructure.Clear();
			m_mapDataStructure = null;
		}
		if (m_groundPre != null) {
			GameObject.Destroy(m_groundPre.gameObject);
			m_groundPre = null;
		}
		if (m_menuPre != null) {
			GameObject.Destroy(m_menuPre.gameObject);
			m_menuPre = null;
		}
		if (MapLineManager.Instance()) {
			MapLineManager.Instance().ToDestroy();
		}
		if (MapModelManager.Instance()) {
			MapModelManager.Instance().ToDestroy();
		}
		m_unionTeamid = string.Empty;
		m_teamid = 0;
		m_ClickTipType = 0;
		m_isDownMigrated = false;
		m_isCreateCity = false;
		DayAndNight = -1.0f;
		UI_WorldMapInfo.DestoryModel();
	}
	#endregion

	#region 友邦调用部分
	/// <summary>
	/// Creates models for alliance armies stored in UI_MapModel. Entries that this player's own
	/// teams already show are skipped.
	/// </summary>
	private void InitUnionArmy() {
		if (XSingleton<UI_MapModel>.Singleton.m_allianceMilitary == null) {
			return;
		}
		if (XSingleton<UI_MapModel>.Singleton.m_allianceMilitary.Count <= 0) {
			return;
		}

		///>主要服务于 派拨点击移动到派拨地通过服务器收到移动中的部队重复来创建，主要是自己和自己攻击，但只考虑增援除外
		foreach(var tInfo in XSingleton<UI_MapModel>.Singleton.m_allianceMilitary)
		{
			if(tInfo.Value.FightSide == 2 && tInfo.Value.LeftRoleid == XSingleton<LoginManager>.Singleton.roleId)
            {//如果没有这个判断将会创建一个部队（原始聚集的部队同名）
                continue;
            }
			// A non-mass army is shown only when this player is on neither side. Armies that
			// involve the player are drawn by the player's own team models.
			if(tInfo.Value.Mass != 1)
			{
				if(tInfo.Value.LeftRoleid != XSingleton<LoginManager>.Singleton.roleId && tInfo.Value.RightRoleid != XSingleton<LoginManager>.Singleton.roleId)
				{
					m_mapTeamStructure.CreateUnionTeam(tInfo.Key, tInfo.Value);
				}
			}
			else
			{
				// Counts this player's world teams 1 to 4 that are mass armies led by this entry's
				// left role. The entry must also be on fight side 1. Any match means the army is
				// already shown, so no model is created.
				int count = 0;
				for(int i = 1; i < 5; i++)
				{
					TeamManager.Team t = XSingleton<TeamManager>.Singleton.GetWorldArmyData(i);
					if(t != null && t.mass == 1 && tInfo.Value.FightSide == 1 && t.captionId == tInfo.Value.LeftRoleid)
					{
						count++;
					}
				}
				if(count == 0)
				{
					m_mapTeamStructure.CreateUnionTeam(tInfo.Key, XSingleton<UI_MapModel>.Singleton.m_allianceMilitary[tInfo.Key]);
				}
			}
		}
	}
	/// <summary>
	/// Applies the same skip rules as InitUnionArmy to one updated entry, and does nothing while no
	/// team structure exists.
	/// </summary>
	public void UpdataUnionArmy(string key)
	{
		if(XSingleton<UI_MapModel>.Singleton.m_allianceMilitary.ContainsKey(key))
		{
			// FightSide 2 entries led by this player return early, which avoids a second model
			// with the same name.
			if(XSingleton<UI_MapModel>.Singleton.m_allianceMilitary[key].FightSide == 2 && XSingleton<UI_MapModel>.Singleton.m_allianceMilitary[key].LeftRoleid == XSingleton<LoginManager>.Singleton.roleId)
			{
				return;
			}
			if(XSingleton<UI_MapModel>.Singleton.m_allianceMilitary[key].Mass != 1)
			{
				if(XSingleton<UI_MapModel>.Singleton.m_allianceMilitary[key].LeftRoleid != XSingleton<LoginManager>.Singleton.roleId && XSingleton<UI_MapModel>.Singleton.m_allianceMilitary[key].RightRoleid != XSingleton<LoginManager>.Singleton.roleId)
				{
                    if (m_mapTeamStructure != null)
                        m_mapTeamStructure.CreateUnionTeam(key, XSingleton<UI_MapModel>.Singleton.m_allianceMilitary[key]);
                }
			}
			else
			{
				int count = 0;
				for(int i = 1; i < 5; i++)
				{
					TeamManager.Team t = XSingleton<TeamManager>.Singleton.GetWorldArmyData(i);
					if(t != null && t.mass == 1 && XSingleton<UI_MapModel>.Singleton.m_allianceMilitary[key].FightSide == 1 && t.captionId == XSingleton<UI_MapModel>.Singleton.m_allianceMilitary[key].LeftRoleid)
					{
						count++;
					}
				}
				if(count == 0 && m_mapTeamStructure != null)
				{
                    m_mapTeamStructure.CreateUnionTeam(key, XSingleton<UI_MapModel>.Singleton.m_allianceMilitary[key]);
                }
			}
		} 
	}
	/// <summary>
	/// Removes the team stored under the key. Calls made while no team structure exists are
	/// ignored.
	/// </summary>
	public void DelUnionArmy(string key)
	{
		if (m_mapTeamStructure != null)
			m_mapTeamStructure.DelTeam(key);
    }
	/// <summary>
	/// Returns null while no team structure exists.
	/// </summary>
	public LineTeamData GetUnionTeam(string key)
	{
		if (m_mapTeamStructure != null)
			return m_mapTeamStructure.GetTeam(key);
		return null;
	}
	#endregion

	#region 模型调试模块
	public Dictionary<int, Org.Star.Io.Protobuf.MassTeam> m_unionGatherInfoPos = new Dictionary<int, Org.Star.Io.Protobuf.MassTeam>();//key为聚集坐标
	public Dictionary<int, Org.Star.Io.Protobuf.DiffRoleArmy> m_unionGatherInfoRole  = new Dictionary<int, Org.Star.Io.Protobuf.DiffRoleArmy>();//key为聚集成员id
	public Dictionary<int, string> m_interceptID = new Dictionary<int, string>();
	public void demoCity() {
	}

	public void demoTeam() {
	}
	#endregion

}
}
