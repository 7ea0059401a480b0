/*
 * Runs a three-tab watchtower window: tab 0 shows the building's upgrade values, tab 1 lists
 * incoming alerts taken from UI_MapModel, and tab 2 lists up to ten spy reports stored as JSON in
 * a per-role SQLite table. Init subscribes to events and wires the click handlers, and InitBuild
 * then supplies the building and draws the first tab through TabIndexHandler. Each list tab fills
 * its summary texts first, then feeds a LoopListView2 whose row callbacks read a dictionary keyed
 * by row-position strings. Closing destroys the tracked row objects, resets the tab indices,
 * destroys the window and reopens the city; OnDestroy removes every subscription it made.
 */
using DG.Tweening;
using PrineLia;
using PrineLia.Effect;
using SyvaTro;
using Gameplay;
using Mono.Data.Sqlite;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using SuperScrollView;
using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using WorldMap;

public class UI_Watchtower : BaseActivity
{
	/// <summary>
	/// Set in Init and cleared in OnDestroy; the async prefab-load callback in BuildUpHandler
	/// checks it and skips its work once the window is gone.
	/// </summary>
	private static UI_Watchtower _instance = null;
	public GameObject blackBtn;
	/// <summary>
	/// Indexed 0 to 2 in step with m_content; tabHandler parses each tab object's name as an int,
	/// so a tab's name must be its own index.
	/// </summary>
	public GameObject[] m_tabs = new GameObject[3];
	public GameObject[] m_content = new GameObject[3];
	private UI_BuildUpLv m_up;
	public GameObject m_UI_BuildUpLvPre;
	private Build build = new Build();
	private DataBuildbasic buildbasic;
	private DataBuildlevel buildlevel;
	public TextMeshProUGUI m_investNum;
	public TextMeshProUGUI m_investNewNum;
	public TextMeshProUGUI m_shieldNum;
	public TextMeshProUGUI m_shieldNewNum;
	public TextMeshProUGUI m_arrow1;
	public TextMeshProUGUI m_arrow2;
	/// <summary>
	/// Row panels bound into the alert list, appended on every bind, so a recycled panel can appear
	/// more than once; closeHandler destroys them.
	/// </summary>
	private List<GameObject> vigilanceObjlist = new List<GameObject>();
	public LoopListView2 mLoopListView;
	/// <summary>
	/// Alert row count, set by FillUpData before RefreshVigilanceList uses it, and used by
	/// _AddItemPfb as the upper bound for valid rows.
	/// </summary>
	private int vigilanceNum;
	/// <summary>
	/// True until the alert list has been initialised once; after that, refreshes only change the
	/// item count.
	/// </summary>
	private bool isVigilanceOpen = true;
	/// <summary>
	/// Alerts keyed "0", "1", … in newest-first order, so a list row index converts straight to its
	/// key.
	/// </summary>
	private Dictionary<string, AlterInfoData> m_vigilanceData = new Dictionary<string, AlterInfoData>();
	public TextMeshProUGUI m_vigilanceNum;
	public GameObject m_helpBtn;
	public TextMeshProUGUI m_investBasicNum;
	public TextMeshProUGUI m_investBasicAddNum;
	public TextMeshProUGUI m_shieldBasicNum;
	public TextMeshProUGUI m_shieldBasicAddNum;
	public GameObject m_watchValueImageVigilance;
	public GameObject m_hideValueImageVigilance;
	public GameObject m_hintImageVigilance;
	private List<GameObject> investObjlist = new List<GameObject>();
	public LoopListView2 mInvestLoopListView;
	public GameObject m_allDelBtn;
	private int investNum;
	private bool isInvestOpen = true;
	/// <summary>
	/// While InvestLocalData reads the table, this is keyed by report time; afterwards it is keyed
	/// by row position "0" to "9".
	/// </summary>
	private Dictionary<string, SpyOnData> m_investData = new Dictionary<string, SpyOnData>();
	public TextMeshProUGUI m_InvestNum;
	public TextMeshProUGUI m_investBasicNum1;
	public TextMeshProUGUI m_investBasicAddNum1;
	public TextMeshProUGUI m_shieldBasicNum1;
	public TextMeshProUGUI m_shieldBasicAddNum1;
	public GameObject m_watchValueImageInvest;
	public GameObject m_hideValueImageInvest;
	public GameObject m_hintImageInvest;
	public Text m_tip;
	/// <summary>
	/// The starting values differ (0 and 1), so the first TabIndexHandler call sees a change and
	/// opens tab 1; closeHandler restores both values.
	/// </summary>
	private int m_oldTabIndex;
	private int m_curTabIndex = 1;
	/// <summary>
	/// The last opened SQLite helper; the load and delete-all paths close it before opening a new
	/// one.
	/// </summary>
	private SQLiteHelper sql;
	public UI_Watchtower()
		: base()
	{
	}

	public static UI_Watchtower Instance()
	{
		return _instance;
	}

	public override void Init()
	{
		base.Init();
		_instance = this;
		// These four subscriptions are paired with the unSubscrib calls in OnDestroy.
		XSingleton<EventManager>.Singleton.Subscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
		XSingleton<EventManager>.Singleton.Subscrib("ReceiveInvest", ReceiveInvest);
		XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGoToTab);
		XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", close);
		// Clicking the backdrop closes the window the same way as the CloseWindow event.
		blackBtn.AddClickEvent(closeHandler);
		for (int i = 0; i < 3; i++)
		{
			m_tabs[i].AddClickEvent(tabHandler);
		}
		m_watchValueImageVigilance.AddClickEvent(WatchValueImageVigilanceHandler);
		m_hideValueImageVigilance.AddClickEvent(HideValueImageVigilanceHandler);
		// The invest-tab icons share the vigilance handlers, so both tabs show the same three
		// bubble texts.
		m_watchValueImageInvest.AddClickEvent(WatchValueImageVigilanceHandler);
		m_hideValueImageInvest.AddClickEvent(HideValueImageVigilanceHandler);
		m_hintImageVigilance.AddClickEvent(HintImageVigilanceHandler);
		m_hintImageInvest.AddClickEvent(HintImageVigilanceHandler);
	}

	public override void Enter()
	{
		base.Enter();
		// Entering forces a temporary day state and closes the city view; Hiding restores the day
		// state, and closeHandler reopens the city.
		DayNightEffect.SetTempDayState();
		CodeHelper.OpenOrCloseCity(false);
	}

	public override void Hiding()
	{
		base.Hiding();
		DayNightEffect.BackTempDayState();
	}

	protected override void PostEnter()
	{
		base.PostEnter();
	}

	private void close(EventData ev)
	{
		closeHandler(null);
	}

	/// <summary>
	/// Destroys the row objects both lists handed out, then resets the tab indices so a reopened
	/// window starts again on tab 1.
	/// </summary>
	private void closeHandler(BaseEventData evt)
	{
		foreach (GameObject investObj in investObjlist)
		{
			if (investObj)
			{
				UnityEngine.Object.Destroy(investObj);
			}
		}
		investObjlist.Clear();
		foreach (GameObject vigilanceObj in vigilanceObjlist)
		{
			if (vigilanceObj)
			{
				UnityEngine.Object.Destroy(vigilanceObj);
			}
		}
		vigilanceObjlist.Clear();
		m_oldTabIndex = 0;
		m_curTabIndex = 1;
		// The window is destroyed, not just hidden, so the next opening goes through Init again.
		XSingleton<WindowManager>.Singleton.DestroyWindowByName(base.name);
		CodeHelper.OpenOrCloseCity(true);
	}

	public override void Disable()
	{
		base.Disable();
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
		// Unity's bool test on a destroyed object is false, so each listener is removed only from
		// objects that still exist.
		for (int i = 0; i < 3; i++)
		{
			if (m_tabs[i])
			{
				m_tabs[i].removeClickEvent(tabHandler);
			}
		}
		if (blackBtn)
		{
			blackBtn.removeClickEvent(closeHandler);
		}
		if (m_allDelBtn)
		{
			m_allDelBtn.removeClickEvent(AllDelHandler);
		}
		if (m_helpBtn)
		{
			m_helpBtn.removeClickEvent(HelpHandler);
		}
		if (m_watchValueImageVigilance)
		{
			m_watchValueImageVigilance.removeClickEvent(WatchValueImageVigilanceHandler);
		}
		if (m_hideValueImageVigilance)
		{
			m_hideValueImageVigilance.removeClickEvent(HideValueImageVigilanceHandler);
		}
		if (m_watchValueImageInvest)
		{
			m_watchValueImageInvest.removeClickEvent(WatchValueImageVigilanceHandler);
		}
		if (m_hideValueImageInvest)
		{
			m_hideValueImageInvest.removeClickEvent(HideValueImageVigilanceHandler);
		}
		if (m_hintImageVigilance)
		{
			m_hintImageVigilance.removeClickEvent(HintImageVigilanceHandler);
		}
		if (m_hintImageInvest)
		{
			m_hintImageInvest.removeClickEvent(HintImageVigilanceHandler);
		}
		XSingleton<EventManager>.Singleton.unSubscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
		XSingleton<EventManager>.Singleton.unSubscrib("ReceiveInvest", ReceiveInvest);
		XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
		XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
		// Clearing the static reference makes any late prefab-load callback do nothing.
		_instance = null;
	}

	public override void Tick(float deltaTime)
	{
	}

	/// <summary>
	/// Each of these three handlers shows a single text bubble, looked up by word id, anchored to
	/// the vigilance-tab icon.
	/// </summary>
	private void WatchValueImageVigilanceHandler(BaseEventData evt)
	{
		XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(50556), m_watchValueImageVigilance.transform, false, 0);
	}

	private void HideValueImageVigilanceHandler(BaseEventData evt)
	{
		XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(50557), m_hideValueImageVigilance.transform, false, 0);
	}

	private void HintImageVigilanceHandler(BaseEventData evt)
	{
		XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(50558), m_hintImageVigilance.transform, false, 0);
	}

	/// <summary>
	/// Only the selected tab gets an active content panel, a visible highlight Image child and the
	/// tableLabel colour; the other tabs get tableLabel1.
	/// </summary>
	private void SetTab()
	{
		for (int i = 0; i < 3; i++)
		{
			if (m_curTabIndex == i)
			{
				m_content[i].SetActive(value: true);
				InterfaceHelper.FindChid(m_tabs[i].transform, "Image").SetActive(value: true);
				CodeHelper.SetTextColor(InterfaceHelper.GetComponent<TextMeshProUGUI>(m_tabs[i].transform, "Text"), Enum_LabelType.tableLabel);
			}
			else
			{
				m_content[i].SetActive(value: false);
				InterfaceHelper.FindChid(m_tabs[i].transform, "Image").SetActive(value: false);
				CodeHelper.SetTextColor(InterfaceHelper.GetComponent<TextMeshProUGUI>(m_tabs[i].transform, "Text"), Enum_LabelType.tableLabel1);
			}
		}
	}

	private void tabHandler(BaseEventData evt)
	{
		// The pressed object's name is the tab index, e.g. a tab named "2" opens the spy-report
		// tab; a non-numeric name makes int.Parse throw.
		PointerEventData pointerEventData = (PointerEventData)evt;
		m_curTabIndex = int.Parse(pointerEventData.pointerPress.name);
		TabIndexHandler();
	}

	public void TabIndexHandler()
	{
		// Does nothing when the requested tab is already shown, so clicking the active tab does
		// not rebuild its content.
		if (m_oldTabIndex != m_curTabIndex)
		{
			m_oldTabIndex = m_curTabIndex;
			SetTab();
			SetContent();
		}
	}

	private void SetContent()
	{
		// Tab 0 clears m_tip itself because only the two list tabs' fill methods set or clear it;
		// in tabs 1 and 2 the value texts sit under an "up" child.
		switch (m_curTabIndex)
		{
		case 0:
			m_tip.text = string.Empty;
			InterfaceHelper.GetComponent<UnityEngine.UI.Text>(m_content[m_curTabIndex].transform, "watchValueText").text = CodeHelper.GetWord(107301);
			InterfaceHelper.GetComponent<UnityEngine.UI.Text>(m_content[m_curTabIndex].transform, "hideValueText").text = CodeHelper.GetWord(107302);
			BuildUpHandler();
			break;
		case 1:
			InterfaceHelper.GetComponent<UnityEngine.UI.Text>(m_content[m_curTabIndex].transform, "up/watchValueText").text = CodeHelper.GetWord(107301);
			InterfaceHelper.GetComponent<UnityEngine.UI.Text>(m_content[m_curTabIndex].transform, "up/hideValueText").text = CodeHelper.GetWord(107302);
			VigilanceHandler();
			break;
		case 2:
			InterfaceHelper.GetComponent<UnityEngine.UI.Text>(m_content[m_curTabIndex].transform, "up/watchValueText").text = CodeHelper.GetWord(107301);
			InterfaceHelper.GetComponent<UnityEngine.UI.Text>(m_content[m_curTabIndex].transform, "up/hideValueText").text = CodeHelper.GetWord(107302);
			InvestHandler();
			break;
		}
	}

	/// <summary>
	/// Must run after Init, since it draws the current tab; with the default indices, the first
	/// call renders tab 1.
	/// </summary>
	public void InitBuild(Gameplay.Build b)
	{
		build = b;
		buildbasic = DataBuildbasic.getData(build.mid);
		buildlevel = DataBuildlevel.getData(build.mid, build.level);
		TabIndexHandler();
	}

	private void ReceiveBuildUpLv(EventData ev)
	{
		// Re-reads the building by id after an upgrade event; when no build queue entry is cached,
		// the building's show time is reset for its new level.
		BuildQueue cityQueueToCacheByID = XSingleton<BuildManager>.Singleton.GetCityQueueToCacheByID(build.id);
		Gameplay.Build oneBuild = XSingleton<BuildManager>.Singleton.GetOneBuild(build.id);
		if (cityQueueToCacheByID == null)
		{
			oneBuild.instance.UpdateShowTime(oneBuild.level, 0, cityQueueToCacheByID);
		}
		build = oneBuild;
		buildbasic = DataBuildbasic.getData(build.mid);
		buildlevel = DataBuildlevel.getData(build.mid, build.level);
		// Redraws the upgrade tab even if another tab is active, so its values stay current for
		// later.
		BuildUpHandler();
	}

	private void BuildUpHandler()
	{
		// Config row for the next level; it is null at the maximum level, which hides the
		// next-value texts, icons and arrows below.
		DataBuildlevel data = DataBuildlevel.getData(build.mid, build.level + 1);
		// Values grow linearly with level: if config 83 gives 5 at level 3, the current value
		// shows 15 and the next shows 20.
		m_investNum.text = (build.level * DataValue.getData(83).getNum()).ToString();
		m_investNewNum.text = ((build.level + 1) * DataValue.getData(83).getNum()).ToString();
		m_shieldNum.text = (build.level * DataValue.getData(84).getNum()).ToString();
		m_shieldNewNum.text = ((build.level + 1) * DataValue.getData(84).getNum()).ToString();
		if (data == null)
		{
			InterfaceHelper.FindChid(m_content[0].transform, "watchValueImage").SetActive(value: false);
			InterfaceHelper.FindChid(m_content[0].transform, "hideValueImage").SetActive(value: false);
			InterfaceHelper.FindChid(m_content[0].transform, "watchValueText").SetActive(value: false);
			InterfaceHelper.FindChid(m_content[0].transform, "hideValueText").SetActive(value: false);
			m_investNewNum.gameObject.SetActive(value: false);
			m_shieldNewNum.gameObject.SetActive(value: false);
			m_arrow1.gameObject.SetActive(value: false);
			m_arrow2.gameObject.SetActive(value: false);
		}
		else
		{
			InterfaceHelper.FindChid(m_content[0].transform, "watchValueImage").SetActive(value: true);
			InterfaceHelper.FindChid(m_content[0].transform, "hideValueImage").SetActive(value: true);
			InterfaceHelper.FindChid(m_content[0].transform, "watchValueText").SetActive(value: true);
			InterfaceHelper.FindChid(m_content[0].transform, "hideValueText").SetActive(value: true);
			m_investNewNum.gameObject.SetActive(value: true);
			m_shieldNewNum.gameObject.SetActive(value: true);
			m_arrow1.gameObject.SetActive(value: true);
			m_arrow2.gameObject.SetActive(value: true);
		}
		// The upgrade panel prefab is loaded asynchronously on first use, and later calls re-Init
		// the existing panel with the fresh building data.
		if (m_up == null)
		{
			Util.LoadOneResource(CodeHelper.pUIWindowPath + "common/UI_BuildUpLv.prefab", delegate(LoadFile file)
			{
				if (_instance)
				{
					GameObject gameObject = UnityEngine.Object.Instantiate((GameObject)file._Data);
					Util.AddParent(m_UI_BuildUpLvPre.transform, gameObject.transform);
					RectTransform component = InterfaceHelper.GetComponent<RectTransform>(gameObject);
					// The instance is placed at a fixed offset and unit scale under the
					// m_UI_BuildUpLvPre anchor.
					component.localPosition = new Vector3(-100f, 40f, 0f);
					component.localScale = Vector3.one;
					m_up = InterfaceHelper.GetComponent<UI_BuildUpLv>(gameObject.transform);
					m_up.Init(build, buildbasic, buildlevel, this, 500f);
				}
			});
		}
		else
		{
			m_up.Init(build, buildbasic, buildlevel, this, 500f);
		}
	}

	/// <summary>
	/// Hides and forgets the spy-report rows before rebuilding the alert tab, the mirror of
	/// ReceiveInvest.
	/// </summary>
	public void ReceiveVigilance()
	{
		foreach (GameObject item in investObjlist)
		{
			item.SetActive(value: false);
		}
		investObjlist.Clear();
		VigilanceHandler();
	}

	/// <summary>
	/// Order matters: CollateLocalData builds the keyed data, FillUpData sets vigilanceNum, and
	/// only then can the list be sized.
	/// </summary>
	private void VigilanceHandler()
	{
		CollateLocalData();
		FillUpData();
		RefreshVigilanceList();
	}

	private void CollateLocalData()
	{
		// Works on a copy of the map model's alerts, so sorting and reindexing never touch the
		// source dictionary.
		List<KeyValuePair<string, AlterInfoData>> list = XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo.ToList();
		list.Sort(SortList);
		m_vigilanceData.Clear();
		int num = 0;
		foreach (KeyValuePair<string, AlterInfoData> item in list)
		{
			m_vigilanceData.Add(num.ToString(), item.Value);
			num++;
		}
	}

	/// <summary>
	/// Sorts by time, descending: an alert with time 200 comes before one with time 100.
	/// </summary>
	private int SortList(KeyValuePair<string, AlterInfoData> a1, KeyValuePair<string, AlterInfoData> a2)
	{
		if (a1.Value.time.CompareTo(a2.Value.time) != 0)
		{
			return -a1.Value.time.CompareTo(a2.Value.time);
		}
		return 1;
	}

	private void FillUpData()
	{
		// Base values repeat the upgrade tab's level × config numbers.
		m_investBasicNum.text = (build.level * DataValue.getData(83).getNum()).ToString();
		m_shieldBasicNum.text = (build.level * DataValue.getData(84).getNum()).ToString();
		// The bonus is the sum of lord buff 4 (if held), tech 11 at the player's level (if
		// researched) and the hero SPY addition; the shield bonus below uses buff 5, tech 12 and
		// HIDE the same way.
		float investBonus = 0f;
		if (XSingleton<BossBuffManager>.Singleton.LordBuffMap.ContainsKey(4))
		{
			investBonus += DataLordbuff.getData(4).getNum();
		}
		if (XSingleton<LoginManager>.Singleton.techMap.ContainsKey(11))
		{
			investBonus += DataTechgrow.getData(11, XSingleton<LoginManager>.Singleton.techMap[11]).getNum1();
		}
		m_investBasicAddNum.text = "+ " + (investBonus + XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.SPY));
		float shieldBonus = 0f;
		if (XSingleton<BossBuffManager>.Singleton.LordBuffMap.ContainsKey(5))
		{
			shieldBonus += DataLordbuff.getData(5).getNum();
		}
		if (XSingleton<LoginManager>.Singleton.techMap.ContainsKey(12))
		{
			shieldBonus += DataTechgrow.getData(12, XSingleton<LoginManager>.Singleton.techMap[12]).getNum1();
		}
		m_shieldBasicAddNum.text = "+ " + (shieldBonus + XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.HIDE));
		// Equal to m_vigilanceData.Count, because CollateLocalData copies every alert.
		vigilanceNum = XSingleton<UI_MapModel>.Singleton.m_vigilanceInfo.Count;
		m_vigilanceNum.text = CodeHelper.GetWord(107303) + "：" + vigilanceNum;
		InterfaceHelper.GetComponent<TextMeshProUGUI>(m_helpBtn.transform, "Text").text = CodeHelper.GetWord(107304);
		// With no alerts, the help button is greyed out, its click is removed and a hint is shown
		// instead of the list.
		if (vigilanceNum <= 0)
		{
			CodeHelper.SetShader(m_helpBtn.GetComponent<UnityEngine.UI.Image>(), eBtnEffectTpye.Gray);
			m_tip.text = CodeHelper.GetWord(107328);
			m_helpBtn.removeClickEvent(HelpHandler);
			return;
		}
		CodeHelper.SetShader(m_helpBtn.GetComponent<UnityEngine.UI.Image>(), eBtnEffectTpye.None);
		m_tip.text = string.Empty;
		// Remove-then-add keeps exactly one HelpHandler registration across repeated refreshes.
		m_helpBtn.removeClickEvent(HelpHandler);
		m_helpBtn.AddClickEvent(HelpHandler);
	}

	private void RefreshVigilanceList()
	{
		// The first call registers OnGetVigilanceByIndex with the view; later calls only change
		// the count and rebind the visible rows, keeping the scroll position.
		if (isVigilanceOpen)
		{
			mLoopListView.InitListView(vigilanceNum, OnGetVigilanceByIndex);
			isVigilanceOpen = false;
		}
		else
		{
			mLoopListView.SetListItemCount(vigilanceNum, resetPos: false);
			mLoopListView.RefreshAllShownItem();
		}
	}

	private LoopListViewItem2 OnGetVigilanceByIndex(LoopListView2 listView, int rowIndex)
	{
		// A negative index returns no item.
		if (rowIndex < 0)
		{
			return null;
		}
		// Items come from the view's pool under the prefab name "UI_RightItemParent";
		// IsInitHandlerCalled makes ListInfo.Init run once per pooled item.
		LoopListViewItem2 loopListViewItem = listView.NewListViewItem("UI_RightItemParent");
		ListInfo component = loopListViewItem.GetComponent<ListInfo>();
		if (!loopListViewItem.IsInitHandlerCalled)
		{
			loopListViewItem.IsInitHandlerCalled = true;
			component.Init();
		}
		component.mItemList[0].gameObject.SetActive(value: true);
		GameObject rootPanel = component.mItemList[0].gameObject;
		_AddItemPfb(rootPanel, rowIndex);
		return loopListViewItem;
	}

	/// <summary>
	/// Binds one alert into a recycled row panel; an index outside 0 to vigilanceNum−1 hides the
	/// panel instead.
	/// </summary>
	private void _AddItemPfb(GameObject rootPanel, int idx)
	{
		if (!(rootPanel != null))
		{
			return;
		}
		InfoCard component = rootPanel.GetComponent<InfoCard>();
		vigilanceObjlist.Add(rootPanel);
		if (idx < vigilanceNum && idx >= 0)
		{
			rootPanel.SetActive(value: true);
			if (m_vigilanceData.TryGetValue(idx.ToString(), out AlterInfoData value))
			{
				// A non-empty union is shown as a tag after the name, e.g. "Name[Tag]".
				if (value.union != string.Empty && value.union != null)
				{
					component.m_NameText.text = value.name + "[" + value.union + "]";
				}
				else
				{
					component.m_NameText.text = value.name;
				}
				component.m_levelstrText.text = CodeHelper.GetWord(107308) + "：";
				// Info level tiers: 0 or less greys the details button, 1 to 6 uses the yellow
				// label, and 7 or more uses the green label.
				if (value.spylv <= 0)
				{
					component.m_InfoLvText.text = CodeHelper.GetWord(107307);
					CodeHelper.SetTextColor(component.m_InfoLvText, Enum_LabelType.not_reached);
					CodeHelper.SetShader(component.m_Detailsbtn.GetComponent<UnityEngine.UI.Image>(), eBtnEffectTpye.Gray);
				}
				else if (value.spylv > 0 && value.spylv <= 6)
				{
					component.m_InfoLvText.text = CodeHelper.GetWord(107306);
					CodeHelper.SetTextColor(component.m_InfoLvText, Enum_LabelType.yellow_navy);
					CodeHelper.SetShader(component.m_Detailsbtn.GetComponent<UnityEngine.UI.Image>(), eBtnEffectTpye.None);
				}
				else
				{
					component.m_InfoLvText.text = CodeHelper.GetWord(107305);
					CodeHelper.SetTextColor(component.m_InfoLvText, Enum_LabelType.green_navy);
					CodeHelper.SetShader(component.m_Detailsbtn.GetComponent<UnityEngine.UI.Image>(), eBtnEffectTpye.None);
				}
				// Mass 0 and 1 pick the single or gathered icon; any other value leaves whatever
				// icon the recycled panel already had.
				if (value.mass == 0)
				{
					AtlasHelper.SetTextureByPath(component.m_TypeImg, "WatchTowerAtlas", "scout_danren");
				}
				else if (value.mass == 1)
				{
					AtlasHelper.SetTextureByPath(component.m_TypeImg, "WatchTowerAtlas", "scout_jijie");
				}
				component.m_PowerText.text = CodeHelper.GetWord(50714) + "：" + value.fight;
				// Remaining time is the arrival time minus the current server time, formatted as
				// hours.
				component.m_TimeText.text = CodeHelper.GetWord(101508) + CodeHelper.ConvertTimeToHours(value.reachtime - XSingleton<LoginManager>.Singleton.serverTime);
				InterfaceHelper.GetComponent<TextMeshProUGUI>(component.m_Detailsbtn.transform, "Text").text = CodeHelper.GetWord(100146);
				// Old listeners are cleared first because recycled panels are rebound with
				// different alerts.
				component.m_Detailsbtn.GetComponent<UnityEngine.UI.Button>().onClick.RemoveAllListeners();
				component.m_Detailsbtn.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(delegate
				{
					// A greyed button still receives clicks, so the info-level check is repeated
					// here; the alert is published only after the dialog has opened.
					if (value.spylv > 0)
					{
						XSingleton<WindowManager>.Singleton.OpenDialog("watchtower/UI_WatchtowerWarnInfo", delegate(BaseWindow a)
						{
							XSingleton<EventManager>.Singleton.Publish(new EventData("WatchtowerWarnInfo1", value));
						});
					}
				});
			}
		}
		else
		{
			rootPanel.SetActive(value: false);
		}
	}

	/// <summary>
	/// Hides and forgets the alert rows before rebuilding the spy-report tab.
	/// </summary>
	private void ReceiveInvest(EventData ed)
	{
		foreach (GameObject item in vigilanceObjlist)
		{
			item.SetActive(value: false);
		}
		vigilanceObjlist.Clear();
		InvestHandler();
	}

	private void HelpHandler(BaseEventData evt)
	{
		// If a help request is already running, a tip is shown; otherwise a player in a union with
		// an id above 0 sends CAskHelp and starts the help timer, and anyone else gets a different
		// tip.
		if (XSingleton<MapManager>.Singleton.m_WatchHelpOpen)
		{
			CodeHelper.SimpleTips(107345);
		}
		else if (XSingleton<UnionManager>.Singleton.addunionInfo != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid.HasValue && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid > 0)
		{
			CAskHelp msg = new CAskHelp();
			network.socket.NetWorkEventMgr.GetInstance().SendMessage(msg);
			if (!XSingleton<MapManager>.Singleton.m_WatchHelpOpen)
			{
				XSingleton<MapManager>.Singleton.WatchHelpTimeHandler(isopen: true);
			}
		}
		else
		{
			CodeHelper.SimpleTips(104256);
		}
	}

	/// <summary>
	/// Clears the in-memory reports and rows, makes sure the table exists, deletes every row, then
	/// redraws with a count of 0, which greys the button.
	/// </summary>
	private void AllDelHandler(BaseEventData evt)
	{
		m_investData.Clear();
		foreach (GameObject item in investObjlist)
		{
			item.SetActive(value: false);
		}
		investObjlist.Clear();
		SQLiteHelper.CreateTableA("SpyOn" + XSingleton<LoginManager>.Singleton.roleId, new string[2]
		{
			"ID",
			"spy"
		}, new string[2]
		{
			"INTEGER",
			"TEXT"
		});
		// Any earlier connection is closed before the field is replaced.
		if (sql != null)
		{
			sql.CloseConnection();
		}
		sql = new SQLiteHelper(SQLiteHelper.GetSQLdb());
		sql.ExecuteQuery("DELETE FROM SpyOn" + XSingleton<LoginManager>.Singleton.roleId);
		sql.CloseConnection();
		FillInvestUpData();
		RefreshInvestList();
	}

	private void InvestHandler()
	{
		InvestLocalData();
		FillInvestUpData();
		RefreshInvestList();
	}

	/// <summary>
	/// Reads every stored report, parsing the "spy" column as JSON into SpyOnData; reports with the
	/// same time collapse into one, and the later row wins.
	/// </summary>
	private void InvestLocalData()
	{
		m_investData.Clear();
		// The table is created first so that reading a role's table that was never written does
		// not fail.
		SQLiteHelper.CreateTableA("SpyOn" + XSingleton<LoginManager>.Singleton.roleId, new string[2]
		{
			"ID",
			"spy"
		}, new string[2]
		{
			"INTEGER",
			"TEXT"
		});
		if (sql != null)
		{
			sql.CloseConnection();
		}
		sql = new SQLiteHelper(SQLiteHelper.GetSQLdb());
		SqliteDataReader sqliteDataReader = sql.ReadFullTable("SpyOn" + XSingleton<LoginManager>.Singleton.roleId);
		while (sqliteDataReader.Read())
		{
			string json = sqliteDataReader.GetString(sqliteDataReader.GetOrdinal("spy"));
			SpyOnData spyOnData = JsonUtility.FromJson<SpyOnData>(json);
			if (m_investData.ContainsKey(spyOnData.spy.time.ToString()))
			{
				m_investData[spyOnData.spy.time.ToString()] = spyOnData;
			}
			else
			{
				m_investData.Add(spyOnData.spy.time.ToString(), spyOnData);
			}
		}
		sql.CloseConnection();
		// Sorted newest-first and reindexed by position; for example, 12 stored reports leave the
		// 10 newest under keys "0" to "9".
		List<KeyValuePair<string, SpyOnData>> list = m_investData.ToList();
		list.Sort(InvestSortList);
		m_investData.Clear();
		int num = 0;
		foreach (KeyValuePair<string, SpyOnData> item in list)
		{
			// Rows beyond the tenth are skipped, not deleted from the table.
			if (num < 10)
			{
				m_investData.Add(num.ToString(), item.Value);
				num++;
			}
		}
	}

	private int InvestSortList(KeyValuePair<string, SpyOnData> a1, KeyValuePair<string, SpyOnData> a2)
	{
		if (a1.Value.spy.time.CompareTo(a2.Value.spy.time) != 0)
		{
			return -a1.Value.spy.time.CompareTo(a2.Value.spy.time);
		}
		return 1;
	}

	/// <summary>
	/// Same calculation as FillUpData, written to the spy-tab widgets; the count is shown against
	/// the fixed limit, e.g. "7/10".
	/// </summary>
	private void FillInvestUpData()
	{
		m_investBasicNum1.text = (build.level * DataValue.getData(83).getNum()).ToString();
		m_shieldBasicNum1.text = (build.level * DataValue.getData(84).getNum()).ToString();
		float num = 0f;
		if (XSingleton<BossBuffManager>.Singleton.LordBuffMap.ContainsKey(4))
		{
			num += DataLordbuff.getData(4).getNum();
		}
		if (XSingleton<LoginManager>.Singleton.techMap.ContainsKey(11))
		{
			num += DataTechgrow.getData(11, XSingleton<LoginManager>.Singleton.techMap[11]).getNum1();
		}
		m_investBasicAddNum1.text = "+ " + (num + XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.SPY));
		float num2 = 0f;
		if (XSingleton<BossBuffManager>.Singleton.LordBuffMap.ContainsKey(5))
		{
			num2 += DataLordbuff.getData(5).getNum();
		}
		if (XSingleton<LoginManager>.Singleton.techMap.ContainsKey(12))
		{
			num2 += DataTechgrow.getData(12, XSingleton<LoginManager>.Singleton.techMap[12]).getNum1();
		}
		m_shieldBasicAddNum1.text = "+ " + (num2 + XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.HIDE));
		investNum = m_investData.Count;
		m_InvestNum.text = CodeHelper.GetWord(107318) + "：" + investNum + "/10";
		InterfaceHelper.GetComponent<TextMeshProUGUI>(m_allDelBtn.transform, "Text").text = CodeHelper.GetWord(50706);
		// With no reports, the delete-all button is greyed out, its click is removed and a hint is
		// shown.
		if (investNum <= 0)
		{
			CodeHelper.SetShader(m_allDelBtn.GetComponent<UnityEngine.UI.Image>(), eBtnEffectTpye.Gray);
			m_tip.text = CodeHelper.GetWord(107329);
			m_allDelBtn.removeClickEvent(AllDelHandler);
			return;
		}
		CodeHelper.SetShader(m_allDelBtn.GetComponent<UnityEngine.UI.Image>(), eBtnEffectTpye.None);
		m_tip.text = string.Empty;
		m_allDelBtn.removeClickEvent(AllDelHandler);
		m_allDelBtn.AddClickEvent(AllDelHandler);
	}

	/// <summary>
	/// Recounts from m_investData so that deletions made outside InvestHandler also resize the
	/// list.
	/// </summary>
	private void RefreshInvestList()
	{
		investNum = m_investData.Count;
		if (isInvestOpen)
		{
			mInvestLoopListView.InitListView(investNum, OnGetInvestByIndex);
			isInvestOpen = false;
		}
		else
		{
			mInvestLoopListView.SetListItemCount(investNum, resetPos: false);
			mInvestLoopListView.RefreshAllShownItem();
		}
	}

	/// <summary>
	/// No negative check here; _AddInvestItemPfb hides panels whose index is out of range.
	/// </summary>
	private LoopListViewItem2 OnGetInvestByIndex(LoopListView2 listView, int rowIndex)
	{
		LoopListViewItem2 loopListViewItem = listView.NewListViewItem("UI_RightItemParent");
		ListInfo2 component = loopListViewItem.GetComponent<ListInfo2>();
		if (!loopListViewItem.IsInitHandlerCalled)
		{
			loopListViewItem.IsInitHandlerCalled = true;
			component.Init();
		}
		component.mItemList[0].gameObject.SetActive(value: true);
		GameObject rootPanel = component.mItemList[0].gameObject;
		_AddInvestItemPfb(rootPanel, rowIndex);
		return loopListViewItem;
	}

	/// <summary>
	/// Binds one spy report into a recycled panel; an index outside 0 to investNum−1 hides it.
	/// </summary>
	private void _AddInvestItemPfb(GameObject rootPanel, int idx)
	{
		if (!(rootPanel != null))
		{
			return;
		}
		InfoCard2 component = rootPanel.GetComponent<InfoCard2>();
		investObjlist.Add(rootPanel);
		if (idx < investNum && idx >= 0)
		{
			rootPanel.SetActive(value: true);
			if (m_investData.TryGetValue(idx.ToString(), out SpyOnData value))
			{
				if (value.spy.union == null || value.spy.union == string.Empty)
				{
					component.m_NameText.text = value.spy.name;
				}
				else
				{
					component.m_NameText.text = value.spy.name + "[" + value.spy.union + "]";
				}
				component.m_levelstrText.text = CodeHelper.GetWord(107308) + "：";
				if (value.spy.spylv <= 0)
				{
					component.m_InfoLvText.text = CodeHelper.GetWord(107307);
					CodeHelper.SetTextColor(component.m_InfoLvText, Enum_LabelType.not_reached);
					CodeHelper.SetShader(component.m_Detailsbtn.GetComponent<UnityEngine.UI.Image>(), eBtnEffectTpye.Gray);
				}
				else if (value.spy.spylv > 0 && value.spy.spylv <= 6)
				{
					component.m_InfoLvText.text = CodeHelper.GetWord(107306);
					CodeHelper.SetTextColor(component.m_InfoLvText, Enum_LabelType.yellow_navy);
					CodeHelper.SetShader(component.m_Detailsbtn.GetComponent<UnityEngine.UI.Image>(), eBtnEffectTpye.None);
				}
				else
				{
					component.m_InfoLvText.text = CodeHelper.GetWord(107305);
					CodeHelper.SetTextColor(component.m_InfoLvText, Enum_LabelType.green_navy);
					CodeHelper.SetShader(component.m_Detailsbtn.GetComponent<UnityEngine.UI.Image>(), eBtnEffectTpye.None);
				}
				// The coordinates are shown as a link, and the text object's name is set to "x_y",
				// e.g. "120_45", which GoPosHandler reads back.
				component.m_PosText.text = "(" + value.spy.x + "," + value.spy.y + ")";
				TextHelper.CreateLink(component.m_PosText, component.m_PosText1);
				component.m_PosStrText.text = CodeHelper.GetWord(107332) + "：";
				component.m_PosText.name = value.spy.x + "_" + value.spy.y;
				// Remove-then-add keeps one GoPosHandler per recycled panel.
				component.m_PosText.gameObject.removeClickEvent(GoPosHandler);
				component.m_PosText.gameObject.AddClickEvent(GoPosHandler);
				// Seconds since the report was made; when the converter returns an empty string,
				// word 107315 is shown instead.
				int second = XSingleton<LoginManager>.Singleton.serverTime - value.spy.time;
				string text = CodeHelper.ConvertTimeToOffline(second);
				if (text == string.Empty)
				{
					text = CodeHelper.GetWord(107315);
				}
				component.m_TimeText.text = CodeHelper.GetWord(107313) + "：" + text;
				InterfaceHelper.GetComponent<TextMeshProUGUI>(component.m_Detailsbtn.transform, "Text").text = CodeHelper.GetWord(100146);
				component.m_Detailsbtn.GetComponent<UnityEngine.UI.Button>().onClick.RemoveAllListeners();
				component.m_Detailsbtn.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(delegate
				{
					// The details dialog opens only for reports with an info level above 0, and
					// the report is published once the dialog exists.
					if (value.spy.spylv > 0)
					{
						XSingleton<WindowManager>.Singleton.OpenDialog("watchtower/UI_WatchtowerInveInfo", delegate(BaseWindow a)
						{
							XSingleton<EventManager>.Singleton.Publish(new EventData("WatchtowerInveInfoHandler", value));
						});
					}
				});
				component.m_Delbtn.GetComponent<UnityEngine.UI.Button>().onClick.RemoveAllListeners();
				component.m_Delbtn.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(delegate
				{
					// Deletes the table row whose ID equals this report's time, then InvestHandler
					// reloads and redraws the whole tab from the table.
					SQLiteHelper.CreateTableA("SpyOn" + XSingleton<LoginManager>.Singleton.roleId, new string[2]
					{
						"ID",
						"spy"
					}, new string[2]
					{
						"INTEGER",
						"TEXT"
					});
					sql = new SQLiteHelper(SQLiteHelper.GetSQLdb());
					sql.DeleteValuesAND("SpyOn" + XSingleton<LoginManager>.Singleton.roleId, new string[1]
					{
						"ID"
					}, new string[1]
					{
						"="
					}, new string[1]
					{
						value.spy.time.ToString()
					});
					sql.CloseConnection();
					InvestHandler();
				});
			}
		}
		else
		{
			rootPanel.SetActive(value: false);
		}
	}

	private void GoPosHandler(BaseEventData evt)
	{
		// Splits the clicked name "x_y" into the map jump target, e.g. "120_45" gives Vector2(120,
		// 45), then switches from the city to the map and closes this window.
		PointerEventData pointerEventData = (PointerEventData)evt;
		string name = pointerEventData.pointerPress.name;
		char[] separator = new char[1]
		{
			'_'
		};
		string[] array = name.Split(separator);
		XSingleton<MapManager>.Singleton.m_InitJumpPos = new Vector2(int.Parse(array[0]), int.Parse(array[1]));
		XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Map, SceneType.City, new LoadingAppearTransition(), new LoadingDisAppearTransition());
		XSingleton<WindowManager>.Singleton.DestroyWindowByName(base.name);
	}

	private void OpenWindowGoToTab(EventData ev)
	{
		// Acts only while the window is active; the event data must be a boxed int tab index (0 to
		// 2).
		if (Active)
		{
			int num = (int)ev.data;
			m_curTabIndex = num;
			TabIndexHandler();
		}
	}
}
