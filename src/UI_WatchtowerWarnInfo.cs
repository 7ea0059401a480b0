/*
 * Shows the warning for one incoming march and lists the attacking teams it carries. Init
 * registers a network handler for SGetArmySeat and subscribes to the "WatchtowerWarnInfo1" event.
 * Each time that event fires, its AlterInfoData is stored in m_ai. WarnHandler then fills the
 * header texts, and RefreshWarnList sizes a LoopListView2 whose callback fills one WarnInfoCard
 * per row, including six TeamCard slots. How much detail appears throughout depends on m_ai.spylv:
 * at 0 or below values show as unknown, from 1 to 6 as rough bands, and above 6 as exact values.
 * OnDestroy undoes the registrations made in Init.
 */
using System.Collections.Generic;
using BRIRINIA;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.EventSystems;
using Random = UnityEngine.Random;
using SuperScrollView;
using Org.Star.Io.Protobuf;
using network.socket;
using SyvaTro;
using WorldMap;
using Gameplay;


/// <summary>
/// Every handler except closeHandler reads m_ai. That field is only set by the
/// "WatchtowerWarnInfo1" event, so the event must arrive before those handlers run.
/// </summary>
public class UI_WatchtowerWarnInfo : BaseDialog
{
	public GameObject blackBtn;
	public Image m_typeImg;
	public Text m_typeTxt;
	public Text m_name;
	public TextMeshProUGUI m_typeLv;
	public Text m_pos;
	public Text m_pos1;
	public Text m_time;
	public Text m_fight;
	public Text m_troops;
	public GameObject m_helpBtn;
	/// <summary>
	/// Each row root passed to _AddItemPfb is appended here, and OnDestroy destroys them all. The
	/// list view calls back again for a reused row, so the same object can appear more than once.
	/// </summary>
	private List<GameObject> warnObjlist = new List<GameObject>(); //敌对信息
	public LoopListView2 mLoopListView;
	/// <summary>
	/// Set by RefreshWarnList; _AddItemPfb ignores any index outside 0 to warnNum - 1.
	/// </summary>
	private int warnNum;	                                  //敌对玩家个数
	/// <summary>
	/// True until the first InitListView call. After that, refreshes only change the item count.
	/// </summary>
	private bool isWarnOpen = true;
	/// <summary>
	/// The last AlterInfoData delivered by the event; it is replaced whole on each event.
	/// </summary>
	private AlterInfoData m_ai;

	/// <summary>
	/// Each registration made here has a matching removal in OnDestroy; a missing removal would
	/// leave this dialog's handlers attached after it is destroyed.
	/// </summary>
	public override void Init()
	{
		base.Init();
		NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetArmySeat, ReceiveGetArmySeat);
		XSingleton<EventManager>.Singleton.Subscrib("WatchtowerWarnInfo1", WatchtowerWarnInfoHandler);
		InterfaceHelper.GetComponent<TextMeshProUGUI>(transform, "root/bg/title").text = CodeHelper.GetWord(107344); //"行军信息"
		ExtensionUtil.AddClickEvent(blackBtn, closeHandler);
		ExtensionUtil.AddClickEvent(m_pos.gameObject, PosHandler);
		InterfaceHelper.GetComponent<TextMeshProUGUI>(m_helpBtn.transform, "TextMeshPro Text").text = CodeHelper.GetWord(107304); //求援信
		ExtensionUtil.AddClickEvent(m_helpBtn, HelpHandler);
	}

	public override void Enter()
	{
		base.Enter();
	}

	/// <summary>
	/// Destroys the dialog by its GameObject name. The event argument is unused, so PosHandler
	/// passes null.
	/// </summary>
	void closeHandler(BaseEventData evt)
	{
		XSingleton<WindowManager>.Singleton.DestroyDialog(name);
	}
	/// <summary>
	/// Sends CAskHelp only when no help period is active and the player's union id is above 0. It
	/// then starts the help period with WatchHelpTimeHandler(true), so a second click during that
	/// period shows tip 107345 and sends nothing.
	/// </summary>
	void HelpHandler(BaseEventData evt)
	{
		if (XSingleton<MapManager>.Singleton.m_WatchHelpOpen) //求助信中
		{
			CodeHelper.SimpleTips(107345);
			return;
		}
		if (XSingleton<UnionManager>.Singleton.addunionInfo != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid > 0)
		{
			CAskHelp askHelp = new CAskHelp();
			NetWorkEventMgr.GetInstance().SendMessage(askHelp);
			if (!XSingleton<MapManager>.Singleton.m_WatchHelpOpen)
			{
				XSingleton<MapManager>.Singleton.WatchHelpTimeHandler(true);//开始求助时间
			}
		}
		else
		{
			CodeHelper.SimpleTips(104256);//未加入联盟
		}
	}
	void PosHandler(BaseEventData evt)
	{
		// From the city view, the jump position is stored before the scene switch from City to
		// Map.
		if (XSingleton<BuildManager>.Singleton.cityCamera)//切换到世界地图
		{
			XSingleton<MapManager>.Singleton.m_InitJumpPos = new Vector2(m_ai.x, m_ai.y);	
			XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Map, SceneType.City, new LoadingAppearTransition(), new LoadingDisAppearTransition());
		}
		// Runs only if a map camera already exists. It moves directly to m_ai.
		if (XSingleton<MapManager>.Singleton.GetMapCamera())
		{
			XSingleton<MapManager>.Singleton.MoveTarHandler(m_ai.x, m_ai.y);
			XSingleton<MapManager>.Singleton.SetCameraPos((int)(m_ai.x),(int)(m_ai.y));
		}
		// The dialog closes after both camera checks, even when neither camera exists.
		closeHandler(null);
	}

	public override void Disable()
	{
		base.Disable();
	}
	/// <summary>
	/// Row objects are destroyed before the unsubscribe and unregister calls, and base.OnDestroy
	/// runs last.
	/// </summary>
	public override void OnDestroy()
	{
		if (blackBtn)
		{
			ExtensionUtil.removeClickEvent(blackBtn, closeHandler);
		}
		if (m_helpBtn)
		{
			ExtensionUtil.removeClickEvent(m_helpBtn, HelpHandler);
		}
		foreach (GameObject obj in warnObjlist)
		{
			// Unity's overloaded bool check skips rows that are already destroyed, so duplicate
			// entries are destroyed only once.
			if (obj)
			{
				Destroy(obj);
			}
		}
		warnObjlist.Clear();
		XSingleton<EventManager>.Singleton.unSubscrib("WatchtowerWarnInfo1", WatchtowerWarnInfoHandler);
		NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetArmySeat, ReceiveGetArmySeat);
		base.OnDestroy();
	}
	public override void Tick(float deltaTime)
	{
	}
	/// <summary>
	/// Casts the payload directly, so a payload of another type throws InvalidCastException. Each
	/// event redraws the whole dialog.
	/// </summary>
	public void WatchtowerWarnInfoHandler(EventData ev)
	{
		m_ai = (AlterInfoData)ev.data;
		WarnHandler();
	}
	#region 资源   -     万，   万-亿 ，亿-兆  兆-京  按数量级转换 
	/// <summary>
	/// start and end are 1-based, inclusive row numbers in the DataSpyrange table. With 1 and 7 it
	/// scans indices 0 to 6 and returns the localized text of the first row where min &lt;= num
	/// &lt;= max. It returns an empty string if no row matches. The table must hold at least end
	/// rows.
	/// </summary>
	public string ResRoughCalculation(int start, int end, int num)
	{
		List<BRIRINIA.DataSpyrange> mCache = DataSpyrange.getAllData();
		for (int i = start - 1; i < end; i++)
		{
			if (num >= mCache[i].getMin() && num <= mCache[i].getMax())
			{

				return CodeHelper.GetWord(mCache[i].getText());
			}
		}
		return string.Empty;
	}
	#endregion
	void WarnHandler()
	{
		// Only mass values 0 and 1 set a sprite; any other value leaves the image unchanged.
		if (m_ai.mass == 0)
		{
			AtlasHelper.SetTextureByPath(m_typeImg, "WatchTowerAtlas", "scout_danren");
		}
		else if (m_ai.mass == 1)
		{
			AtlasHelper.SetTextureByPath(m_typeImg, "WatchTowerAtlas", "scout_jijie");
		}
		// The bracketed union suffix is added only when union is non-empty.
		if (m_ai.union == null || m_ai.union == string.Empty)
		{
			m_name.text = m_ai.name;
		}
		else
		{
			m_name.text = m_ai.name + "[" + m_ai.union + "]";
		}
		// Total soldiers across the lead's teams; for example, teams of 300 and 200 give 500. This
		// total becomes the troop figure in the header.
		int soldierNum = 0;
		foreach (TeamData data in m_ai.team)
		{
			soldierNum += data.soliderNum;
		}
		// Intel level decides the detail shown. At 0 or below, strength and troops show as
		// unknown. From 1 to 6, rough band text from the table is shown. Above 6, exact numbers are
		// shown.
		if (m_ai.spylv <= 0)
		{
			m_typeLv.text = CodeHelper.GetWord(107308) + "：" + CodeHelper.GetWord(107307); //情报等级        情报未达成
			CodeHelper.SetTextColor(m_typeLv, Enum_LabelType.not_reached);
			m_fight.text = CodeHelper.GetWord(50714) + "：" + CodeHelper.GetWord(107327); //战        未知
			m_troops.text = CodeHelper.GetWord(50074) + "：" + CodeHelper.GetWord(107327);
		}
		else if (m_ai.spylv > 0 && m_ai.spylv <= 6)
		{
			m_typeLv.text = CodeHelper.GetWord(107308) + "：" + CodeHelper.GetWord(107306); //情报等级       情报一般
			CodeHelper.SetTextColor(m_typeLv, Enum_LabelType.yellow_navy);
			m_fight.text = CodeHelper.GetWord(50714) + "：" + ResRoughCalculation(1, 7, m_ai.fight); //战        兵卒
			m_troops.text = CodeHelper.GetWord(50074) + "：" + ResRoughCalculation(1, 7, soldierNum);
		}
		else
		{
			m_typeLv.text = CodeHelper.GetWord(107308) + "：" + CodeHelper.GetWord(107305); //情报等级     情报充足
			CodeHelper.SetTextColor(m_typeLv, Enum_LabelType.green_navy);
			m_fight.text = CodeHelper.GetWord(50714) + "：" + m_ai.fight.ToString();     //战
			m_troops.text = CodeHelper.GetWord(50074) + "：" + soldierNum.ToString();    //兵卒
		}
		// The time shown is the arrival time minus the current server time, converted to hours.
		m_time.text = CodeHelper.GetWord(101508) + CodeHelper.ConvertTimeToHours(m_ai.reachtime - XSingleton<LoginManager>.Singleton.serverTime); //还有
		m_pos.text = CodeHelper.GetWord(107310) + "：" + m_ai.x + "," + m_ai.y; //目标位置
		TextHelper.CreateLink(m_pos, m_pos1);
		RefreshWarnList();
	}

	/// <summary>
	/// mass 0 gives one row. Otherwise there is one row for the lead plus one per defteam entry, so
	/// 3 defteam entries give 4 rows: row 0 is the lead and rows 1 to 3 map to defteam[0] to
	/// defteam[2]. The list always scrolls back to the first row.
	/// </summary>
	private void RefreshWarnList()
	{
		if (m_ai.mass == 0)
		{
			warnNum = 1;
		}
		else
		{
			warnNum = 1 + m_ai.defteam.Length;
		}
		if (isWarnOpen)
		{
			mLoopListView.InitListView(warnNum, OnGetVigilanceByIndex);
			isWarnOpen = false;
		}
		else
		{
			mLoopListView.SetListItemCount(warnNum, false);
			mLoopListView.RefreshAllShownItem();
		}
		mLoopListView.MovePanelToItemIndex(0, 0);
	}

	/// <summary>
	/// Returns null for negative indices. Items are pooled, so Init runs once per item, guarded by
	/// IsInitHandlerCalled. Only the first entry of mItemList is used as the card root.
	/// </summary>
	LoopListViewItem2 OnGetVigilanceByIndex(LoopListView2 listView, int rowIndex)
	{
		if (rowIndex < 0) return null;
		LoopListViewItem2 item = listView.NewListViewItem("UI_RightItemParent");
		ListWarnInfo meslist = item.GetComponent<ListWarnInfo>();
		if (!item.IsInitHandlerCalled)
		{
			item.IsInitHandlerCalled = true;
			meslist.Init();
		}
		meslist.mItemList[0].gameObject.SetActive(true);
		GameObject Pfb = meslist.mItemList[0].gameObject;
		_AddItemPfb(Pfb, rowIndex);
		return item;
	}
	/// <summary>
	/// Parses the reply and opens UI_OtherTeam with the received ArmySeat. The open call is
	/// asynchronous, so the seat data is applied in its callback.
	/// </summary>
	private void ReceiveGetArmySeat(ProtoBean data)
	{
		SGetArmySeat sgetuid = SGetArmySeat.Parser.ParseFrom(data.getProto()) as SGetArmySeat;
		XSingleton<WindowManager>.Singleton.OpenDialog("otherteam/UI_OtherTeam", (BaseWindow varObj) =>
		{
			UI_OtherTeam dialog = varObj as UI_OtherTeam;
			dialog.SetPlayerTeam(sgetuid.ArmySeat);
		}, false);
	}
	#region 每条公告
	/// <summary>
	/// Index 0 is filled from m_ai itself, and index k of 1 or more from defteam[k-1]. Button
	/// listeners are removed first because a pooled card may still hold the listener from a
	/// previous row.
	/// </summary>
	void _AddItemPfb(GameObject rootPanel, int idx)
	{
		WarnInfoCard warncard = rootPanel.GetComponent<WarnInfoCard>();
		warnObjlist.Add(rootPanel);
		// The non-short-circuit & evaluates both bounds, which gives the same result as && here.
		if (idx < warnNum & idx >= 0)
		{
			if (idx == 0)
			{
				warncard.m_Name1.text = m_ai.name + " " + m_ai.union;
				warncard.m_teamBtn.GetComponent<Button>().onClick.RemoveAllListeners();
				warncard.m_Fight1.text = CodeHelper.GetWord(50714); //战
				warncard.m_Fight.text = CodeHelper.GetWord(107327); //未知
				// Above 6, the exact fight value is shown and the view button is enabled. From 1
				// to 6, a band replaces the value. At 0 or below, the "unknown" text set just
				// above is kept.
				if (m_ai.spylv > 6)  //直接显示
				{
					warncard.m_Fight.text = m_ai.fight.ToString();
					warncard.m_teamBtntxt.text = CodeHelper.GetWord(107346); //查看
					warncard.m_teamBtntxt.color = new Vector4(112.0f / 255, 246.0f / 255, 92.0f / 255, 1f);
					warncard.m_teamBtn.GetComponent<Button>().onClick.AddListener(() =>
					{
						XSingleton<WindowManager>.Singleton.OpenDialog("otherteam/UI_OtherTeam", (BaseWindow varObj) =>
						{
							UI_OtherTeam dialog = varObj as UI_OtherTeam;
							// The map is built when the button is clicked, from the m_ai current
							// at that time. Dictionary.Add throws if two teams share a seat.
							Dictionary<int, int> seatTeamInfo = new Dictionary<int, int>();
							foreach (TeamData data in m_ai.team)
							{
								seatTeamInfo.Add(data.seat, data.unitid);
							}
							dialog.SetPlayerTeam(seatTeamInfo);
						}, false);
					});
				}
				else if (m_ai.spylv > 0 && m_ai.spylv <= 6)//大致显示
				{
					warncard.m_Fight.text = ResRoughCalculation(1, 7, m_ai.fight);
					warncard.m_teamBtntxt.text = CodeHelper.GetWord(107327); //未知
					warncard.m_teamBtntxt.color = new Vector4(255.0f / 255, 127.0f / 255, 74.0f / 255, 1);
				}
				FillTeamCard(warncard.m_teamcard, m_ai.team);
			}
			else
			{
				// Defender rows append m_ai.union, the same value used for the lead row.
				warncard.m_Name1.text = m_ai.defteam[idx - 1].name + " " + m_ai.union;
				warncard.m_teamBtn.GetComponent<Button>().onClick.RemoveAllListeners();
				warncard.m_Fight.text = CodeHelper.GetWord(107327); //未知
				if (m_ai.spylv > 6)  //直接显示
				{
					warncard.m_Fight.text = m_ai.defteam[idx - 1].fight.ToString();
					warncard.m_teamBtntxt.text = CodeHelper.GetWord(107346); //查看
					warncard.m_teamBtntxt.color = new Vector4(112.0f / 255, 246.0f / 255, 92.0f / 255, 1f);
					warncard.m_teamBtn.GetComponent<Button>().onClick.AddListener(() =>
					{
						XSingleton<WindowManager>.Singleton.OpenDialog("otherteam/UI_OtherTeam", (BaseWindow varObj) =>
						{
							UI_OtherTeam dialog = varObj as UI_OtherTeam;
							Dictionary<int, int> seatTeamInfo = new Dictionary<int, int>();
							// The lambda captures idx and reads defteam at click time, so a later
							// event changes what this button opens.
							foreach (TeamData data in m_ai.defteam[idx - 1].team)
							{
								seatTeamInfo.Add(data.seat, data.unitid);
							}
							dialog.SetPlayerTeam(seatTeamInfo);
						}, false);
					});
				}
				else if (m_ai.spylv > 0 && m_ai.spylv <= 6)//大致显示
				{
					warncard.m_Fight.text = ResRoughCalculation(1, 7, m_ai.defteam[idx - 1].fight);
					warncard.m_teamBtntxt.text = CodeHelper.GetWord(107327); //未知
					warncard.m_teamBtntxt.color = new Vector4(255.0f / 255, 127.0f / 255, 74.0f / 255, 1);
				}
				FillTeamCard(warncard.m_teamcard, m_ai.defteam[idx - 1].team);
			}
		}
	}
	/// <summary>
	/// Always fills exactly six slots, so teamcard must hold at least six entries. Slots below the
	/// team count show units, and a null team counts as zero. For example, with 4 units and spylv
	/// 3, slots 0 to 3 show units with "??" levels and slots 4 to 5 show question-mark
	/// placeholders.
	/// </summary>
	void FillTeamCard(List<TeamCard> teamcard, TeamData[] alertteam)
	{
		int num = 0;
		if (alertteam != null)
		{
			num = alertteam.Length;
		}
		for (int i = 0; i < 6; i++)
		{
			TeamCard cardinfo = teamcard[i].GetComponent<TeamCard>();
			if (num > i)
			{
				teamcard[i].gameObject.SetActive(true);
				if (cardinfo.m_icon != null)
				{
					cardinfo.m_icon.gameObject.SetActive(true);
				}
				if (cardinfo.m_lv != null)
				{
					cardinfo.m_lv.gameObject.SetActive(true);
				}
				// Hero slots take their icon, quality and soldier type from HeroData looked up by
				// unitid. The soldier level comes from DataSoldier and is shown as Roman numerals.
				if (alertteam[i].type == (int)Enum_TroopType.hero)//将领
				{
					HeroData hdata = XSingleton<HeroManager>.Singleton.GetHeroData(alertteam[i].unitid);
					if (cardinfo.m_unknown != null)
						cardinfo.m_unknown.SetText(CodeHelper.GetWord(107327));
					if (cardinfo.m_jon != null)
						cardinfo.m_jon.gameObject.SetActive(true);
					if (cardinfo.m_icon != null)
						cardinfo.m_icon.gameObject.SetActive(true);
					if (cardinfo.m_heroicon != null)
						cardinfo.m_heroicon.gameObject.SetActive(true);
					if (cardinfo.m_soldierLv != null)
					{
						cardinfo.m_soldierLv.gameObject.SetActive(true);
						cardinfo.m_soldierLv.text = CodeHelper.GetRomanNumerals(DataSoldier.getData(alertteam[i].soldier).getLevel());
					}
					if (cardinfo.m_color != null)
						AtlasHelper.SetColorTexture(cardinfo.m_color, hdata.quality);
					if (cardinfo.m_icon != null)
						AtlasHelper.SetTexture(cardinfo.m_icon, hdata.icon);
					if (cardinfo.m_jon != null)
						AtlasHelper.SetSoldierTexture(cardinfo.m_jon, hdata.soldier);
					// Exact level and soldier count are shown, and the unknown label is cleared.
					if (m_ai.spylv > 6)  //显示
					{
						if (cardinfo.m_soldierNum != null)
							cardinfo.m_soldierNum.gameObject.SetActive(true);
						if (cardinfo.m_lv != null)
							cardinfo.m_lv.text = alertteam[i].lv.ToString();
						if (cardinfo.m_soldierNum != null)
							cardinfo.m_soldierNum.text = alertteam[i].soliderNum.ToString();
						if (cardinfo.m_unknown != null)
							cardinfo.m_unknown.SetText(string.Empty);
					}
					else if (m_ai.spylv > 0 && m_ai.spylv <= 6) //大致显示
					{
						// The level is masked as "??" and the soldier count is hidden.
						if (cardinfo.m_lv != null)
							cardinfo.m_lv.text = "??";
						if (cardinfo.m_soldierNum != null)
							cardinfo.m_soldierNum.gameObject.SetActive(false);
					}
				}
				else if (alertteam[i].type == (int)Enum_TroopType.macine) //战器
				{
					MachineData mdata = XSingleton<HeroManager>.Singleton.GetMachineData(alertteam[i].unitid);
					if (cardinfo.m_color != null)
						AtlasHelper.SetColorTexture(cardinfo.m_color, mdata.quality);
					if (cardinfo.m_icon != null)
						AtlasHelper.SetTexture(cardinfo.m_icon, mdata.icon);
					if (cardinfo.m_jon != null)
						cardinfo.m_jon.gameObject.SetActive(false);
					if (cardinfo.m_soldierLv != null)
						cardinfo.m_soldierLv.gameObject.SetActive(false);
					if (cardinfo.m_heroicon != null)
						cardinfo.m_heroicon.gameObject.SetActive(false);
					if (cardinfo.m_soldierNum != null)
						cardinfo.m_soldierNum.gameObject.SetActive(false);

					if (m_ai.spylv > 6)  //直接显示
					{
						if (cardinfo.m_lv != null)
							cardinfo.m_lv.text = alertteam[i].lv.ToString();
						if (cardinfo.m_unknown != null)
							cardinfo.m_unknown.SetText(mdata.name);
					}
					else if (m_ai.spylv > 0 && m_ai.spylv <= 6)//大致显示
					{
						if (cardinfo.m_lv != null)
							cardinfo.m_lv.text = "??";
						if (cardinfo.m_unknown != null)
							cardinfo.m_unknown.SetText(CodeHelper.GetWord(107327));
					}
				}
				// The question mark is hidden on every occupied slot, whatever the unit type.
				if (cardinfo.m_ques != null)
					cardinfo.m_ques.gameObject.SetActive(false);
			}
			else
			{
				// Above level 6 empty slots are hidden. Otherwise they stay visible as
				// white-quality placeholders, so the actual team size is not revealed.
				if (m_ai.spylv > 6)
				{
					teamcard[i].gameObject.SetActive(false);
				}
				else
				{
					teamcard[i].gameObject.SetActive(true);
					if (cardinfo.m_color != null)
						AtlasHelper.SetColorTexture(cardinfo.m_color, (int)QualityDefine.white);
					if (cardinfo.m_lv != null)
						cardinfo.m_lv.gameObject.SetActive(false);
					if (cardinfo.m_jon != null)
						cardinfo.m_jon.gameObject.SetActive(false);
					if (cardinfo.m_icon != null)
						cardinfo.m_icon.gameObject.SetActive(false);
					if (cardinfo.m_ques != null)
						cardinfo.m_ques.gameObject.SetActive(true);
					if (cardinfo.m_unknown != null)
						cardinfo.m_unknown.SetText(CodeHelper.GetWord(107327));
					if (cardinfo.m_heroicon != null)
						cardinfo.m_heroicon.gameObject.SetActive(false);
					if (cardinfo.m_soldierLv != null)
						cardinfo.m_soldierLv.gameObject.SetActive(false);
					if (cardinfo.m_soldierNum != null)
						cardinfo.m_soldierNum.gameObject.SetActive(false);
				}
			}
		}
	}

	#endregion
}

#region 每条行政信息
/// <summary>
/// References for one warning row. The six entries in m_teamcard are the slots FillTeamCard writes
/// to, and m_teamBtn must carry a Button component.
/// </summary>
public class WarnInfoCard : MonoBehaviour
{
	public Text m_Name1;
	public TextMeshProUGUI m_Fight;
	public TextMeshProUGUI m_Fight1;
	public List<TeamCard> m_teamcard = new List<TeamCard>();
	public TextMeshProUGUI m_teamBtntxt;
	public GameObject m_teamBtn;
}
#endregion
