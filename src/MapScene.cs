/*
 * Enters the world map scene. It parses map data, builds the map structure and requests map info,
 * then loads the map camera, the menu prefab and every prefab listed in DataMaploadprefab.
 * Callbacks are ignored if the current scene is no longer Map. When the counted prefabs have
 * arrived, Tick loads the UI_Map window, activates the camera and shows the scene. PostEnter then
 * reveals the window and may open a march or team view at the initial position. ShowUIMap records
 * the window's visibility, and Destroy tears down windows, dialogs, managers and pools.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using WorldMap;
using XLua;
using DataMaploadprefab = BRIRINIA.DataMaploadprefab;

public class MapScene : BaseScene
{
	[Hotfix]
	public MapScene() : base(SceneType.Map)
	{
		this.isShowUIMap = true;
	}

	public override void OnEnter()
	{
		base.OnEnter();
		XSingleton<MusicManager>.Singleton.PlayBGSound(BGSoundEnum.BGMapSound);
		// The map data structure is built before the camera is loaded, because the camera callback
		// reads m_mapDataStructure.m_initPos.
		XSingleton<MapManager>.Singleton.TileTurnData(MapConfig.ParseMapData());
		XSingleton<MapManager>.Singleton.InitMapStructure();
		XSingleton<UI_MapModel>.Singleton.Init();
		XSingleton<UI_MapModel>.Singleton.SendCGetMapInfo();
		MapArtResManager.Init();
		Util.LoadOneResource(CodeHelper.pCameraPath + "mapcamera.prefab", delegate(LoadFile file)
		{
			// Every load callback first checks that Map is still the current scene, so a result
			// that arrives after leaving is dropped.
			if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
			{
				this.camera = UnityEngine.Object.Instantiate<GameObject>(file._Data as GameObject);
				XSingleton<MapManager>.Singleton.InitCamera(this.camera);
				// The camera stays inactive until the UI_Map window has been set up in Tick.
				this.camera.SetActive(false);
				XSingleton<MapManager>.Singleton.SetCameraPos((int)(XSingleton<MapManager>.Singleton.m_mapDataStructure.m_initPos.x), (int)(XSingleton<MapManager>.Singleton.m_mapDataStructure.m_initPos.y));
				// The menu prefab is requested only after the camera exists. It is parented to
				// m_menuPre before MapMenuPool is initialised.
				Util.LoadOneResource(string.Concat(new string[]
				{
					CodeHelper.pPrefabsPath,
					"map/mapbuild/",
					MapConfig.MAP_MENU,
					".prefab"
				}), delegate(LoadFile file1)
				{
					if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
					{
						XSingleton<MapManager>.Singleton.m_mapMenu = UnityEngine.Object.Instantiate<GameObject>(file1._Data as GameObject);
						XSingleton<MapManager>.Singleton.m_mapMenu.transform.parent = XSingleton<MapManager>.Singleton.m_menuPre;
						XSingleton<MapMenuPool>.Singleton.Init();
						this.isLoadCityCameraComplete = true;
					}
				}, null);
			}
		}, null);
		List<DataMaploadprefab> allData = DataMaploadprefab.getAllData();
		// The name-to-record map is filled only when it is empty, so entering the scene again does
		// not add the same names a second time.
		if (XSingleton<MapManager>.Singleton.m_mapLoadPrefab.Count <= 0)
		{
			foreach (DataMaploadprefab dataMaploadprefab in allData)
			{
				XSingleton<MapManager>.Singleton.m_mapLoadPrefab.Add(dataMaploadprefab.getName(), dataMaploadprefab);
			}
		}
		// curnum is shared by all the callbacks through the closure. It counts MAP_WORLD and the
		// six named prefabs in the next branch, which is why maxnum is 7. The ui_map prefabs are
		// created hidden but are not counted.
		int curnum = 0;
		int maxnum = 7;
		using (List<DataMaploadprefab>.Enumerator enumerator = allData.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				// dmp is declared inside the loop, so each callback keeps its own record rather
				// than the last one enumerated.
				DataMaploadprefab dmp = enumerator.Current;
				Util.LoadOneResource(string.Concat(new string[]
				{
					CodeHelper.pPrefabsPath,
					dmp.getType(),
					"/",
					dmp.getName(),
					".prefab"
				}), delegate(LoadFile file)
				{
					if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
					{
						string name = dmp.getName();
						if (name == MapConfig.MAP_WORLD)
						{
							GameObject gameObject = XSingleton<MapManager>.Singleton.m_mapDataStructure.CreateAppointNameModel(dmp.getName(), "0", file._Data as GameObject);
							gameObject.SetActive(true);
							XSingleton<MapManager>.Singleton.mapworld = gameObject;
							// The world carries the managers of the map's models and march lines.
							gameObject.AddComponent<MapModelManager>();
							gameObject.AddComponent<MapLineManager>();
							curnum++;
						}
						else if (name == MapConfig.SEL_FRAME || name == MapConfig.TROOP_BLUE || name == MapConfig.TROOP_RED || name == MapConfig.MAP_LINE_MY || name == MapConfig.DOWN_MIGRATED || name == MapConfig.UP_MIGRATED)
						{
							GameObject gameObject = XSingleton<MapManager>.Singleton.m_mapDataStructure.CreateAppointNameModel(dmp.getName(), "0", file._Data as GameObject);
							gameObject.SetActive(false);
							curnum++;
						}
						else if (name == "ui_map01" || name == "ui_map05" || name == "ui_map08" || name == "ui_map09" || name == "ui_map10" || name == MapConfig.MIGRATED_CITY)
						{
							GameObject gameObject = XSingleton<MapManager>.Singleton.m_mapDataStructure.CreateAppointNameModel(dmp.getName(), "0", file._Data as GameObject);
							gameObject.SetActive(false);
						}
						// The ground flag is set when the seventh counted prefab arrives, whatever
						// order the loads finish in.
						if (!this.isLoadGroundComplete && curnum == maxnum)
						{
							this.isLoadGroundComplete = true;
						}
					}
				}, null);
			}
		}
	}

	[Hotfix]
	public void ShowUIMap(bool isShow)
	{
		// The state is stored even when uimap does not exist yet; the Tick load callback applies
		// it when it creates the window.
		if (this.isShowUIMap != isShow)
		{
			this.isShowUIMap = isShow;
			if (this.uimap != null)
			{
				if (this.isShowUIMap)
				{
					this.uimap.Display();
				}
				else
				{
					this.uimap.Hiding();
				}
			}
		}
	}

	[Hotfix]
	public override void Tick()
	{
		base.Tick();
		if (this.isLoadGroundComplete && !this.isMapWindowComplete)
		{
			// The flag is set before the load starts, so Tick requests UI_Map only once.
			this.isMapWindowComplete = true;
			base.MainCamera = XSingleton<MapManager>.Singleton.m_mapDataStructure.m_camera;
			Util.LoadOneResource(CodeHelper.pUIWindowPath + "map/UI_Map.prefab", delegate(LoadFile file)
			{
				if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex != SceneType.Map)
				{
					return;
				}
				// Any earlier UI_Map instance is unregistered and destroyed before the new one is
				// created.
				if (this.uimap != null && this.uimap.gameObject)
				{
					XSingleton<WindowManager>.Singleton.RemoveAtFloorWin(this.uimap.name);
					UnityEngine.Object.Destroy(this.uimap.gameObject);
				}
				GameObject uimap = UnityEngine.Object.Instantiate<GameObject>(file._Data as GameObject);
				if (uimap != null)
				{
					uimap.name = "map/UI_Map";
					this.uimap = (UI_Map)uimap.GetComponent<BaseWindow>();
					// A prefab with no BaseWindow is destroyed and logged. In that case the camera
					// is never activated and Appear is not called.
					if (this.uimap == null)
					{
						UnityEngine.Object.Destroy(uimap);
						Util.LogError("map/UI_Map not found BaseWindow");
					}
					else
					{
						this.uimap.name = "map/UI_Map";
						Util.AddParent(Engine.Stage2D.transform, this.uimap.transform);
						this.uimap.Init();
						this.uimap.Display();
						XSingleton<WindowManager>.Singleton.SetWindowDepthAtFloor(this.uimap, FloorWindowLayer.UICity);
						if (!this.isShowUIMap)
						{
							this.uimap.Hiding();
						}
						XSingleton<WindowManager>.Singleton.AddAtFloorWin("map/UI_Map", this.uimap);
						// The window is kept inactive until PostEnter activates it. The camera
						// becomes active just before the scene appears.
						this.uimap.gameObject.SetActive(false);
						this.camera.SetActive(true);
						base.Appear();
					}
				}
				else
				{
					Util.Log("load map/UI_Map error");
				}
			}, null);
		}
	}

	protected override void PostEnter()
	{
		if (this.uimap != null)
		{
			this.uimap.gameObject.SetActive(true);
		}
		// When isShowTeamReady is not -1, the initial position is opened. The tile key is y * 1000
		// + x, so x 12 and y 34 give 34012.
		if (XSingleton<MapManager>.Singleton.isShowTeamReady != -1)
		{
			XSingleton<MapManager>.Singleton.m_curMapData = XSingleton<MapManager>.Singleton.GetMapData((int)XSingleton<MapManager>.Singleton.m_mapDataStructure.m_initPos.x, (int)XSingleton<MapManager>.Singleton.m_mapDataStructure.m_initPos.y);
			XSingleton<MapManager>.Singleton.IsMarchOrTeam((int)XSingleton<MapManager>.Singleton.m_mapDataStructure.m_initPos.y * 1000 + (int)XSingleton<MapManager>.Singleton.m_mapDataStructure.m_initPos.x, string.Empty, XSingleton<MapManager>.Singleton.isShowTeamReady, 0, 0L);
		}
		XSingleton<TaskForwardManager>.Singleton.SkipSceneCallBack();
		base.PostEnter();
	}

	[Hotfix]
	public override void OnQuit()
	{
		base.OnQuit();
	}

	[Hotfix]
	public override void Destroy()
	{
		base.Destroy();
		this.isLoadCityCameraComplete = false;
		this.isLoadGroundComplete = false;
		this.isLoadBuildComplete = false;
		this.isMapWindowComplete = false;
		XSingleton<UI_MapModel>.Singleton.SendCExitBroadcast();
		MapArtResManager.Destory();
		if (this.uimap != null && this.uimap.gameObject)
		{
			XSingleton<WindowManager>.Singleton.RemoveAtFloorWin(this.uimap.name);
			UnityEngine.Object.Destroy(this.uimap.gameObject);
		}
		this.uimap = null;
		// isShowUIMap returns to true, matching the constructor, so the next entry shows the
		// window by default.
		this.isShowUIMap = true;
		XSingleton<WindowManager>.Singleton.DestroyAllWindow();
		XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
		XSingleton<MapManager>.Singleton.ClearDestroy();
		XSingleton<MusicManager>.Singleton.StopAllBGSound();
		XSingleton<MapMenuPool>.Singleton.Clear();
	}

	private bool isLoadCityCameraComplete;

	private bool isLoadGroundComplete;

	private bool isLoadBuildComplete;

	private bool isMapWindowComplete;

	private bool isShowUIMap;

	private GameObject camera;

	private UI_Map uimap;
}
