/*
 * Keeps the client-side model of a player's city: built buildings keyed by server id, opened
 * ground areas, construction queues and per-building panel states, plus the scene cameras,
 * placement controller and grid that display them. Server diffs enter through Init, which merges
 * areas, buildings and queues into the caches, creates building prefabs on a login response, and
 * then publishes events and plays sounds chosen by the request id. Most queries walk
 * buildInfoCaches or the data tables (DataBuildbasic, DataBuildlimit, DataAreaopen), filtered by
 * the LoginManager god type, product and city level. The type-keyed table cache must be filled
 * through AddTableBuildCache before VaildCityBuildNumByType can count anything. The static Destroy
 * returns the singleton to its start values and removes the scene objects it holds.
 */
using System;
using UnityEngine;
using BRIRINIA;
using Org.Star.Io.Protobuf;
using System.Collections.Generic;
using XLua;
using System.Linq;
using Google.Protobuf.Collections;

namespace Gameplay
{
	/// <summary>
	/// Reached through XSingleton&lt;BuildManager&gt;.Singleton, and many methods call back through
	/// that accessor rather than this, so they assume this instance is the singleton.
	/// </summary>
	[ResourceAttr(Name = "BuildManager")]
	[Hotfix]
	public class BuildManager : XSingleton<BuildManager>
	{
		/// <summary>
		/// The defaults of these three fields are repeated in ResetLookatBuild and in Destroy; all
		/// three places must change together to stay consistent.
		/// </summary>
		public int lookBuildModelId = 1001;//展示建筑的ID
		public bool lookBuildOpenUI = false;//展示建筑打开面板
		public bool lookBuildOpenUIPlay = true;//展示建筑打开面板是否播放动画
		/// <summary>
		/// Set only while InitBuildInfoCaches hands a dragged object to an entry, and cleared as
		/// soon as the queue event for that entry is published, so it never carries over to the
		/// next entry.
		/// </summary>
		private bool isNeedUpdateQueueUI = false;//判断是否需要刷新建筑队列界面

		/// <summary>
		/// InitCityBuildIntance declares a local of the same name inside its load callback, so that
		/// method does not assign this field.
		/// </summary>
		public PlacementObject curPlacementObject;
		/// <summary>
		/// Parent transform for every instantiated building prefab; it must be set before any
		/// InitCityBuildIntance load callback runs, since the callback uses it without a check.
		/// </summary>
		public GameObject cityBuildResParent;

		private bool isHasStudy;//是否建造了研发所

		private IntVector2 placementTatolSize;

		/// <summary>
		/// The fields have no initializers, so after construction all four caches are non-null and
		/// the rest of the class uses them without null checks.
		/// </summary>
		public BuildManager ()
		{
			if (buildInfoCaches == null) {
				buildInfoCaches = new Dictionary<int, Build> ();
			}
			if (tableTypeBuildInfoCaches == null) {
				tableTypeBuildInfoCaches = new Dictionary<int, List<DataBuildbasic>> ();
			}
			if (openAreas == null) {
				openAreas = new Dictionary<int, int> ();
			}
			if (cityBuildQueue == null) {
				cityBuildQueue = new Dictionary<int, BuildQueue> ();
			}
		}

		public bool IsHasStudy
		{
			get { return isHasStudy; }
			set { isHasStudy = value; }
		}
		public IntVector2 PlacementTatolSize
		{
			get { return placementTatolSize; }
			set { placementTatolSize = value; }
		}
		public void ResetLookatBuild()
		{
			lookBuildModelId = 1001;
			lookBuildOpenUI = false;
			lookBuildOpenUIPlay = true;
		}
		public GameObject cityCamera;
		private PlacementController placementController;//建造控制器
		private PlacementTouchCamera placementTouchCamera;//建造触摸摄像机
		private PlacementGrid placementGrid;//格子自适应屏幕
		public PlacementController PlacementController
		{
			get { return placementController; }
			set { placementController = value; }
		}
		public PlacementTouchCamera PlacementTouchCamera
		{
			get
			{
				// Fetched once from the controller's GameObject and kept; it stays null while no
				// controller is set, and is not looked up again after it has been found.
				if (placementTouchCamera == null && placementController != null) {
					placementTouchCamera = placementController.GetComponent<PlacementTouchCamera>();
					return placementTouchCamera;
				} else {
					return placementTouchCamera;
				}
			}
		}
		public PlacementGrid PlacementGrid
		{
			get { return placementGrid; }
			set { placementGrid = value; }
		}
		//域建造
		public GameObject teamCamera;
		public GameObject groundTeam;
		public GameObject TeamArea;
		public TeamMenuManager TeamMenuMgr;
		private TeamController teamController;//建造控制器
		private TeamGrid teamGrid;//格子自适应屏幕
		public GameObject cityTeamResParent;
		public int openAreaTreeNum = 0;

		public TeamController TeamController
		{
			get { return teamController; }
			set { teamController = value; }
		}
		public TeamGrid TeamGrid
		{
			get { return teamGrid; }
			set { teamGrid = value; }
		}

		// 战斗场景使用的
		public GameObject battleCamera;

		/// <summary>
		/// Sums the free build slots over the rows registered for this type through
		/// AddTableBuildCache. A row adds its limit minus the copies already cached, after the same
		/// god, job, open-level and prerequisite filters as VaildCityBuildNum. Unlike that method
		/// it does not require an idle queue, and it returns zero when the type was never
		/// registered.
		/// </summary>
		public int VaildCityBuildNumByType (int type)
		{
			int vaildnum = 0;
			// Zero before the city camera exists or before login has supplied a god type, product
			// and a positive city level.
			if (!XSingleton<BuildManager>.Singleton.cityCamera) {
				return vaildnum;
			}
			if (XSingleton<LoginManager>.Singleton.godtype < 0 ||
				XSingleton<LoginManager>.Singleton.product < 0 ||
				XSingleton<LoginManager>.Singleton.citylevel <= 0) {
				return vaildnum;
			}
			// The first lookup only guards against an unregistered type; the loop repeats it to
			// get the list.
			if (GetTableBuildByType(type) == null) {
				return vaildnum;
			}
			foreach (DataBuildbasic db in GetTableBuildByType(type)) {
				if (db.getId () == 1045)
					continue;
				// A god or job value of 0 on a row matches every player; any other value must
				// equal the player's own.
				if (db.getGod () != XSingleton<LoginManager>.Singleton.godtype && db.getGod () != 0) {
					continue;
				}
				if (db.getJob () != 0 && db.getJob () != XSingleton<LoginManager>.Singleton.product) {
					continue;
				}
				if (db.getOpen () > XSingleton<LoginManager>.Singleton.citylevel)
					continue;
				// A prebuild of -1 means no prerequisite. Otherwise the highest placed level of
				// that building must reach prelevel; GetBuildMaxLevel gives -1 when none is
				// placed, so any prelevel of 0 or more then fails.
				if (db.getPrebuild () != -1) {
					int maxlv = XSingleton<BuildManager>.Singleton.GetBuildMaxLevel (db.getPrebuild());
					if (maxlv < db.getPrelevel ()) {
						continue;
					}
				}
				int buildenum = 0;
				// Single 0 takes the limit from DataBuildlimit for this id at the current city
				// level; any other value caps it at one copy. Example: a limit of 3 with 1 cached
				// adds 2, while 3 cached adds nothing.
				if (db.getSingle () == 0) {
					buildenum = DataBuildlimit.getData (db.getId (), XSingleton<LoginManager>.Singleton.citylevel).getNum ();
				} else { // 唯一
					buildenum = 1;
				}
				// Counts every cached entry with this mid, whether or not it has a scene instance.
				int buildnum= XSingleton<BuildManager>.Singleton.GetBuildNumByID (db.getId ());
				if (buildnum >= buildenum) { //达到限制数量
					continue;
				}
				vaildnum += buildenum - buildnum;
			}
			return vaildnum;
		}
		/// <summary>
		/// 可建造数量，除研究所和防御建筑
		/// </summary>
		/// <returns>The build modelid.</returns>
		public int VaildCityBuildNum ()
		{
			vaildCityBuildNum = 0;
			if (!XSingleton<BuildManager>.Singleton.cityCamera) {
				return vaildCityBuildNum;
			}
			if (XSingleton<LoginManager>.Singleton.godtype < 0 ||
				XSingleton<LoginManager>.Singleton.product < 0 ||
				XSingleton<LoginManager>.Singleton.citylevel <= 0) {
				return vaildCityBuildNum;
			}
			// With no idle queue the answer is zero even if slots are free, because nothing could
			// start building.
			if (GetOpenQueueByIdleNum() <= 0) {
				return vaildCityBuildNum;
			}
			foreach (var data in BRIRINIA.DataBuildbasic.getAllData ()) {
				if (data.getId () == 1045)
					continue;
				if (data.getGod () != XSingleton<LoginManager>.Singleton.godtype && data.getGod () != 0) {
					continue;
				}
				if (data.getJob () != 0 && data.getJob () != XSingleton<LoginManager>.Singleton.product) {
					continue;
				}
				if (data.getOpen () > XSingleton<LoginManager>.Singleton.citylevel)
					continue;
				if (data.getPrebuild () != -1) {
					int maxlv = XSingleton<BuildManager>.Singleton.GetBuildMaxLevel (data.getPrebuild());
					if (maxlv < data.getPrelevel ()) {
						continue;
					}
				}
				int buildenum = 0;
				if (data.getSingle () == 0) {
					buildenum = DataBuildlimit.getData (data.getId (), XSingleton<LoginManager>.Singleton.citylevel).getNum ();
				} else { // 唯一
					buildenum = 1;
				}
				int buildnum= XSingleton<BuildManager>.Singleton.GetBuildNumByID (data.getId ());
				if (buildnum >= buildenum) { //达到限制数量
					continue;
				}
				vaildCityBuildNum += buildenum - buildnum;
			}
			return vaildCityBuildNum;
		}
		/// <summary>
		/// Holds the last result of VaildCityBuildNum; only that method and Destroy write it.
		/// </summary>
		private int vaildCityBuildNum;

		/// <summary>
		/// 初始化建筑发送过来
		/// </summary>
		/// <param name="builds">Builds.</param>
		public void InitBuildInfoCaches (MapField<int, DiffBuild> builds, int inittype = 0)
		{
			foreach (KeyValuePair<int, DiffBuild> buildspair in builds) {
				int key = Convert.ToInt32 (buildspair.Key);
				Build tmpbuild;
				// The cached object is reused so that its instance and every field missing from
				// the diff survive the merge.
				if (buildInfoCaches.ContainsKey (key)) {
					tmpbuild = buildInfoCaches [key];
				} else {
					tmpbuild = new Build ();
				}
				// The id comes from the map key; the presence of Buildid only decides whether it
				// is written.
				if (buildspair.Value.Buildid.HasValue) {
					tmpbuild.id = key;
				}
				if (buildspair.Value.X.HasValue) {
					tmpbuild.x = Convert.ToInt32 (buildspair.Value.X);
				}
				if (buildspair.Value.Y.HasValue) {
					tmpbuild.y = Convert.ToInt32 (buildspair.Value.Y);
				}
				if (buildspair.Value.Lv.HasValue) {
					tmpbuild.level = Convert.ToInt32 (buildspair.Value.Lv);
				}
				if (buildspair.Value.Modelid.HasValue) {
					tmpbuild.mid = Convert.ToInt32 (buildspair.Value.Modelid);
				}
				if (buildspair.Value.Queueid.HasValue) {
					tmpbuild.queueid = Convert.ToInt32 (buildspair.Value.Queueid);
				}
				// The side list is replaced only when the diff carries entries; an empty diff
				// keeps the old list, and repeated values are kept once.
				if (buildspair.Value.Side.Count > 0) {
					tmpbuild.side.Clear ();
					for (int i = 0; i < buildspair.Value.Side.Count; i++) {
						if (tmpbuild.side.Contains (buildspair.Value.Side[i])) {
							continue;
						}
						tmpbuild.side.Add (buildspair.Value.Side[i]);
					}
				}
				// The level of the mid 1001 building becomes LoginManager.citylevel at once, so
				// later entries in the same loop and the grid refresh already see the new level.
				if (tmpbuild.mid == 1001) {
					XSingleton<LoginManager>.Singleton.citylevel = tmpbuild.level;
					if (placementGrid != null) {
						placementGrid.UpdateGridInfo ();
					}
				}
				if(tmpbuild.mid == 1016 && tmpbuild.level >= 1) {
					isHasStudy = true;
				}
				// An object dragged but not yet placed is given to the first entry in this loop
				// that has no instance. It is then placed at the server x,y in Normal state, and
				// the controller's reference is cleared so that no second entry takes it.
				if (placementController != null && placementController.currentlyDraggedPickableNotPlace != null) {
					if (tmpbuild.instance == null) {
						tmpbuild.instance = placementController.currentlyDraggedPickableNotPlace;
						placementController.currentlyDraggedPickableNotPlace = null;
						tmpbuild.instance.buildid = tmpbuild.id;
						tmpbuild.instance.SetPlacementObjectBasicsState (PlacementObjectBasicsState.Normal);
						tmpbuild.instance.Placement (XSingleton<BuildManager>.Singleton.PlacementGrid, new IntVector2 (tmpbuild.x, tmpbuild.y), false);
						isNeedUpdateQueueUI = true;
					}
				}

				// Runs after a possible adoption, so a just-adopted main building also gets the
				// model matching its god and level.
				if (tmpbuild.mid == 1001 && tmpbuild.instance != null) {
					tmpbuild.instance.SetMainCityModelByGodAndLevel ();
				}
				AddBuildCache (tmpbuild.id, tmpbuild);
				// A login response passes 1 to create prefabs; other responses only merge data,
				// and InitCityBuildIntance returns early for entries that already have an
				// instance.
				if (inittype == 1) {// 只实例化第一次登陆时建筑，避免过多实例化
					InitCityBuildIntance (tmpbuild);
				}

				if (isNeedUpdateQueueUI) {
					XSingleton<EventManager>.Singleton.Publish (new EventData ("ReceiveSCreateBuildQueue", string.Empty, null));
					isNeedUpdateQueueUI = false;
				}
			}
		}
		/// <summary>
		/// 初始化建筑实例类容
		/// </summary>
		public void InitCityBuildIntance (Build tmpBuild, Action callback = null)
		{
			if (tmpBuild == null) {
				return;
			}
			if (tmpBuild.instance != null) {
				return;
			}
			DataBuildbasic tableBuild = XSingleton<BuildManager>.Singleton.GetOneTableBuild (tmpBuild.mid);
			Util.LoadOneResource (CodeHelper.pCitybuildPath + tableBuild.getAvatar () + ".prefab", delegate(LoadFile file1) {
				if (file1._Data == null) {
					Util.LogError (file1.Url + "is not found this object");
					return;
				}
				GameObject tmpbj = UnityEngine.Object.Instantiate (file1._Data as GameObject);
				Util.AddParent (cityBuildResParent.transform, tmpbj.transform);
				PlacementObject curPlacementObject = InterfaceHelper.GetComponent<PlacementObject> (tmpbj.transform);
				// The building shows as under construction only when the queue keyed by its
				// queueid exists and is in the BBuild state; otherwise it is Normal. The state is
				// set before Init.
				if (GetCityQueueToCacheByKey (tmpBuild.queueid) != null && GetCityQueueToCacheByKey (tmpBuild.queueid).state == (int)BuildState.BBuild) {
					curPlacementObject.SetPlacementObjectBasicsState (PlacementObjectBasicsState.BuildIng);
				} else {
					curPlacementObject.SetPlacementObjectBasicsState (PlacementObjectBasicsState.Normal);
				}
				curPlacementObject.Init (XSingleton<BuildManager>.Singleton.GetOneTableBuild (tmpBuild.mid), tmpBuild.id);
				tmpBuild.instance = curPlacementObject;
				var data = DataBuildbasic.getData (tmpBuild.mid);
				// The size must be set before Placement so that the grid uses the table footprint
				// of X by Y cells.
				tmpBuild.instance.placementSize = new IntVector2 (data.getX (), data.getY ());
				tmpBuild.instance.Placement (XSingleton<BuildManager>.Singleton.PlacementGrid, tmpBuild.gridPos, false);
				// When GuideManager.ReasonableBuild holds, the model is hidden, but the instance
				// stays placed and cached.
				if (XSingleton<GuideManager>.Singleton.ReasonableBuild (tmpBuild)) {
					tmpBuild.instance.Model.SetActive (false);
				}
				if (callback != null) {
					callback ();
				}
			}, null);
		}
		/// <summary>
		/// 初始化建筑开放地皮
		/// </summary>
		/// <param name="areas">Areas.</param>
		public void InitBuildAreas (MapField<int, int> areas)
		{
			foreach (KeyValuePair<int, int> areapair in areas) {
				AddOpenAreaToCache (areapair.Key);
			}
			if (placementGrid != null) {
				placementGrid.InitOpenAreas (true);
			}
		}

		/// <summary>
		/// 城建缓存已建造建筑信息 <已建造id,已建造建筑实例>
		/// </summary>
		private Dictionary<int, Build> buildInfoCaches;
		/// <summary>
		/// Returns the live dictionary, so any change a caller makes alters the cache directly.
		/// </summary>
		public Dictionary<int, Build> BuildInfoCaches
		{
			get
			{
				if (buildInfoCaches != null)
					return buildInfoCaches;
				else
					return null;
			}
		}

		/// <summary>
		/// 加入缓存
		/// </summary>
		public void AddBuildCache (int key, Build value)
		{
			if (buildInfoCaches.ContainsKey (key)) {
				buildInfoCaches [key] = value;
			} else {
				buildInfoCaches.Add (key, value);
			}
		}

		/// <summary>
		/// 去除缓存
		/// </summary>
		public void RemoveBuildCache (int key)
		{
			if (!buildInfoCaches.ContainsKey (key))
				return;
			buildInfoCaches.Remove (key);
		}

		/// <summary>
		/// 获得已建造的一个建筑
		/// </summary>
		/// <returns>The one build.</returns>
		/// <param name="key">Key.</param>
		public Build GetOneBuild (int key)
		{
			Build value = new Build ();
			if (buildInfoCaches.ContainsKey (key) && buildInfoCaches.TryGetValue (key, out value)) {
				return value;
			}
			return null;
		}
		/// <summary>
		/// 根据model id 获取建筑信息
		/// </summary>
		/// <returns>The one build by mid.</returns>
		/// <param name="key">Key.</param>
		public Build GetOneBuildByMid (int key)
		{
			foreach (KeyValuePair<int, Build> item in buildInfoCaches) {
				if (item.Value.mid == key) {
					return item.Value;
				}
			}
			return null;
		}
		/// <summary>
		/// 根据类型获取已建造最大等级
		/// </summary>
		/// <returns>The build max level.</returns>
		/// <param name="type">Type.</param>
		public int GetBuildMaxLevel (int mid)
		{
			int result = -1;
			foreach (KeyValuePair<int, Build> item in buildInfoCaches) {
				if (item.Value.mid == mid && item.Value.instance != null) {
					if (item.Value.instance.basicsState == PlacementObjectBasicsState.NotBuild ||
						item.Value.instance.basicsState == default(PlacementObjectBasicsState))
						continue;
					if (item.Value.level > result) {
						result = item.Value.level;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Same filters as GetBuildMaxLevel but returns the Build; on equal levels the strict
		/// comparison keeps the first one found.
		/// </summary>
		public Build GetMaxLevelBuild (int mid)
		{
			Build result = null;
			int level = -1;
			foreach (KeyValuePair<int, Build> item in buildInfoCaches) {
				if (item.Value.mid == mid && item.Value.instance != null) {
					if (item.Value.instance.basicsState == PlacementObjectBasicsState.NotBuild ||
						item.Value.instance.basicsState == default(PlacementObjectBasicsState))
						continue;
					if (item.Value.level > level) {
						level = item.Value.level;
						result = item.Value;
					}
				}
			}
			return result;
		}
		/// <summary>
		/// 获取主城建筑
		/// </summary>
		/// <returns>The main city build position.</returns>
		public Vector3 GetMainCityBuildPos ()
		{
			DataBuildfirst datab1 = DataBuildfirst.getData (1001);
			DataBuildbasic datab2 = XSingleton<BuildManager>.Singleton.GetOneTableBuild (1001);
			IntVector2 offset = new IntVector2 (datab1.getX (), datab1.getY ());
			IntVector2 size = new IntVector2 (datab2.getX (), datab2.getY ());
			return placementGrid.GridToWorld (offset, size);
		}
		/// <summary>
		/// 获取主城建筑
		/// </summary>
		/// <returns>The main city build.</returns>
		public Build GetMainCityBuild ()
		{
			return XSingleton<BuildManager>.Singleton.GetOneBuildByMid (1001);
		}
		/// <summary>
		/// 获取建筑最大等级 全图通用 不考虑 固定建筑限制等级
		/// </summary>
		/// <returns>The build max level.</returns>
		/// <param name="type">Type.</param>
		public Build GetCityMaxLevelBuildByMap (int mid)
		{
			Build result = null;
			int level = -1;
			foreach (KeyValuePair<int, Build> item in buildInfoCaches) {
				if (item.Value.mid == mid) {
					if (item.Value.level > level) {
						level = item.Value.level;
						result = item.Value;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// 清除建造的实例缓存
		/// </summary>
		public void ClearInstance ()
		{
			Dictionary<int, Build>.Enumerator iterator = buildInfoCaches.GetEnumerator ();
			for (int i = 0; i < buildInfoCaches.Count; i++) {
				iterator.MoveNext ();
				KeyValuePair<int, Build> pair = iterator.Current;
				if (pair.Value != null && pair.Value.instance != null) {
					UnityEngine.Object.Destroy (pair.Value.instance.gameObject);
					pair.Value.instance = null;
				}
			}
			if (cityBuildResParent != null ) {
				UnityEngine.Object.Destroy (cityBuildResParent);
			}
		}

		/// <summary>
		/// 根据mid明确建筑类型
		/// </summary>
		/// <returns>The build mid by I.</returns>
		/// <param name="id">Identifier.</param>
		public int GetBuildNumByID (int id)
		{
			int num =0;
			Dictionary<int, Build>.Enumerator iterator = buildInfoCaches.GetEnumerator ();
			for (int i = 0; i < buildInfoCaches.Count; i++) {
				iterator.MoveNext ();
				KeyValuePair<int, Build> pair = iterator.Current;
				if (pair.Value != null && pair.Value.mid == id) {
					num++;
				}
			}
			return num;
		}

		/// <summary>
		/// 根据mid明确建筑类型
		/// </summary>
		/// <returns>The builds by iD.</returns>
		/// <param name="id">Identifier.</param>
		public List<Build> GetBuildsByID (int id)
		{
			List<Build> resultDic = new List<Build>();
			Dictionary<int, Build>.Enumerator iterator = buildInfoCaches.GetEnumerator ();
			for (int i = 0; i < buildInfoCaches.Count; i++) {
				iterator.MoveNext ();
				KeyValuePair<int, Build> pair = iterator.Current;
				if (pair.Value != null && pair.Value.mid == id) {
					resultDic.Add (pair.Value);
				}
			}
			return resultDic;
		}

		/// <summary>
		/// 根据mid明确建筑类型
		/// </summary>
		/// <returns>The builds by type.</returns>
		/// <param name="t">T.</param>
		public List<Build> GetBuildsByType (BuildFunType t)
		{
			int type = (int)t;
			List<Build> resultDic = new List<Build>();
			Dictionary<int, Build>.Enumerator iterator = buildInfoCaches.GetEnumerator ();
			for (int i = 0; i < buildInfoCaches.Count; i++) {
				iterator.MoveNext ();
				KeyValuePair<int, Build> pair = iterator.Current;
				if (pair.Value != null) {
					if (pair.Value.instance == null) {
						continue;
					}
					if (pair.Value.instance.tableBuild.getUse () == type) {
						resultDic.Add (pair.Value);
					}
				}
			}
			return resultDic;
		}
		/// <summary>
		/// 返回生产型建筑集合
		/// </summary>
		/// <returns>The produce builds.</returns>
		public List<Build> GetProduceBuilds ()
		{
			List<Build> resultDic = new List<Build> ();
			Dictionary<int, Build>.Enumerator iterator = buildInfoCaches.GetEnumerator ();
			for (int i = 0; i < buildInfoCaches.Count; i++) {
				iterator.MoveNext ();
				KeyValuePair<int, Build> pair = iterator.Current;
				if (pair.Value != null) {
					if (pair.Value.instance == null) {
						continue;
					}
					if (pair.Value.instance.tableBuild.getUse () == (int)BuildFunType.Resources ||
						pair.Value.instance.tableBuild.getUse () == (int)BuildFunType.ResourceHouses) {
						resultDic.Add (pair.Value);
					}
				}
			}
			return resultDic;
		}

		/// <summary>
		/// 根据神灵、城堡等级、兵营模型ID
		/// </summary>
		/// <returns>The barrack build mids.</returns>
		public List<int> GetBarrackBuildMids ()
		{
			List<int> mids = new List<int> ();
			if (XSingleton<LoginManager>.Singleton.godtype < 0) {
				return mids;
			}
			foreach (DataBuildbasic tableBuild in BRIRINIA.DataBuildbasic.getAllData ()) {
				if (tableBuild.getUse () == 1) { // 兵营类型
					if (tableBuild.getGod () == XSingleton<LoginManager>.Singleton.godtype || tableBuild.getGod () == 0) { // 神灵数值和B表对应
						if (!mids.Contains (tableBuild.getId ()))
							mids.Add (tableBuild.getId ());
					}
				}
			}
			return mids;
		}

		/// <summary>
		/// Only an instanced building whose origin cell equals the given coordinates matches; other
		/// cells of its footprint do not.
		/// </summary>
		public Build GetBuildByGridPos (int gridx, int gridy)
		{
			Dictionary<int, Build>.Enumerator iterator = buildInfoCaches.GetEnumerator ();
			for (int i = 0; i < buildInfoCaches.Count; i++) {
				iterator.MoveNext ();
				KeyValuePair<int, Build> pair = iterator.Current;
				if (pair.Value != null) {
					if (pair.Value.instance == null) {
						continue;
					}
					if (pair.Value.x == gridx && pair.Value.y == gridy)
						return pair.Value;
				}
			}
			return null;
		}

		/// <summary>
		/// <type,建造建筑列表>
		/// </summary>
		private Dictionary<int, List<DataBuildbasic>> tableTypeBuildInfoCaches;
		/// <summary>
		/// Appends without checking for duplicates, so adding one row twice makes
		/// VaildCityBuildNumByType count its slots twice; each row should be added once per type.
		/// </summary>
		public void AddTableBuildCache (int key, int type, DataBuildbasic value)
		{
			if (tableTypeBuildInfoCaches.ContainsKey (type)) {
				tableTypeBuildInfoCaches [type].Add (value);
			} else {
				List<DataBuildbasic> valueLis = new List<DataBuildbasic> ();
				valueLis.Add (value);
				tableTypeBuildInfoCaches.Add (type, valueLis);
			}
		}
		public DataBuildbasic GetOneTableBuild (int id)
		{
			return DataBuildbasic.getData (id);
		}
		public List<DataBuildbasic> GetTableBuildByType (int type)
		{
			if (tableTypeBuildInfoCaches.ContainsKey (type)) {
				return tableTypeBuildInfoCaches [type];
			}
			return null;
		}
		public void ClearTableBuildCache ()
		{
			tableTypeBuildInfoCaches.Clear ();
		}

		/// <summary>
		/// Returns -1 when the table has no row for this mid.
		/// </summary>
		public int GetTableBuildTypeByModldid (int mid)
		{
			DataBuildbasic tableBuild = DataBuildbasic.getData (mid);
			if (tableBuild == null) {
				return -1;
			}
			return tableBuild.getType ();
		}


		/// <summary>
		/// 城建开启可以建造建筑范围 <area.b表ID,area.b表ID>  //开启地皮一旦开启 不能删除
		/// </summary>
		private Dictionary<int, int> openAreas;
		public Dictionary<int, int> OpenAreas {
			get {
				return openAreas;
			}
			set {
				openAreas = value;
			}
		}
		/// <summary>
		/// The area id is stored as both key and value; duplicates are ignored, and nothing in this
		/// class removes single areas.
		/// </summary>
		public void AddOpenAreaToCache (int key)
		{
			if (openAreas.ContainsKey (key))
				return;
			openAreas.Add (key, key);
		}
		/// <summary>
		/// 获取显示的开启地皮
		/// </summary>
		/// <returns>The show areaopens.</returns>
		public List<int> GetShowAreaopens ()
		{
			List<int> result = new List<int> ();
			foreach (KeyValuePair<int,int> areapair in openAreas) {
				DataAreaopen areab = DataAreaopen.getData (areapair.Key);
				for (int j = 0; j < areab.getOpen().Count; j++) {
					if (areab.getOpen()[j] != -1 && !openAreas.ContainsKey (areab.getOpen()[j])) {
						result.Add (areab.getOpen()[j]);
					}
				}
			}	
			return result;
		}

		/// <summary>
		/// 城建队列<buliderId,build>
		/// </summary>
		private Dictionary<int, BuildQueue> cityBuildQueue;
		public Dictionary<int, BuildQueue> CityBuildQueue {
			get {
				return cityBuildQueue;
			}
			set {
				cityBuildQueue = value;
			}
		}
		/// <summary>
		/// An existing queue is updated in place for each field present, and
		/// ReceiveSCreateBuildQueue is published for each such update. An unknown index gets a new
		/// BuildQueue built from the present fields and inserted without an event.
		/// </summary>
		public void InitCityQueueCache (MapField<int, DiffCityQueue> queues)
		{
			foreach (KeyValuePair<int, DiffCityQueue> queuepair in queues) {
				BuildQueue queue = new BuildQueue ();
				queue.index = queuepair.Key;
				if (cityBuildQueue.ContainsKey (queue.index)) {
					if (queuepair.Value.Type.HasValue) {
						cityBuildQueue [queue.index].type = Convert.ToInt32 (queuepair.Value.Type);
					}
					// Whenever a state is present it overwrites the cached one.
					if (queuepair.Value.State.HasValue) {
						int value = Convert.ToInt32 (queuepair.Value.State);
						if (cityBuildQueue [queue.index].state == (int)BuildState.LOCK && value == (int)BuildState.NULL) {
							cityBuildQueue [queue.index].state = value;
						} else {
							cityBuildQueue [queue.index].state = value;
						}
					}
					if (queuepair.Value.Starttime.HasValue) {
						cityBuildQueue [queue.index].starttime = Convert.ToInt32 (queuepair.Value.Starttime);
					}
					if (queuepair.Value.Buildid.HasValue) {
						cityBuildQueue [queue.index].id = Convert.ToInt32 (queuepair.Value.Buildid);
					}
					if (queuepair.Value.Finishtime.HasValue) {
						cityBuildQueue [queue.index].finishtime = Convert.ToInt32 (queuepair.Value.Finishtime);
					}

					XSingleton<EventManager>.Singleton.Publish ("ReceiveSCreateBuildQueue");
				} else {
					if (queuepair.Value.Type.HasValue) {
						queue.type = Convert.ToInt32 (queuepair.Value.Type);
					}
					if (queuepair.Value.State.HasValue) {
						queue.state = Convert.ToInt32 (queuepair.Value.State);
					}
					if (queuepair.Value.Starttime.HasValue) {
						queue.starttime = Convert.ToInt32 (queuepair.Value.Starttime);
					}
					if (queuepair.Value.Buildid.HasValue) {
						queue.id = Convert.ToInt32 (queuepair.Value.Buildid);
					}
					if (queuepair.Value.Finishtime.HasValue) {
						queue.finishtime = Convert.ToInt32 (queuepair.Value.Finishtime);
					}
					UpdateCityQueueToCache (queue.index, queue);
				}
			}
		}

		/// <summary>
		/// AddOrModel Build to Queue Cache
		/// </summary>
		/// <param name="key">Key.</param>
		/// <param name="value">Value.</param>
		public void UpdateCityQueueToCache (int key, BuildQueue value)
		{
			if (cityBuildQueue.ContainsKey (key)) {
				cityBuildQueue [key] = value;
			} else {
				cityBuildQueue.Add (key, value);
			}
		}
		// 通过建筑的主class（AllBuilds配表）ID获取队列
		public BuildQueue GetCityQueueToCacheByID (int ID)
		{
			foreach (KeyValuePair<int,BuildQueue> pair in cityBuildQueue) {
				if (pair.Value.id == ID) {
					return pair.Value;
				}
			}
			return null;
		}
		// 通过建筑的主键获取队列
		public BuildQueue GetCityQueueToCacheByKey (int key)
		{
			if (cityBuildQueue.ContainsKey (key)) {
				return cityBuildQueue [key];
			}
			return null;
		}
		/// <summary>
		/// Finds the first cached building with mid 1016, the same mid that sets isHasStudy, then
		/// the queue whose id equals that building's id.
		/// </summary>
		public BuildQueue GetTechBuildQueue ()
		{
			Build tech = GetOneBuildByMid (1016);
			if (tech == null) {
				return null;
			}
			return GetCityQueueToCacheByID (tech.id);
		}

		/// <summary>
		/// 已建造的队列数
		/// </summary>
		/// <returns>The open queue number.</returns>
		public int GetOpenQueueNum ()
		{
			int result = 0;
			foreach (KeyValuePair<int, BuildQueue> pair in cityBuildQueue) {
				if (pair.Value.type == 2 || pair.Value.index == 5) {
					continue;
				}
				if (pair.Value.state != (int)BuildState.LOCK) {
					result++;
				}
			}
			return result;
		}
		/// <summary>
		/// 已建造的闲置队列IDs
		/// </summary>
		private List<int> openQueueIndexs = new List<int>();
		/// <summary>
		/// Uses the same filter as GetOpenQueueNum. The returned list is shared and cleared on the
		/// next call, so callers must copy it if they need to keep it.
		/// </summary>
		public List<int> GetOpenQueueIndexs ()
		{
			if (openQueueIndexs.Count > 0) {
				openQueueIndexs.Clear ();
			}
			foreach (KeyValuePair<int, BuildQueue> pair in cityBuildQueue) {
				if (pair.Value.type == 2 || pair.Value.index == 5) {
					continue;
				}
				if (pair.Value.state != (int)BuildState.LOCK) {
					openQueueIndexs.Add (pair.Key);
				}
			}
			return openQueueIndexs;
		}
		/// <summary>
		/// 获取可用队列数,除研究所（type=2）
		/// </summary>
		/// <returns>The open queue number.</returns>
		public int GetOpenQueueByIdleNum ()
		{
			int result = 0;
			foreach (KeyValuePair<int, BuildQueue> pair in cityBuildQueue) {
				if (pair.Value.type == 2 || pair.Value.index == 5) {
					continue;
				}
				if (pair.Value.state == (int)BuildState.NULL) {
					result++;
				}
			}
			return result;
		}

		/// <summary>
		/// 建筑面板状态
		/// </summary>
		public Dictionary<int, List<PlacementObjectEventState>> buildEventStates = new Dictionary<int, List<PlacementObjectEventState>> ();
		/// <summary>
		/// A state already present is not added again, so each list keeps at most one copy of each
		/// state.
		/// </summary>
		public void AddBuildEventState (int id, PlacementObjectEventState state)
		{
			if (buildEventStates.ContainsKey (id)) {
				if (buildEventStates [id].Contains (state))
					return;
				buildEventStates [id].Add (state);
			} else {
				List<PlacementObjectEventState> newState = new List<PlacementObjectEventState> ();
				newState.Add (state);
				buildEventStates.Add (id, newState);
			}
		}
		/// <summary>
		/// Removing the last state leaves an empty list under the id; RemoveBuildAllEventState
		/// drops the key itself.
		/// </summary>
		public void RemoveBuildEventState (int id, PlacementObjectEventState state)
		{
			if (buildEventStates.ContainsKey (id) && buildEventStates [id].Contains (state)) {
				buildEventStates [id].Remove (state);
			}
		}
		public void RemoveBuildAllEventState (int id)
		{
			if (buildEventStates.ContainsKey (id)) {
				buildEventStates.Remove (id);
			}
		}
		/// <summary>
		/// Returns the live list or null, so callers must handle both and any change they make
		/// affects the cache.
		/// </summary>
		public List<PlacementObjectEventState> GetBuildEventStateById (int id)
		{
			if (buildEventStates.ContainsKey (id)) {
				return buildEventStates [id];
			}
			return null;
		}

		/// <summary>
		/// 缓存清除
		/// </summary>
		public void ClearAllCaches ()
		{
			if (buildInfoCaches.Count > 0) {
				Dictionary<int, Build>.Enumerator iterator = buildInfoCaches.GetEnumerator ();
				for (int i = 0; i < buildInfoCaches.Count; i++) {
					iterator.MoveNext ();
					KeyValuePair<int, Build> pair = iterator.Current;
					if (pair.Value != null && pair.Value.instance != null) {
						UnityEngine.Object.Destroy (pair.Value.instance.gameObject);
					}
				}
				buildInfoCaches.Clear ();
			}
			if (openAreas.Count > 0) {
				openAreas.Clear ();
			}
			if (cityBuildQueue.Count > 0) {
				cityBuildQueue.Clear ();
			}
			if (tableTypeBuildInfoCaches.Count > 0) {
				tableTypeBuildInfoCaches.Clear ();
			}
		}

		/// <summary>
		/// Diff数据初始化
		/// </summary>
		/// <param name="sdiff">Sdiff.</param>
		public void Init (SDiff sdiff)
		{
			//主城地皮
			if (sdiff.Role.Area.Count > 0) {
				InitBuildAreas (sdiff.Role.Area);
			}
			//主城建造
			if (sdiff.Role.Build.Count > 0) {
				// Only a login response creates prefabs for the buildings it carries.
				if (sdiff.Reqid == (int)CmdType.RequestLogin) {
					InitBuildInfoCaches (sdiff.Role.Build, 1);
				} else {
					InitBuildInfoCaches (sdiff.Role.Build, 0);
				}
			}
			//主城队列
			if (sdiff.Role.Queue.Count > 0) {
				InitCityQueueCache (sdiff.Role.Queue);
				XSingleton<EventManager>.Singleton.Publish ("CityBuildRed");
			}
			//建造音效管理
			if (sdiff.Reqid == (int)CmdType.RequestBuildStart) {
				XSingleton<EventManager>.Singleton.Publish (new EventData ("ToggleDoTweenAnim", 1));
				XSingleton<MusicManager>.Singleton.PlayEffectSound (EffectSoundEnum.BuildingStarEffectSound);
			} else if (sdiff.Reqid == (int)CmdType.RequestBuildCancel) {
				// On a build cancel, the start sound plays when queue data came back too, and the
				// completion sound when only building data did.
				if (sdiff.Role.Build.Count > 0) {
					if (sdiff.Role.Queue.Count > 0) {
						XSingleton<MusicManager>.Singleton.PlayEffectSound (EffectSoundEnum.BuildingStarEffectSound);
					} else {
						XSingleton<MusicManager>.Singleton.PlayEffectSound (EffectSoundEnum.BuildCompuleteEffectSound);
					}
				}
			} else if (sdiff.Reqid == (int)CmdType.RequestTechCancel) {
				if (sdiff.Role.Tech.Count > 0) {
					XSingleton<MusicManager>.Singleton.PlayEffectSound (EffectSoundEnum.YanFaCompuleteEffectSound);
				} else {
					XSingleton<MusicManager>.Singleton.PlayEffectSound (EffectSoundEnum.YanFaStarEffectSound);
				}
			}
			//建造移动
			if (sdiff.Reqid == (int)CmdType.RequestBuildMove) {
				XSingleton<EventManager>.Singleton.Publish (new EventData ("ReceiveSMoveBuild", 1));
			} else if (sdiff.Reqid == (int)CmdType.RequestBuildCancel || 
				sdiff.Reqid == (int)CmdType.RequestTechCancel ||
				sdiff.Reqid == (int)CmdType.RequestCreateBuild ||
				sdiff.Reqid == (int)CmdType.RequestCancelCreate || 
				sdiff.Reqid == (int)CmdType.RequestBuildRefresh) {
				if (sdiff.Role.Build.Count > 0) {
					XSingleton<EventManager>.Singleton.Publish(new EventData("TBuildComplete", sdiff.Role.Build.Keys.ToList()));
				}
				XSingleton<EventManager>.Singleton.Publish ("ReceiveBuildUpLv");
			}
		}

		//组件摧毁
		public static void Destroy ()
		{
			#region 初始化
			var instance = XSingleton<BuildManager>.Singleton;
			instance.lookBuildModelId = 1001;
			instance.lookBuildOpenUI = false;
			instance.isNeedUpdateQueueUI = false;
			instance.lookBuildOpenUIPlay = true;
			instance.curPlacementObject = null;
			if (instance.cityCamera != null) {
				UnityEngine.Object.DestroyImmediate (instance.cityCamera);
			}
			instance.cityCamera = null;
			if (instance.teamCamera != null) {
				UnityEngine.Object.DestroyImmediate (instance.teamCamera);
			}
			instance.teamCamera = null;
			if (instance.groundTeam != null) {
				UnityEngine.Object.DestroyImmediate (instance.groundTeam);
			}
			instance.groundTeam = null;
			if (instance.TeamArea != null) {
				UnityEngine.Object.DestroyImmediate (instance.TeamArea);
			}
			instance.TeamArea = null;
			if (instance.TeamMenuMgr != null) {
				UnityEngine.Object.DestroyImmediate (instance.TeamMenuMgr.gameObject);
			}
			instance.TeamMenuMgr = null;
			if (instance.battleCamera != null) {
				UnityEngine.Object.DestroyImmediate (instance.battleCamera);
			}
			instance.battleCamera = null;

			//建筑实例化父类
			if (instance.cityBuildResParent != null) {
				UnityEngine.Object.DestroyImmediate (instance.cityBuildResParent);
			}
			instance.cityBuildResParent = null;

			instance.isHasStudy = false;
			instance.openAreaTreeNum = 0;
			instance.placementController = null;
			instance.placementGrid = null;
			instance.teamController = null;
			instance.teamGrid = null;
			foreach (KeyValuePair<int,Build> pair in instance.buildInfoCaches) {
				if (pair.Value.instance != null) {
					UnityEngine.Object.DestroyImmediate (pair.Value.instance.gameObject);
				}
			}

			instance.buildInfoCaches.Clear ();
			instance.tableTypeBuildInfoCaches.Clear ();
			instance.openAreas.Clear ();
			instance.cityBuildQueue.Clear ();
			instance.openQueueIndexs.Clear ();

			instance.buildEventStates.Clear ();

			if (instance.cityBuildResParent != null) {
				UnityEngine.Object.DestroyImmediate (instance.cityBuildResParent);
			}
			instance.cityBuildResParent = null;
			instance.vaildCityBuildNum = 0;

			if (instance.cityTeamResParent != null) {
				UnityEngine.Object.DestroyImmediate (instance.cityTeamResParent);
			}
			instance.cityTeamResParent = null;

			#endregion
		}
	}
}
