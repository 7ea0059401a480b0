/*
 * Keeps the player's quest state (daily, achievement, story and biography quests) and drives the
 * story, biography, guide and event dialogs built on top of it. Server diffs come in through Init,
 * which merges progress maps, moves the current story and biography quests forward, places or
 * removes their personal map monsters, and publishes events so the UI can refresh. The UI then
 * reads sorted quest lists and red-point counts built from the merged server maps and the static
 * data tables. Dialog data has to be cached with InitDialogDatasCache before groups are filtered,
 * and story models are preloaded per group and counted until every load has finished. The static
 * Destroy resets the whole singleton back to its starting values.
 */
using Gameplay;
using Google.Protobuf;
using PrineLia.Effect;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System;
using System.Collections.Generic;
using System.Linq;
using network.socket;
using UnityEngine;

[ResourceAttr(Name = "TaskManager")]
public class TaskManager : XSingleton<TaskManager>
{
	//每日任务 任务进度
	private Dictionary<int, DailyQuestInfo> DailyQuest = new Dictionary<int, DailyQuestInfo>();
	//成就任务 任务进度
	private Dictionary<int, DailyQuestInfo> AchievementQuest = new Dictionary<int, DailyQuestInfo>();
	//服务器存储每日任务数据
	private Google.Protobuf.Collections.MapField<int, int> ServerDailyData = new Google.Protobuf.Collections.MapField<int, int>();
	//服务器存储成就任务数据
	private Google.Protobuf.Collections.MapField<int, int> ServerAchievementData = new Google.Protobuf.Collections.MapField<int, int>();

	//存储服务器提交活跃数据
	private Dictionary<int, int> activeList = new Dictionary<int, int>();
	/// <summary>
	/// 需要领取的的每日任务编号
	/// </summary>
	public int rewardID = -1;
	/// <summary>
	/// Created lazily by every dialog entry point on its own GameObject, and destroyed by
	/// ClearDialogBoxController or Destroy.
	/// </summary>
	private TaskDialogBoxController dialogBoxController = null;
	public List<DataDialog> storyDialogs = new List<DataDialog>();
	/// <summary>
	/// Avatar name mapped to a preloaded, inactive model instance; the value stays null until its
	/// async load finishes.
	/// </summary>
	private Dictionary<string, GameObject> storyDialogModels = new Dictionary<string, GameObject>();
	private string loadDialogModelPath = string.Empty;
	/// <summary>
	/// Incremented by each finished model load; compared against loadCacheDialogMaxNum to tell when
	/// preloading is done.
	/// </summary>
	private int loadCacheDialogNum = 0;
	private int loadCacheDialogMaxNum = 0;
	public bool isLoadDialogModelComplent
	{
		get
		{
			// Requires a nonzero count, so a group with no loadable avatars never reports
			// completion; for example, 3 expected avatars are complete only after the third
			// callback has run.
			if (loadCacheDialogNum >= loadCacheDialogMaxNum && loadCacheDialogNum != 0)
				return true;
			else
				return false;
		}
	}
	public bool isEnterTheStory = false;//是否点击进入剧情，从出现剧情按钮到点击完成剧情按钮，由所触发活动的时长决定
	public bool isReceiveRewardPauseStoryDialog = false;//弹剧情对话框在收到服务器剧情任务更新时，若有剧情奖励获得暂停剧情对话框
	private List<DataDialog> dataDialogs = null;
	private List<DataBiography> dataBiographys = null;


	/// <summary>
	/// Tables are fetched only when the cache is null or empty. InitStoryDialogsByGroup and
	/// GetBiographysByGroup iterate these lists, so this call has to come first.
	/// </summary>
	public void InitDialogDatasCache()
	{
		if (dataDialogs == null || dataDialogs.Count <= 0)
			dataDialogs = DataDialog.getAllData();

		if (dataBiographys == null || dataBiographys.Count <= 0)
			dataBiographys = DataBiography.getAllData();
	}
	/// <summary>
	/// Resets the story flags, collects the dialogs of one group in table order, and returns how
	/// many there are.
	/// </summary>
	public int InitStoryDialogsByGroup(int groupid)
	{
		storyDialogs.Clear();
		loadCacheDialogMaxNum = 0;
		loadCacheDialogNum = 0;
		isEnterTheStory = false;
		isReceiveRewardPauseStoryDialog = false;
		foreach (DataDialog item in dataDialogs)
		{
			if (item.getGroup() != groupid)//根据groupid来过滤
				continue;
			storyDialogs.Add(item);
			// The avatar "-1" has no model. Models stay cached across groups; every avatar of this
			// group that InitStoryDialogModel loads counts toward the expected load count.
			if (!storyDialogModels.ContainsKey(item.getAvatar()) && item.getAvatar() != "-1")
			{
				storyDialogModels.Add(item.getAvatar(), null);
				loadCacheDialogMaxNum++;

			}

		}
		// Recomputes the expected count as the cached avatars used by this group, which also
		// covers avatars already cached by an earlier group.
		loadCacheDialogMaxNum = storyDialogModels.Keys.Count(k => storyDialogs.Exists(d => k.Equals(d.getAvatar())));
		return storyDialogs.Count;
	}

	/// <summary>
	/// Starts one async load for each cached avatar that some dialog of the current group uses; the
	/// dialog's type picks the hero, machine or soldier prefab folder.
	/// </summary>
	public void InitStoryDialogModel()
	{
		foreach (var item in storyDialogModels)
		{
			DataDialog tmpdialog = null;
			for (int i = 0; i < storyDialogs.Count; i++)
			{
				if (item.Key.Equals(storyDialogs[i].getAvatar()))
				{
					tmpdialog = storyDialogs[i];
					break;
				}
			}
			if (tmpdialog == null)
				continue;

			if (tmpdialog.getType() == 1)
				loadDialogModelPath = CodeHelper.pHeroPath;
			else if (tmpdialog.getType() == 2)
				loadDialogModelPath = CodeHelper.pMachinePath;
			else if (tmpdialog.getType() == 3)
				loadDialogModelPath = CodeHelper.pSoldierPath;
			// The path is kept in a field, so it is rebuilt as prefix plus avatar name on every
			// iteration.
			loadDialogModelPath = loadDialogModelPath + tmpdialog.getAvatar();
			Util.LoadOneResource(loadDialogModelPath + ".prefab", (LoadFile file) =>
			{
				// The instance is normalized and hidden, so dialog code can fetch it with
				// GetStoryDialogModelByName and show it when needed.
				GameObject tmp = GameObject.Instantiate((GameObject)file._Data);
				tmp.transform.localScale = Vector3.one;
				tmp.transform.localPosition = Vector3.zero;
				tmp.transform.localEulerAngles = Vector3.zero;
				Renderer rener = InterfaceHelper.GetComponent<Renderer>(tmp.transform, tmpdialog.getAvatar());
				if (rener != null)
				{
					DayNightEffect.BackMaterialDayState(rener.material);
				}
				tmp.SetActive(false);
				storyDialogModels[item.Key] = tmp;
				// Each completed callback advances the counter that isLoadDialogModelComplent
				// checks.
				loadCacheDialogNum++;
			}, null);
		}
	}
	public GameObject GetStoryDialogModelByName(string mName)
	{
		if (storyDialogModels.ContainsKey(mName))
			return storyDialogModels[mName];
		else
			return null;
	}
	/// <summary>
	/// Destroys every cached model instance and empties the cache, so the next group reloads its
	/// avatars from scratch.
	/// </summary>
	public void ClearStoryDialogModel()
	{
		storyDialogs.Clear();
		foreach (var item in storyDialogModels)
		{
			GameObject.Destroy(item.Value);
		}
		storyDialogModels.Clear();
		loadCacheDialogMaxNum = 0;
		loadCacheDialogNum = 0;
		isEnterTheStory = false;
	}

	public void ClearDialogBoxController()
	{
		if (dialogBoxController != null)
			GameObject.Destroy(dialogBoxController.gameObject);
		ClearStoryDialogModel();
	}

	/// <summary>
	/// Shows either a scripted story action (isStoryAction with actionId of 0 or more) or the start
	/// of the current story quest's dialog. It does nothing while a guide runs or when the scene is
	/// neither City nor Map.
	/// </summary>
	public void StoryDialog(bool isStoryAction = false, int actionId = -1, Action cancel = null, Action sure = null, Action close = null)
	{
		if (GuideManager.isGuide)
		{
			return;
		}
		if (dialogBoxController == null)
		{
			GameObject dialogBoxControllerGo = new GameObject("DialogBoxController");
			dialogBoxController = dialogBoxControllerGo.AddComponent<TaskDialogBoxController>();
		}
		if (isStoryAction)
		{
			if (actionId < 0)
				return;
			// In the City scene the dialog is queued with ActionQueueManager under a key of 10000
			// plus actionId; on the Map it opens at once.
			if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
			{
				XSingleton<ActionQueueManager>.Singleton.RegisterQueueAction(10000 + actionId, () =>
				{
					dialogBoxController.StoryAction(actionId, cancel, sure, close);
				}, true);
			}
			else if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
			{
				dialogBoxController.StoryAction(actionId, cancel, sure, close);
			}
		}
		else
		{
			DataStoryquest storyquest = DataStoryquest.getData(XSingleton<TaskManager>.Singleton.storyQuest);
			// A story quest whose dialogstart is -1 has no opening dialog, so nothing is shown.
			if (storyquest != null && storyquest.getDialogstart() == -1)
				return;

			if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
			{
				// With the default actionId of -1 this queue key is 9999.
				XSingleton<ActionQueueManager>.Singleton.RegisterQueueAction(10000 + actionId, () =>
				{
					dialogBoxController.StoryStart(cancel, sure, close);
				}, true);
			}
			else if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
			{
				dialogBoxController.StoryStart(cancel, sure, close);
			}
		}
	}

	/// <summary>
	/// Same City-queue versus Map-immediate rule as StoryDialog, but with key 20000 plus the dialog
	/// ID.
	/// </summary>
	public void BiographyDialog(int dialogid)
	{
		if (dialogBoxController == null)
		{
			GameObject dialogBoxControllerGo = new GameObject("DialogBoxController");
			dialogBoxController = dialogBoxControllerGo.AddComponent<TaskDialogBoxController>();
		}
		if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
		{
			XSingleton<ActionQueueManager>.Singleton.RegisterQueueAction(20000 + dialogid, () =>
			{
				dialogBoxController.BiographyStart(dialogid);
			}, true);
		}
		else if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
		{
			dialogBoxController.BiographyStart(dialogid);
		}
	}

	/// <summary>
	/// Guide dialogs use key 30000 plus the ID, and also open right away in the GuideMap scene.
	/// </summary>
	public void GuideDialog(int dialogid, Action close)
	{
		if (dialogBoxController == null)
		{
			GameObject dialogBoxControllerGo = new GameObject("DialogBoxController");
			dialogBoxController = dialogBoxControllerGo.AddComponent<TaskDialogBoxController>();
		}
		if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
		{
			XSingleton<ActionQueueManager>.Singleton.RegisterQueueAction(30000 + dialogid, () =>
			{
				dialogBoxController.GuideStart(dialogid, close);
			}, true);
		}
		else if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map ||
			XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.GuideMap)
		{
			dialogBoxController.GuideStart(dialogid, close);
		}
	}

	/// <summary>
	/// Event dialogs always go through the action queue, whatever the scene, under key 40000 plus
	/// the dialog ID.
	/// </summary>
	public void EventDialog(int dialogid, bool isCost = false, string costTip = "", string costNum = "", string costBtn = "",
		int icontype = 0, int iconid = 0, int costTime = 0, Action sure = null)
	{
		if (dialogBoxController == null)
		{
			GameObject dialogBoxControllerGo = new GameObject("DialogBoxController");
			dialogBoxController = dialogBoxControllerGo.AddComponent<TaskDialogBoxController>();
		}

		XSingleton<ActionQueueManager>.Singleton.RegisterQueueAction(40000 + dialogid, () =>
		{
			dialogBoxController.EventStart(dialogid, isCost, costTip, costNum, costBtn, icontype, iconid, costTime, sure);
		}, true);
	}

	/// <summary>
	/// Uses the same 40000 offset as EventDialog, so a queued event dialog can be withdrawn before
	/// it shows.
	/// </summary>
	public void RemoveEventDialog(int dialogid)
	{
		XSingleton<ActionQueueManager>.Singleton.UnRegisterQueueAction(40000 + dialogid);
	}


	/// <summary>
	/// 活跃度
	/// </summary>
	public int active = 0;
	/// <summary>
	/// 剧情关卡
	/// </summary>
	public int storyMonster = -1;//小关ID
	/// <summary>
	/// Filled from the quest-action row of the current story quest in Init and used as the Id of
	/// the story map monster.
	/// </summary>
	public int storyMonsterID = -1;//出战怪物模板ID
	public int storyMonsterStrength = -1;//出战怪物实力
	public int behaviorID = -1;//出战怪物模板ID对应事件表ID

	public int storyQuest = -1;//当前剧情任务ID
	/// <summary>
	/// 剧情key：StoryQuest表ID；value：当前值
	/// </summary>
	public Dictionary<int, int> storyTerm = new Dictionary<int, int>();
	/// <summary>
	/// Number of text entries built by the last GetBiographyDesById call.
	/// </summary>
	public int BiographyDesNum { get { return biographysDes.Count; } }
	/// <summary>
	/// 传记内容
	/// </summary>
	public List<string> biographysDes = new List<string>();
	/// <summary>
	/// 传记
	/// </summary>
	public List<DataBiography> biographys = new List<DataBiography>();
	/// <summary>
	/// 是否点击剧情完成按钮
	/// </summary>
	private int preCompleteStoryTime = 0;
	/// <summary>
	/// Acts as a debounce for CompleteStory: it is true while no more than 2 server-time units have
	/// passed since the last accepted click. A click at 100 blocks clicks at 101 and 102 and lets
	/// one through at 103.
	/// </summary>
	private bool isClickCompleteStory
	{
		get
		{
			if (preCompleteStoryTime != 0 && XSingleton<LoginManager>.Singleton.serverTime - preCompleteStoryTime <= 2)
				return true;
			else
				return false;
		}
	}
	/// <summary>
	/// 根据英雄组ID获取传记集合
	/// </summary>
	/// <param name="group"></param>
	public void GetBiographysByGroup(int group)
	{
		// Overwrites the shared biographys list, which GetBigraphyComingSoonID and
		// IsPickUpByHeroID also rebuild as a side effect.
		biographys.Clear();
		for (int i = 0; i < dataBiographys.Count; i++)
		{
			DataBiography item = dataBiographys[i];
			if (item.getGroup() != group)//根据groupid来过滤
				continue;
			biographys.Add(item);

		}
	}

	/// <summary>
	/// Builds the text list shown for a biography: the preface always comes first.
	/// </summary>
	public void GetBiographyDesById(List<DataBiography> datas, int id = 0, int preface = 0)
	{
		biographysDes.Clear();
		biographysDes.Add(DataQuestword.getData(preface).getWord());
		// For a positive id, entries before it add their start and end texts, and the entry with
		// that id adds only its start text before the loop stops. With ids 101, 102, 103 and id
		// 102 the result is preface, 101 start, 101 end, 102 start.
		if (id > 0)
		{
			for (int i = 0; i < datas.Count; i++)
			{
				if (datas[i].getId() < id)//根据id来过滤
				{
					biographysDes.Add(DataQuestword.getData(datas[i].getDesstart()).getWord());
					biographysDes.Add(DataQuestword.getData(datas[i].getDesend()).getWord());

				}
				else if (datas[i].getId() == id)
				{
					biographysDes.Add(DataQuestword.getData(datas[i].getDesstart()).getWord());
					break;
				}
			}
		}
		else if (id == -1)
		{
			// An id of 0 or a negative value other than -1 leaves only the preface.
			for (int i = 0; i < datas.Count; i++)//-1表示全部生平
			{
				biographysDes.Add(DataQuestword.getData(datas[i].getDesstart()).getWord());
				biographysDes.Add(DataQuestword.getData(datas[i].getDesend()).getWord());
			}
		}
	}
	/// <summary>
	/// 根据ID获取传记
	/// </summary>
	/// <param name="datas"></param>
	/// <param name="id"></param>
	/// <returns></returns>
	public DataBiography GetBiographyByID(List<DataBiography> datas, int id)
	{
		for (int i = 0; i < datas.Count; i++)
		{
			if (datas[i].getId() == id)
				return datas[i];
		}
		return null;
	}
	/// <summary>
	/// 获取指定英雄组最后传记ID
	/// </summary>
	/// <param name="datas"></param>
	/// <returns></returns>
	public int GetBiographyEndID(List<DataBiography> datas)
	{
		// Assumes a non-empty list ordered by ID, as GetBiographysByGroup leaves it in table
		// order.
		return datas[datas.Count - 1].getId();
	}
	/// <summary>
	/// 获取指定英雄组第一个传记ID
	/// </summary>
	/// <param name="datas"></param>
	/// <returns></returns>
	public int GetBiographyStartID(List<DataBiography> datas)
	{
		return datas[0].getId();
	}

	/// <summary>
	/// 通过英雄ID，获取当先传记ID
	/// </summary>
	/// <param name="heroid"></param>
	/// <returns></returns>
	public int GetBigraphyComingSoonID(int heroid)
	{
		// A hero ID of 0 or less yields 0. Otherwise the server's stored progress for that hero is
		// returned; with no stored progress, the first biography in the hero's group is used.
		if (heroid <= 0)
			return 0;
		if (biographyQuest.ContainsKey(heroid))
			return biographyQuest[heroid];
		DataHerobasic hero = DataHerobasic.getData(heroid);
		GetBiographysByGroup(hero.getBiography());
		// Rebuilds the shared biographys list and needs the group to have at least one entry.
		return biographys[0].getId();
	}

	/// <summary>
	/// Reports whether an owned hero that is not the current biography hero has reached the level
	/// of its next biography entry.
	/// </summary>
	public bool IsPickUpByHeroID(HeroData data)
	{
		if (data.haveHero == 0)
			return false;
		int heroid = data.hero_id;
		if (heroid == XSingleton<TaskManager>.Singleton.biographyHeroID)
			return false;

		int biographyState = 0;
		// A hero missing from biographyQuest keeps state 0, which is treated like a hero that has
		// not started and points at the group's first entry. A negative state returns false.
		XSingleton<TaskManager>.Singleton.biographyQuest.TryGetValue(heroid, out biographyState);

		if (biographyState >= 0)
		{
			DataHerobasic herobas = DataHerobasic.getData(heroid);
			GetBiographysByGroup(herobas.getBiography());
			if (biographys.Count > 0)
			{
				DataBiography nowBiography = null;
				if (biographyState > 0)
				{
					// A positive state is the ID of the biography entry in progress.
					nowBiography = GetBiographyByID(XSingleton<TaskManager>.Singleton.biographys, biographyState);
				}
				else
				{
					nowBiography = XSingleton<TaskManager>.Singleton.biographys[0];
				}
				// The hero's current level must be at least the entry's required level.
				if (data.curLev < nowBiography.getLevel())
					return false;
				return true;
			}
			return false;
		}
		return false;
	}
	/// <summary>
	/// 点击剧情完成按钮,触发
	/// </summary>
	public void CompleteStory()
	{
		// Ignores repeated clicks inside the debounce window.
		if (isClickCompleteStory)
			return;
		preCompleteStoryTime = XSingleton<LoginManager>.Singleton.serverTime;
		// Setting this flag stops Init from opening the next story dialog when the server's story
		// update arrives; instead the dialog opens after the reward tip below is dismissed.
		isReceiveRewardPauseStoryDialog = true;
		CCompleteStory message = new CCompleteStory();
		NetWorkEventMgr.GetInstance().SendMessage(message);
		DataStoryquest data = DataStoryquest.getData(storyQuest);
		List<RewardItemInfo> rewards = new List<RewardItemInfo>();
		//显示领取奖励
		foreach (var item in DataDrop.getAllData())
		{
			if (item.getDrop() == data.getReward())
			{
				RewardItemInfo reward = new RewardItemInfo();
				reward.id = item.getItem();
				reward.num = item.getNum();
				reward.ItemType = item.getType();
				rewards.Add(reward);
			}
		}
		XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(rewards, () =>
		{
			StoryDialog();
		});


	}

	/// <summary>
	/// 服务器发送传记任务数据
	/// </summary>
	public int biographyHeroID = -1;
	/// <summary>
	/// 当前传记任务ID
	/// </summary>
	public int biographyID = -1;
	/// <summary>
	/// Map key of the biography monster, built like storyMonster; -1 means no monster is placed.
	/// </summary>
	public int biographyMonster = -1;
	public string biographyMonsterString = string.Empty;
	/// <summary>
	/// 传记次数：-1/0/结局对话ID
	/// </summary>
	public int biographyCount = 0;
	public int biographyMonsterID = -1;//出战怪物模板ID
	public int biographyMonsterStrength = -1;//出战怪物实力
	public int biographybehaviorID = -1;//出战怪物模板ID对应事件表ID
	/// <summary>
	/// 传记任务进度key（EnumHero）：value（传记DetailId：-1、0、>0）
	/// </summary>
	public Dictionary<int, int> biographyQuest = new Dictionary<int, int>();
	/// <summary>
	/// Applies one server diff. Only fields present in the diff change local state, and a missing
	/// Biography block ends processing before the biography section and the task red-point event.
	/// </summary>
	public void Init(SDiff sdiff)
	{
		#region ==任务对话框==
		/// 每日任务
		if (sdiff.Role.DailyQuest != null)
		{
			// Progress maps are merged, not replaced, so keys absent from this diff keep their
			// earlier values.
			ServerDailyQuestData(sdiff.Role.DailyQuest);
		}
		/// 成就任务
		if (sdiff.Role.AchieveTerm != null)
		{
			ServerAchieveQuestData(sdiff.Role.AchieveTerm);
		}
		if (sdiff.Role.AchieveTermRm != null)
		{
			// Listed achievement keys are removed after the additions above, so a key present in
			// both maps ends up removed.
			ServerAchieveQuestDataRm(sdiff.Role.AchieveTermRm);
		}
		/// 活跃度
		if (sdiff.Role.Active != null)
		{
			active = (int)sdiff.Role.Active;
		}
		if (sdiff.Role.ActiveList != null)
		{
			ServerActiveData(sdiff.Role.ActiveList);
		}
		/// 剧情关卡
		if (sdiff.Role.StoryQuest != null)
		{
			//第一次设置，且ServerDiff.StoryQuest有返回值，才重新给storyQuest赋值
			if (storyQuest < 0 && sdiff.Role.StoryQuest != null && (int)sdiff.Role.StoryQuest > 0)
				storyQuest = (int)sdiff.Role.StoryQuest;
			else
			{
				storyQuest = (int)sdiff.Role.StoryQuest;
				if (!isReceiveRewardPauseStoryDialog)
					StoryDialog();
			}
			// The quest-action row gives the monster template and strength used when the story
			// monster is placed below; -1 means the quest has no action.
			behaviorID = DataStoryquest.getData(storyQuest).getQuestaction();
			if (behaviorID != -1)
			{
				storyMonsterID = DataQuestaction.getData(behaviorID).getValue1();
				storyMonsterStrength = DataQuestaction.getData(behaviorID).getCost();
			}

		}
		else
		{
			// A first diff without a story quest sets storyQuest to 0, so later diffs take the
			// "already set" branch.
			if (storyQuest < 0 && sdiff.Role.StoryQuest == null)
			{
				storyQuest = 0;
				storyMonsterID = -1;
				storyMonsterStrength = -1;
			}
		}
		if (sdiff.Role.StoryMonster != string.Empty)
		{
			// "-" means the story monster has gone: its cell turns back to grassland, it is
			// removed from both map-model containers, and any open map menu is cleared.
			if (sdiff.Role.StoryMonster == "-")
			{
				if (XSingleton<UI_MapModel>.Singleton.bigMapPersonalMonster.ContainsKey(storyMonster))
				{
					Vector3 pos = XSingleton<WorldMap.MapManager>.Singleton.PosIDTurnVec3(storyMonster);
					MapData mapdata = XSingleton<WorldMap.MapManager>.Singleton.GetMapData((int)pos.x, (int)pos.z);
					if (mapdata != null)
						mapdata.m_cellType = WorldMap.CellType.Grassland;
					//清除移除怪物所消耗的点击资源
					XSingleton<UI_MapModel>.Singleton.bigMapPersonalMonster.Remove(storyMonster);
					XSingleton<UI_MapModel>.Singleton.m_bigMapMonsterData.Remove(storyMonster);
					XSingleton<MapMenuPool>.Singleton.ClearMenu();
				}
				storyMonster = -1;
			}
			else
			{
				// Any other value is read as two parts joined by '_' and keyed as second part
				// times 1000 plus first part; "12_34" gives 34012.
				string[] pos = sdiff.Role.StoryMonster.Split('_');
				storyMonster = int.Parse(pos[1]) * 1000 + int.Parse(pos[0]);
				//1.读表获取模板ID(model里进行处理)
				//2.服务器转协议格式进行处理
				DiffWorldMonster value = new DiffWorldMonster();
				// Area "-1" marks this personal monster as the story monster; the biography
				// monster uses "-2".
				value.Area = "-1";
				value.Hp = 1;
				value.Id = storyMonsterID;
				value.Position = sdiff.Role.StoryMonster;
				// 3. 把协议内容存储在model数据容器中以便读取调用
				DiffWorldMonster monster;
				// Adds or replaces the entry, so a moved monster keeps a single entry under its
				// new key.
				if (XSingleton<UI_MapModel>.Singleton.bigMapPersonalMonster.TryGetValue(storyMonster, out monster))
				{
					XSingleton<UI_MapModel>.Singleton.bigMapPersonalMonster[storyMonster] = value;
				}
				else
				{
					XSingleton<UI_MapModel>.Singleton.bigMapPersonalMonster.Add(storyMonster, value);
				}
			}
		}
		if (sdiff.Role.StoryTerm != null && sdiff.Role.StoryTerm.Count > 0)
		{
			// Story-term progress is merged key by key before the UI is told to refresh.
			foreach (var item in sdiff.Role.StoryTerm)
			{
				if (storyTerm.ContainsKey(item.Key))
				{
					storyTerm[item.Key] = item.Value;
				}
				else
				{
					storyTerm.Add(item.Key, item.Value);
				}
			}
			XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateStoryShow"));

		}
		#endregion
		if (sdiff.Role.Biography == null)//服务器返回字段为null
			return;
		#region ==传记界面（剧情下半部分）==
		// biographyCount -1 turns on the biography red point in BiographyRedPoint.
		if (sdiff.Role.Biography.BioCount != null)
			biographyCount = (int)sdiff.Role.Biography.BioCount;
		if (sdiff.Role.Biography.BioQuest != null && sdiff.Role.Biography.BioQuest.Count > 0)
		{
			foreach (var item in sdiff.Role.Biography.BioQuest)
			{
				if (biographyQuest.ContainsKey(item.Key))
				{
					biographyQuest[item.Key] = item.Value;
				}
				else
				{
					biographyQuest.Add(item.Key, item.Value);
				}
			}
			// When the diff has quest progress but no hero change, the current hero's biography ID
			// is recomputed from the new progress. The dialog event carries the request ID, the
			// previous ID and the new ID.
			if (sdiff.Role.Biography.BioHero == null)
			{
				int nowBiographyID = biographyID;
				biographyID = GetBigraphyComingSoonID(biographyHeroID);
				XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateBiographyData"));//添加bioquest_*时刷新biographyHeroID,biographyID
				XSingleton<EventManager>.Singleton.Publish(new EventData("BiographyStartDialog", new object[] { sdiff.Reqid, nowBiographyID, biographyID }));
			}
		}
		if (sdiff.Role.Biography.BioHero != null)
		{
			int nowBiographyID = biographyID;
			// A hero change switches the current hero and recomputes its biography ID, publishing
			// the same two events with the ID it had before.
			biographyHeroID = (int)sdiff.Role.Biography.BioHero;
			biographyID = GetBigraphyComingSoonID(biographyHeroID);
			XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateBiographyData"));//添加bio_hero时刷新当前传记英雄，传记ID
			XSingleton<EventManager>.Singleton.Publish(new EventData("BiographyStartDialog", new object[] { sdiff.Reqid, nowBiographyID, biographyID }));
		}
		if (sdiff.Role.Biography.BioMonster != string.Empty)
		{
			// The raw string is kept even when it is "-".
			biographyMonsterString = sdiff.Role.Biography.BioMonster;
			if (sdiff.Role.Biography.BioMonster == "-")
			{
				if (XSingleton<UI_MapModel>.Singleton.bigMapPersonalMonster.ContainsKey(biographyMonster))
				{
					Vector3 pos = XSingleton<WorldMap.MapManager>.Singleton.PosIDTurnVec3(biographyMonster);
					MapData mapdata = XSingleton<WorldMap.MapManager>.Singleton.GetMapData((int)pos.x, (int)pos.z);
					if (mapdata != null)
						mapdata.m_cellType = WorldMap.CellType.Grassland;
					//移除对应物件
					XSingleton<UI_MapModel>.Singleton.bigMapPersonalMonster.Remove(biographyMonster);
					XSingleton<UI_MapModel>.Singleton.m_bigMapMonsterData.Remove(biographyMonster);
					XSingleton<MapMenuPool>.Singleton.ClearMenu();

				}
				biographyMonster = -1;
			}
			else
			{
				// The monster template comes from the quest-action row of the current biography
				// entry, so biographyID has to be updated above, before this point.
				biographybehaviorID = DataBiography.getData(biographyID).getQuestaction();
				if (biographybehaviorID != -1)
				{
					biographyMonsterID = DataQuestaction.getData(biographybehaviorID).getValue1();
					biographyMonsterStrength = DataQuestaction.getData(biographybehaviorID).getCost();
				}
				//移除已存在物件
				if (XSingleton<UI_MapModel>.Singleton.bigMapPersonalMonster.ContainsKey(biographyMonster))
				{
					Vector3 oldPos = XSingleton<WorldMap.MapManager>.Singleton.PosIDTurnVec3(biographyMonster);
					MapData mapdata = XSingleton<WorldMap.MapManager>.Singleton.GetMapData((int)oldPos.x, (int)oldPos.z);
					if (mapdata != null)
						mapdata.m_cellType = WorldMap.CellType.Grassland;
					//移除对应物件
					XSingleton<UI_MapModel>.Singleton.bigMapPersonalMonster.Remove(biographyMonster);
					XSingleton<UI_MapModel>.Singleton.m_bigMapMonsterData.Remove(biographyMonster);
					XSingleton<MapMenuPool>.Singleton.ClearMenu();
				}
				string[] pos = sdiff.Role.Biography.BioMonster.Split('_');
				// Same key formula as the story monster: second part times 1000 plus first part.
				biographyMonster = int.Parse(pos[1]) * 1000 + int.Parse(pos[0]);
				//1.读表获取模板ID(model里进行处理)
				//2.服务器转协议格式进行处理
				DiffWorldMonster value = new DiffWorldMonster();
				value.Area = "-2";
				value.Hp = 1;
				value.Id = biographyMonsterID;
				value.Position = sdiff.Role.Biography.BioMonster;
				DiffWorldMonster monster;
				if (XSingleton<UI_MapModel>.Singleton.bigMapPersonalMonster.TryGetValue(biographyMonster, out monster))
				{
					XSingleton<UI_MapModel>.Singleton.bigMapPersonalMonster[biographyMonster] = value;
				}
				else
				{
					XSingleton<UI_MapModel>.Singleton.bigMapPersonalMonster.Add(biographyMonster, value);
				}
			}
		}
		#endregion
		//处理主界面任务按钮红点
		if (sdiff.Role.Biography.BioCount != null || sdiff.Role.DailyQuest.Count > 0 || sdiff.Role.AchieveTerm.Count > 0)
			XSingleton<EventManager>.Singleton.Publish(new EventData("TaskRed"));
	}

	/// <summary>
	/// True when any of the three red-point counts is nonzero.
	/// </summary>
	public bool AllTaskRedPoint()
	{
		if (DailyQuestRedPoint() > 0 || AchievementQuestRedPoint() > 0 || BiographyRedPoint() > 0)
			return true;
		return false;
	}
	/// <summary>
	/// 每日任务红点数
	/// </summary>
	/// <returns></returns>
	public byte DailyQuestRedPoint()
	{
		byte num = 0;

		// Daily entries with value -2 are counted as claimable.
		foreach (KeyValuePair<int, int> kvp in ServerDailyData)
		{
			if (kvp.Value == -2)
			{
				num++;
			}
		}
		//活跃度红点
		List<DataDailynum> dataDailynums = DataDailynum.getAllData();
		// Also counts each of the first six activity tiers whose threshold the current activity
		// has reached but whose stage is not yet recorded in activeList; stage numbers are tier
		// index plus 1. The table needs at least six rows.
		for (int i = 0; i < 6; i++)
		{
			if (dataDailynums[i].getNum() <= XSingleton<TaskManager>.Singleton.active)
			{
				if (!XSingleton<TaskManager>.Singleton.GetActiveStage(i + 1))
				{
					num++;
				}
			}
		}
		return num;
	}
	/// <summary>
	/// 成就任务红点数
	/// </summary>
	/// <returns></returns>
	public byte AchievementQuestRedPoint()
	{
		byte num = 0;
		// Rebuilds AchievementQuest from the server map first, so value2 is read from fresh
		// entries.
		GetAchievementQuest();
		foreach (KeyValuePair<int, int> kvp in ServerAchievementData)
		{
			if (AchievementQuest.ContainsKey(kvp.Key))
			{
				if (kvp.Value >= AchievementQuest[kvp.Key].value2)
				{
					num++;
				}
			}

		}
		return num;
	}

	/// <summary>
	/// 传记红点数
	/// </summary>
	/// <returns></returns>
	public byte BiographyRedPoint()
	{
		// Returns 1 only while biographyCount is -1, and 0 otherwise.
		byte num = 0;
		if (XSingleton<TaskManager>.Singleton.biographyCount == -1)
		{
			num++;
			return num;
		}
		return 0;
	}
	/// <summary>
	/// 每日任务数据
	/// </summary>
	/// <param name="data"></param>
	public void ServerDailyQuestData(Google.Protobuf.Collections.MapField<int, int> data)
	{
		foreach (var item in data)
		{
			if (ServerDailyData.ContainsKey(item.Key))
			{
				ServerDailyData[item.Key] = item.Value;
			}
			else
			{
				ServerDailyData.Add(item.Key, item.Value);
			}
		}
    }
	/// <summary>
	/// 设置每日任务數據
	/// </summary>
	/// <returns></returns>
	public List<KeyValuePair<int, DailyQuestInfo>> GetDailyQuest()
	{
		var data = DataDailyquest.getAllData();
		List<KeyValuePair<int, DailyQuestInfo>> tempList = new List<KeyValuePair<int, DailyQuestInfo>>();


		for (int i = 0; i < data.Count; i++)
		{
			if (data[i].getOpen() == -1)
			{
				continue;
			}
			else
			{
				if (DailyQuest.ContainsKey(data[i].getId()))
				{
					DailyQuest[data[i].getId()] = SetDailyQuestInfo(data[i]);
				}
				else
				{
					DailyQuest.Add(data[i].getId(), SetDailyQuestInfo(data[i]));
				}
			}
		}
		tempList = DailyQuest.ToList();
		tempList.Sort(SortList);
		return tempList;
	}

	/// <summary>
	/// Builds display data and a sort group: -2 gives 0 (listed first), plain progress gives 1, -1
	/// gives 2, and a quest locked by city or player level gives 3, which overrides the others.
	/// </summary>
	private DailyQuestInfo SetDailyQuestInfo(DataDailyquest data)
	{
		DailyQuestInfo dInfo = new DailyQuestInfo();
		dInfo.sort1 = 1;
		dInfo.id = data.getId();
		dInfo.title = DataQuestword.getData(data.getTitle()).getWord();
		dInfo.icon = data.getIcon();
		// The target text is formatted with value1 and value2 as placeholders {0} and {1}.
		dInfo.targettext = string.Format(DataQuestword.getData(data.getTargettext()).getWord(), data.getValue1(), data.getValue2());
		dInfo.limit1 = data.getLimit1();
		dInfo.limit2 = data.getLimit2();
		dInfo.open = data.getOpen();
		dInfo.sort = data.getSort();
		dInfo.eventtype = data.getEventtype();
		dInfo.value1 = data.getValue1();
		dInfo.value2 = data.getValue2();
		dInfo.vitality = data.getVitality();
		dInfo.reward = data.getReward();
		dInfo.forward = data.getForward();
		dInfo.nowProgress = 0;
		dInfo.sort1 = 1;
		if (ServerDailyData.ContainsKey(dInfo.id))
		{
			if (ServerDailyData[dInfo.id] == -1)
			{
				dInfo.sort1 = 2;
			}
			else if (ServerDailyData[dInfo.id] == -2)
			{
				dInfo.sort1 = 0;
			}
			else
			{
				dInfo.nowProgress = ServerDailyData[dInfo.id];
			}
		}
		if (data.getLimit1() > XSingleton<LoginManager>.Singleton.citylevel)
		{
			dInfo.sort1 = 3;
		}
		if (data.getLimit2() > XSingleton<LoginManager>.Singleton.level)
		{
			dInfo.sort1 = 3;
		}
		return dInfo;
	}
	/// <summary>
	/// 获取成就任务數據
	/// </summary>
	/// <returns></returns>
	public List<KeyValuePair<int, DailyQuestInfo>> GetAchievementQuest()
	{
		List<KeyValuePair<int, DailyQuestInfo>> tempList = new List<KeyValuePair<int, DailyQuestInfo>>();
		AchievementQuest.Clear();
		foreach (KeyValuePair<int, int> kvp in ServerAchievementData)
		{

			AchievementQuest[kvp.Key] = SetAchievementQuest(DataAchievequest.getData(kvp.Key));
		}
		tempList = AchievementQuest.ToList();
		tempList.Sort(SortList);
		return tempList;

	}

	/// <summary>
	/// Orders by sort group ascending, then by table sort value descending. For example, groups 0
	/// and 1 put the claimable quest first, and with equal groups a sort value of 5 comes before 3.
	/// </summary>
	private int SortList(KeyValuePair<int, DailyQuestInfo> a1, KeyValuePair<int, DailyQuestInfo> a2)
	{
		if (a1.Value.sort1.CompareTo(a2.Value.sort1) != 0)
		{
			return a1.Value.sort1.CompareTo(a2.Value.sort1);
		}
		if (a1.Value.sort.CompareTo(a2.Value.sort) != 0)
		{
			return -a1.Value.sort.CompareTo(a2.Value.sort);
		}
		// Ties are ordered by quest ID, which keeps the comparer consistent.
		return a1.Key.CompareTo(a2.Key);
	}
	public DailyQuestInfo GetOneAchievementQuest(int id)
	{
		if (AchievementQuest.ContainsKey(id))
		{
			return AchievementQuest[id];
		}
		return null;
	}
	/// <summary>
	/// Sort group 0 means progress has reached value2 (claimable), 1 means in progress, and 3 means
	/// locked by city or player level.
	/// </summary>
	private DailyQuestInfo SetAchievementQuest(DataAchievequest data)
	{
		DailyQuestInfo dInfo = new DailyQuestInfo();

		dInfo.id = data.getId();
		dInfo.title = DataQuestword.getData(data.getTitle()).getWord();
		dInfo.des = DataQuestword.getData(data.getDes()).getWord();
		dInfo.icon = data.getIcon();
		dInfo.targettext = string.Format(DataQuestword.getData(data.getTargettext()).getWord(), data.getValue1(), data.getValue2());
		dInfo.limit1 = data.getLimit1();
		dInfo.limit2 = data.getLimit2();
		dInfo.open = data.getOpen();
		dInfo.sort = data.getSort();
		dInfo.eventtype = data.getEventtype();
		dInfo.value1 = data.getValue1();
		dInfo.value2 = data.getValue2();
		dInfo.reward = data.getReward();
		dInfo.forward = data.getForward();
		dInfo.sort1 = 1;
		if (ServerAchievementData.ContainsKey(dInfo.id))
		{
			if (ServerAchievementData[dInfo.id] >= dInfo.value2)
			{
				dInfo.sort1 = 0;
			}
			else
			{
				dInfo.nowProgress = ServerAchievementData[dInfo.id];
			}
		}
		if (data.getLimit1() > XSingleton<LoginManager>.Singleton.citylevel)
		{
			dInfo.sort1 = 3;
		}
		if (data.getLimit2() > XSingleton<LoginManager>.Singleton.level)
		{
			dInfo.sort1 = 3;
		}
		return dInfo;
	}
	/// <summary>
	/// Records each claimed activity stage number; GetActiveStage only checks whether the key
	/// exists, and the stored value is not read.
	/// </summary>
	public void ServerActiveData(Google.Protobuf.Collections.RepeatedField<int> data)
	{
		for (int i = 0; i < data.Count; i++)
		{
			activeList.Add(data[i], 1);
		}
	}
	public bool GetActiveStage(int id)
	{
		if (activeList.ContainsKey(id))
		{
			return true;
		}
		return false;
	}
	public void ServerAchieveQuestData(Google.Protobuf.Collections.MapField<int, int> data)
	{
		foreach (var item in data)
		{
			if (ServerAchievementData.ContainsKey(item.Key))
			{
				ServerAchievementData[item.Key] = item.Value;
			}
			else
			{
				ServerAchievementData.Add(item.Key, item.Value);
			}
		}
   }
	/// <summary>
	/// Only the keys in the map matter; their values are ignored.
	/// </summary>
	public void ServerAchieveQuestDataRm(Google.Protobuf.Collections.MapField<int, int> data)
	{
		foreach (var item in data)
		{
			if (ServerAchievementData.ContainsKey(item.Key))
			{
				ServerAchievementData.Remove(item.Key);
			}
		}
   }
	/// <summary>
	/// Resets the singleton's collections, flags and IDs to their starting values and destroys the
	/// dialog controller and cached models immediately instead of at the end of the frame.
	/// </summary>
	public static void Destroy()
	{

		TaskManager instance = XSingleton<TaskManager>.Singleton;
		instance.DailyQuest.Clear();
		instance.AchievementQuest.Clear();
		instance.ServerDailyData.Clear();
		instance.ServerAchievementData.Clear();
		instance.activeList.Clear();
		instance.rewardID = -1;

		if (instance.dialogBoxController != null)
		{
			GameObject.DestroyImmediate(instance.dialogBoxController.gameObject);
			instance.dialogBoxController = null;
		}
		instance.storyDialogs.Clear();
		foreach (var item in instance.storyDialogModels)
		{
			GameObject.DestroyImmediate(item.Value);
		}
		instance.storyDialogModels.Clear();
		instance.loadDialogModelPath = string.Empty;
		instance.loadCacheDialogNum = 0;
		instance.loadCacheDialogMaxNum = 0;
		instance.isEnterTheStory = false;
		instance.isReceiveRewardPauseStoryDialog = false;//弹剧情对话框在收到服务器剧情任务更新时，若有剧情奖励获得暂停剧情对话框
		// Clearing the cached tables makes InitDialogDatasCache fetch them again on the next call.
		if (instance.dataDialogs != null)
			instance.dataDialogs.Clear();
		if (instance.dataBiographys != null)
			instance.dataBiographys.Clear();

		if (instance.biographysDes != null)
			instance.biographysDes.Clear();
		if (instance.biographys != null)
		{
			instance.biographys.Clear();
		}
		instance.active = 0;
		instance.storyMonster = -1;
		instance.storyMonsterID = -1;
		instance.storyMonsterStrength = -1;
		instance.behaviorID = -1;

		instance.storyQuest = -1;
		if (instance.storyTerm != null)
			instance.storyTerm.Clear();
		instance.biographyHeroID = -1;
		instance.biographyID = -1;
		instance.biographyMonster = -1;
		instance.biographyMonsterString = string.Empty;
		instance.biographyCount = 0;
		instance.biographyMonsterID = -1;
		instance.biographyMonsterStrength = -1;
		instance.biographybehaviorID = -1;
		if (instance.biographyQuest != null)
			instance.biographyQuest.Clear();

		instance.preCompleteStoryTime = 0;
	}
}
