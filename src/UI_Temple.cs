/*
 * Drives the temple window, which has three tabs: a building level-up panel (0), a sacrifice or
 * pray panel (1) and a tech-tree list (2). Init caches child objects by path and fills static
 * texts. InitBuild then stores the building and opens tab 1, so Init must run first. Enter
 * registers the SSacrifice reply, the event subscriptions and the click handlers, and OnDestroy
 * removes them and clears the static instance. In the sacrifice flow, sacrificeHandler sends
 * CPray, InitSacrifice builds offer cards from UI_TempleModel and counts down to prayOverTime,
 * selectSacrifice sends CSacrifice, and Reward handles the reply and rebuilds the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using System;
using System.Collections.Generic;
using SyvaTro;
using BRIRINIA;
using Gameplay;
using network;
using network.socket;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using TMPro;
using SuperScrollView;

public class UI_Temple : BaseActivity
{
	/// <summary>
	/// Set in Init and cleared in OnDestroy; the asynchronous prefab callback in SetTab checks it
	/// to stop once the window is gone.
	/// </summary>
	private static UI_Temple _instance = null;
	public static UI_Temple Instance()
	{
		return _instance;
	}

	/// <summary>
	/// These three are null until InitBuild runs, and SetTab(0) and SetLvUp read them, so InitBuild
	/// must come before the level-up tab is shown.
	/// </summary>
	private DataBuildbasic buildbasic;
	private DataBuildlevel buildlevel;
	private Build build;

	private GameObject closeBtn;

	private GameObject tab1;
	private GameObject tab2;
	private GameObject tab3;
	private GameObject tabImg1;
	private GameObject tabImg2;
	private GameObject tabImg3;
	private TextMeshProUGUI title;
	private TextMeshProUGUI tabTxt1;
	private TextMeshProUGUI tabTxt2;
	private TextMeshProUGUI tabTxt3;
	private TextMeshProUGUI sacrificeTxt2;
	private Text sacrificeTxt1;
	private Text sacrificeTxt3;
	private Text sacrificeTxt4;
	private TextMeshProUGUI sacrificeTxt5;

	private GameObject techtree;
	private GameObject sacrifice;
	private GameObject uplv;
	private GameObject uplvInfo;
	private GameObject uplvPanel;
	private GameObject noSacrifice;
	private GameObject haveSacrifice;
	private Image sacrificeBtn;
	private GameObject sacrificeHelpBtn;
	private GameObject sacrificeGiveUp;
	private UI_BuildUpLv TempleUpLv;
	private List<Image> lvItemBg;
	private List<Image> lvItem;
	private TextMeshProUGUI addValue;
	private Text lvUpTxt1;
	private Text lvUpTxt2;
	private TextMeshProUGUI blessCount;
	private TextMeshProUGUI techtreeTitle;
	private TextMeshProUGUI resetBtnTxt;
	private TextMeshProUGUI diamondnum;
	private GameObject resetBtn;

	/// <summary>
	/// -1 means no tab is shown yet. SetTab ignores a request for the tab already shown, which is
	/// why OnDestroy puts this back to -1.
	/// </summary>
	private int tabId = -1;
	private List<RewardItemInfo> rewardList;
	/// <summary>
	/// Sacrifice cards made by InitSacrifice; each call destroys and clears them before making new
	/// ones, so cards never pile up.
	/// </summary>
	private List<GameObject> itemClones;

	/// <summary>
	/// Template card: clones are parented beside it and activated, and the template itself is only
	/// copied.
	/// </summary>
	[SerializeField]
	private GameObject sacrificeItem;
	[SerializeField]
	private LoopListView2 techTreeLoopListView;

	public UI_Temple()
	{
        lvItemBg = new List<Image>();
        lvItem = new List<Image>();
        rewardList = new List<RewardItemInfo>();
        itemClones = new List<GameObject>();
    }

    /// <summary>
    /// Looks up the basic row by build.mid and the level row by mid and level, then opens the
    /// sacrifice tab. If tab 1 is already shown, SetTab returns at once, so only the build fields
    /// change.
    /// </summary>
    public void InitBuild(Build b)
	{
		build = b;
		buildbasic = DataBuildbasic.getData(build.mid);
		buildlevel = DataBuildlevel.getData(build.mid, build.level);

        SetTab(1);
	}

	public override void Init()
	{
		base.Init();
		_instance = this;

		// Every lookup below is a path relative to root or to a container found earlier, so
		// sacrifice, upPanel and techtree must be resolved before their children.
		closeBtn = InterfaceHelper.FindChid(root, "content/back");

		tab1 = InterfaceHelper.FindChid(root, "content/tabList/tab1");
		tab2 = InterfaceHelper.FindChid(root, "content/tabList/tab2");
		tab3 = InterfaceHelper.FindChid(root, "content/tabList/tab3");
		tabImg1 = InterfaceHelper.FindChid(tab1.transform, "Image");
		tabImg2 = InterfaceHelper.FindChid(tab2.transform, "Image");
		tabImg3 = InterfaceHelper.FindChid(tab3.transform, "Image");
		sacrifice = InterfaceHelper.FindChid(root, "content/sacrifice");
		title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "content/title");

		tabTxt1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab1.transform, "Text");
		tabTxt2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab2.transform, "Text");
		tabTxt3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab3.transform, "Text");

        sacrificeTxt2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(sacrifice.transform, "bg/noSacrifice/Text1");
        sacrificeTxt5 = InterfaceHelper.GetComponent<TextMeshProUGUI>(sacrifice.transform, "bg/sacrifice/noBtn/Text");
		sacrificeTxt1 = InterfaceHelper.GetComponent<Text>(sacrifice.transform, "bg/noSacrifice/Text2");
		sacrificeTxt3 = InterfaceHelper.GetComponent<Text>(sacrifice.transform, "time");
		sacrificeTxt4 = InterfaceHelper.GetComponent<Text>(sacrifice.transform, "bg/sacrifice/time");

		noSacrifice = InterfaceHelper.FindChid(sacrifice.transform, "bg/noSacrifice");
		haveSacrifice = InterfaceHelper.FindChid(sacrifice.transform, "bg/sacrifice");
		sacrificeBtn = InterfaceHelper.GetComponent<Image>(sacrifice.transform, "bg/noSacrifice/icon");
		sacrificeHelpBtn = InterfaceHelper.FindChid(sacrifice.transform, "help");
		sacrificeGiveUp = InterfaceHelper.FindChid(sacrifice.transform, "bg/sacrifice/noBtn");

		uplv = InterfaceHelper.FindChid(root, "content/upPanel");
		techtree = InterfaceHelper.FindChid(root, "content/techtree");
		uplvPanel = InterfaceHelper.FindChid(root, "content/upPanel/lvup");
		uplvInfo = InterfaceHelper.FindChid(uplv.transform, "contentPart");
		lvUpTxt1 = InterfaceHelper.GetComponent<Text>(uplvInfo.transform, "life/Text1");
		lvUpTxt2 = InterfaceHelper.GetComponent<Text>(uplvInfo.transform, "skill/Text2");
		addValue = InterfaceHelper.GetComponent<TextMeshProUGUI>(uplvInfo.transform, "life/upImage/greenText");
		// i runs 1 to 4, giving grayBg1 to grayBg4; the four slots land at list indices 0 to 3,
		// which SetLvUp indexes directly.
		for (int i = 1; i < 5; i++)
		{
			Image lb = InterfaceHelper.GetComponent<Image>(uplvInfo.transform, "skill/grid/grayBg" + i + "/Image");
			lvItemBg.Add(lb);
			Image l = InterfaceHelper.GetComponent<Image>(uplvInfo.transform, "skill/grid/grayBg" + i + "/icon");
			lvItem.Add(l);
		}

		blessCount = InterfaceHelper.GetComponent<TextMeshProUGUI>(techtree.transform, "blessCount");
		techtreeTitle = InterfaceHelper.GetComponent<TextMeshProUGUI>(techtree.transform, "title");
		resetBtnTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(techtree.transform, "btnText");
		diamondnum = InterfaceHelper.GetComponent<TextMeshProUGUI>(techtree.transform, "diamondnum");
		resetBtn = InterfaceHelper.FindChid(techtree.transform, "resetBtn");

		// The list starts with TotalTechPageCount items; SetTab(2) later replaces that count with
		// the column count of the chosen page.
		techTreeLoopListView.InitListView(XSingleton<TechManager>.Singleton.TotalTechPageCount, TechTreeOnGetItemByIndex, null);

		lvUpTxt1.text = CodeHelper.GetWord(111221);
		lvUpTxt2.text = CodeHelper.GetWord(111222);

		title.text = CodeHelper.GetWord(111207);
		tabTxt1.text = CodeHelper.GetWord(110302);
		tabTxt2.text = CodeHelper.GetWord(111204);
		tabTxt3.text = CodeHelper.GetWord(111203);
		sacrificeTxt1.text = CodeHelper.GetWord(111212);
		sacrificeTxt2.text = CodeHelper.GetWord(111224);
        sacrificeTxt5.text = CodeHelper.GetWord( 100234);
		resetBtnTxt.text = CodeHelper.GetWord(111206);
		// Reset cost shown here comes from DataValue entry 125, the same entry resetHandler checks
		// the diamond balance against.
		diamondnum.text = BRIRINIA.DataValue.getData(125).getNum() + "";
		// The tech-tree title is a format string filled with the localized name of the player's
		// god type.
		techtreeTitle.text = string.Format(CodeHelper.GetWord(111205), CodeHelper.GetWord(DataGod.getData(LoginManager.Singleton.godtype).getName()));
        InitRedPoint();
	}

	public override void Enter()
	{
		base.Enter();

		// Registered here and unregistered in OnDestroy, so a CSacrifice reply that arrives while
		// the window is open reaches Reward.
		NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SSacrifice, Reward);

		// Turns on a temporary day state, which Hiding reverts; map and city are hidden here and
		// shown again in OnDestroy.
		PrineLia.Effect.DayNightEffect.SetTempDayState();
		CodeHelper.OpenOrCloseMap(false);
		CodeHelper.OpenOrCloseCity(false);

		// Both the sprite and the local position of the pray icon come from the row of the
		// player's god type.
		AtlasHelper.SetTextureByPath(sacrificeBtn, "UITempleAtlas", DataGod.getData(LoginManager.Singleton.godtype).getPict());
		sacrificeBtn.transform.localPosition = new Vector3(DataGod.getData(LoginManager.Singleton.godtype).getPictx(), DataGod.getData(LoginManager.Singleton.godtype).getPicty(), 0);

		// Each subscription and click handler added here has a matching removal in OnDestroy; keep
		// the two lists in step when adding one.
		EventManager.Singleton.Subscrib("RefreshAllShownItem", RefreshAllShownItem);
        EventManager.Singleton.Subscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
		EventManager.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGoToTab);
		EventManager.Singleton.Subscrib("CloseWindow", close);
		ExtensionUtil.AddClickEvent(tab1, tabHandler);
		ExtensionUtil.AddClickEvent(tab2, tabHandler);
		ExtensionUtil.AddClickEvent(tab3, tabHandler);
		ExtensionUtil.AddClickEvent(closeBtn, CloseWindow);
		ExtensionUtil.AddClickEvent(resetBtn, reset);
		ExtensionUtil.AddClickEvent(sacrificeBtn.gameObject, sacrificeHandler);
		ExtensionUtil.AddClickEvent(sacrificeHelpBtn, sacrificeHelpHandler);
		ExtensionUtil.AddClickEvent(sacrificeGiveUp, sacrificeGiveUpHandler);
	}

	public override void Hiding()
	{
		PrineLia.Effect.DayNightEffect.BackTempDayState();
	}

	/// <summary>
	/// Tab 2 shows a red point while the model still has pray times left (prayTimes &gt; 0),
	/// otherwise the point is removed.
	/// </summary>
	private void InitRedPoint()
	{
		bool flag = false;
		if(XSingleton<UI_TempleModel>.Singleton.prayTimes > 0)
		{
			flag = true;
		}

		if(flag)
		{
			Vector3 offset = Vector3.zero;
			RedPointTip.GetCommonOffset(1, ref offset);
			RedPointTip.ShowRedPointTip(tab2.transform , offset);
		}
		else
		{
			RedPointTip.RemoveRedPointTip(tab2.transform);
		}
	}

	/// <summary>
	/// Picks the tab by the pressed object's name: tab1 gives 0, tab2 gives 1, tab3 gives 2, and
	/// any other name does nothing, so renaming these objects in the prefab breaks tab switching.
	/// </summary>
	private void tabHandler(BaseEventData evt) 
	{
		PointerEventData PED = (PointerEventData)evt;
		if (PED.pointerPress.name == "tab1")
		{
			SetTab(0);
		}
		else if (PED.pointerPress.name == "tab2")
		{
			SetTab(1);
		}
		else if (PED.pointerPress.name == "tab3")
		{
			SetTab(2);
		}
	}

	/// <summary>
	/// Each branch highlights one tab image, sets the label colours and shows one of the three
	/// panels while hiding the other two.
	/// </summary>
	private void SetTab(int id)
	{
		if (tabId == id)
		{
			return;
		}

		tabId = id;

		if (id == 0)
		{
			tabImg1.SetActive(true);
			tabImg2.SetActive(false);
			tabImg3.SetActive(false);
            sacrifice.SetActive(false);
			uplv.SetActive(true);
            techtree.SetActive(false);
			CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel);
			CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel1);
			CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel1);
			// On the first visit the shared UI_BuildUpLv prefab is loaded asynchronously, put
			// under uplvPanel with zero position, unit scale and zero sizeDelta, and given the
			// build data; later visits re-Init the existing panel.
			if (TempleUpLv == null)
			{
				Util.LoadOneResource(CodeHelper.pUIWindowPath + "common/UI_BuildUpLv.prefab", delegate(LoadFile file)
					{
					    // The load can finish after the window is destroyed; _instance is null
					    // then and the clone is not made.
					    if (UI_Temple.Instance() == null)
                        {
                            return;
                        }  
                        GameObject go = (GameObject)GameObject.Instantiate((GameObject)file._Data);
                        Util.AddParent(uplvPanel.transform, go.transform);
                        RectTransform r = InterfaceHelper.GetComponent<RectTransform>(go);
                        r.localPosition = Vector3.zero;
                        r.localScale = Vector3.one;
                        r.sizeDelta = Vector2.zero;
                        TempleUpLv = InterfaceHelper.GetComponent<UI_BuildUpLv>(go.transform);
                        TempleUpLv.Init(build, buildbasic, buildlevel,this,500);
					}, null);
			}
			else 
            {
				TempleUpLv.Init(build, buildbasic, buildlevel,this,500);
			}
			// Runs at once, without waiting for the prefab, because it only fills the preview part
			// of this window.
			SetLvUp();
		}
		else if (id == 1)
		{
            CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel1);
            CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel);
            CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel1);
            tabImg1.SetActive(false);
			tabImg2.SetActive(true);
			tabImg3.SetActive(false);
            sacrifice.SetActive(true);
			uplv.SetActive(false);
			techtree.SetActive(false);
			InitSacrifice();
		}
		else if (id == 2)
		{
            CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel1);
            CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel1);
            CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel);
            tabImg1.SetActive(false);
			tabImg2.SetActive(false);
			tabImg3.SetActive(true);
            sacrifice.SetActive(false);
			uplv.SetActive(false);
			techtree.SetActive(true);
			
			// Empties the list first, so that if either check below returns early the tab shows no
			// old columns.
			techTreeLoopListView.SetListItemCount(0, true);
			// Tech pages for gods are numbered 10 plus the god type, so god type 2 uses page 12;
			// reset() uses the same formula.
			int pageTyp = 10 + LoginManager.Singleton.godtype;
			XSingleton<TechManager>.Singleton.techPageIndex = pageTyp;
			List<TechColumn> columns = XSingleton<TechManager>.Singleton.GetTechPageByPage(pageTyp);
			if (XSingleton<TechManager>.Singleton.TotalTechPageCount <=0 )
			{
				return;
			}

			if (techTreeLoopListView.ItemTotalCount < 0)
			{
				return;
			}

            // After the checks pass, the list holds one entry per column of the page, and the
            // shown items are redrawn.
            techTreeLoopListView.SetListItemCount(columns.Count, true);
            techTreeLoopListView.RefreshAllShownItem();

			blessCount.text = "" + CodeHelper.GetAttrsNumByType(AttrType.BLESS);
		}
	}

	/// <summary>
	/// Reacts to a level-up event by recomputing the next-level preview.
	/// </summary>
	private void ReceiveBuildUpLv(EventData ev)
	{
		SetLvUp();
	}

	/// <summary>
	/// Reads the god-palace row for build.level + 1; with no such row the preview is hidden. It
	/// shows the talent gain as "+N", hides all four slots, then shows the first one, two or three
	/// slots for each skill that isn't -1. For example, skill1 = 5 and the others -1 shows only
	/// slot 0. Other mixes, such as skill1 = -1, leave every slot hidden.
	/// </summary>
	private void SetLvUp()
	{
		DataGodpalace data = DataGodpalace.getData(LoginManager.Singleton.godtype, build.level+1);
		if (data != null)
		{
			uplvInfo.SetActive(true);
			addValue.text = "+" + data.getTalent();
			for (int i = 0; i < 4; i++)
			{
				lvItemBg[i].gameObject.SetActive(false);
				lvItem[i].gameObject.SetActive(false);
			}
			if (data.getSkill1() != -1 && data.getSkill2() == -1 && data.getSkill3() == -1)
			{
				lvItemBg[0].gameObject.SetActive(true);
				lvItem[0].gameObject.SetActive(true);
				AtlasHelper.SetTexture(lvItem[0], DataNormaltech.getData(data.getSkill1()).getIcon());
			}
			else if (data.getSkill1() != -1 && data.getSkill2() != -1 && data.getSkill3() == -1)
			{
				lvItemBg[0].gameObject.SetActive(true);
				lvItem[0].gameObject.SetActive(true);
				lvItemBg[1].gameObject.SetActive(true);
				lvItem[1].gameObject.SetActive(true);
				AtlasHelper.SetTexture(lvItem[0], DataNormaltech.getData(data.getSkill1()).getIcon());
				AtlasHelper.SetTexture(lvItem[1], DataNormaltech.getData(data.getSkill2()).getIcon());
			}
			else if (data.getSkill1() != -1 && data.getSkill2() != -1 && data.getSkill3() != -1)
			{
				lvItemBg[0].gameObject.SetActive(true);
				lvItem[0].gameObject.SetActive(true);
				lvItemBg[1].gameObject.SetActive(true);
				lvItem[1].gameObject.SetActive(true);
				lvItemBg[2].gameObject.SetActive(true);
				lvItem[2].gameObject.SetActive(true);
				AtlasHelper.SetTexture(lvItem[0], DataNormaltech.getData(data.getSkill1()).getIcon());
				AtlasHelper.SetTexture(lvItem[1], DataNormaltech.getData(data.getSkill2()).getIcon());
				AtlasHelper.SetTexture(lvItem[2], DataNormaltech.getData(data.getSkill3()).getIcon());
			}
		}
		else
		{
			uplvInfo.SetActive(false);
		}
	}

	/// <summary>
	/// Refreshes both the sacrifice panel and the tab red point from the current model values.
	/// </summary>
	public void ResetPray()
	{
		InitSacrifice();
		InitRedPoint();
	}

	/// <summary>
	/// Shows the remaining pray count, removes old cards, then either lists the active offers while
	/// prayOverTime is later than serverTime, or shows the idle pray button and stops the
	/// countdown.
	/// </summary>
	private void InitSacrifice()
	{
		sacrificeTxt3.text = CodeHelper.GetWord(111213) + XSingleton<UI_TempleModel>.Singleton.prayTimes;
		for (int i = 0; i < itemClones.Count; ++i)
		{
			GameObject.Destroy(itemClones[i].gameObject);
		}
		itemClones.Clear();

		if (XSingleton<UI_TempleModel>.Singleton.prayOverTime > LoginManager.Singleton.serverTime)
		{
			noSacrifice.SetActive(false);
			haveSacrifice.SetActive(true);
			List<int> l = XSingleton<UI_TempleModel>.Singleton.GetPray();
			for (int i = 0; i < l.Count; ++i)
			{
				GameObject o = GameObject.Instantiate(sacrificeItem);
				o.transform.parent = sacrificeItem.transform.parent;
				o.transform.localPosition = Vector3.zero;
				o.transform.localScale = Vector3.one;
				// Each clone is named by its index in the GetPray list; selectSacrifice parses
				// this name back into that index, so it must stay a plain number.
				o.name = "" + i;

				TextMeshProUGUI give = InterfaceHelper.GetComponent<TextMeshProUGUI>(o.transform, "give");
				give.text = CodeHelper.GetWord(111215);
				TextMeshProUGUI maybe = InterfaceHelper.GetComponent<TextMeshProUGUI>(o.transform, "maybe");
				maybe.text = CodeHelper.GetWord(111216);
				TextMeshProUGUI maybe1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(o.transform, "sacrifice/Text");
				maybe1.text = CodeHelper.GetWord(111204);
				ExtensionUtil.AddClickEvent(InterfaceHelper.FindChid(o.transform, "sacrifice"), selectSacrifice);
				
				// Only the first cost entry is shown and compared: the amount turns white if the
				// player holds enough of that resource, red otherwise.
				List<DataExpend> expend = XSingleton<DataHelper>.Singleton.GetExpend(DataSacrifice.getData(l[i]).getNeed());
				AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(o.transform, "res/Image"), expend[0].getType(), expend[0].getItem());
				TextMeshProUGUI resNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(o.transform, "resNum");
				resNum.text = "" + expend[0].getNum();
				if (CodeHelper.GetResNumByID(expend[0].getItem()) >= expend[0].getNum())
				{
					resNum.color = new Color(1, 1, 1);
				}
				else 
				{
					resNum.color = new Color(1, 0, 0);
				}

				List<DataDrop> drop = XSingleton<DataHelper>.Singleton.GetDrop(DataSacrifice.getData(l[i]).getDrop());
				// Exactly three drop entries are read per card. Each icon object is renamed to its
				// item id, the numeric name form that PropTips parses.
				for (int j = 0; j < 3; j++)
				{
					InterfaceHelper.GetComponent<TextMeshProUGUI>(o.transform, "icon" + (j + 1) + "Num").text = "" + drop[j].getNum();
					dataInfo temp = XSingleton<DataHelper>.Singleton.GetData(drop[j].getType(), drop[j].getItem());
					AtlasHelper.SetColorTexture(InterfaceHelper.GetComponent<Image>(o.transform, "icon" + (j + 1)), temp.color);
					AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(o.transform, "icon" + (j + 1) + "/Image"), drop[j].getType(), drop[j].getItem());
					GameObject go = InterfaceHelper.FindChid(o.transform, "icon" + (j + 1).ToString());
					go.name = "" + drop[j].getItem();

				}

				o.SetActive(true);
				itemClones.Add(o);
			}

			// Cancelling first keeps repeated rebuilds from stacking timers; the countdown ticks
			// at once and then every second.
			CancelInvoke("UpdateTime");
			InvokeRepeating("UpdateTime", 0f, 1f);
		}
		else
		{
			CancelInvoke("UpdateTime");
			haveSacrifice.SetActive(false);
			noSacrifice.SetActive(true);
		}
	}

	/// <summary>
	/// Parses the object's name as a prop id, so a name that isn't a number makes int.Parse throw a
	/// FormatException.
	/// </summary>
	public void PropTips(GameObject o)
	{
		int id = int.Parse(o.name);
		DataProp prop = DataProp.getData(id);
		XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DropType.PROP, prop.getId(), o.transform);
	}

	/// <summary>
	/// Once serverTime reaches prayOverTime it rebuilds the panel, which takes the idle branch and
	/// cancels this timer; until then it shows the remaining time through ConvertTimeToHours.
	/// </summary>
	void UpdateTime()
	{
		if (XSingleton<UI_TempleModel>.Singleton.prayOverTime <= LoginManager.Singleton.serverTime)
		{
			InitSacrifice();
		}
		else 
		{
			sacrificeTxt4.text = CodeHelper.GetWord(111214) + CodeHelper.ConvertTimeToHours(XSingleton<UI_TempleModel>.Singleton.prayOverTime - LoginManager.Singleton.serverTime);
		}
	}

	/// <summary>
	/// The pressed object is the card's "sacrifice" child, so its parent's name gives the index
	/// into GetPray. The cost is checked again at click time and shows tip 111220 if it falls
	/// short. Otherwise CSacrifice is sent with that offer's id, and the reply goes to Reward.
	/// </summary>
	void selectSacrifice(BaseEventData evt)
	{
		PointerEventData d = (PointerEventData)evt;
		GameObject o = d.pointerPress.transform.parent.gameObject;
		List<int> l = XSingleton<UI_TempleModel>.Singleton.GetPray();
		List<DataExpend> expend = XSingleton<DataHelper>.Singleton.GetExpend(DataSacrifice.getData(l[int.Parse(o.name)]).getNeed());
		if (CodeHelper.GetResNumByID(expend[0].getItem()) < expend[0].getNum())
		{
			CodeHelper.SimpleTips(111220);
			return;
		}
		CSacrifice c = new CSacrifice();
		c.Id = l[int.Parse(o.name)];
		NetWorkEventMgr.GetInstance().SendMessage(c, true, false, CType.SSacrifice);
	}

	/// <summary>
	/// Zeroes prayOverTime so the rebuild below takes the idle branch. Each Gift entry is a drop
	/// id, turned into a RewardItemInfo with item, count and type. rewardList is cleared first,
	/// because the same list is reused for every reply.
	/// </summary>
	private void Reward(ProtoBean data)
	{
		XSingleton<UI_TempleModel>.Singleton.prayOverTime = 0;
		rewardList.Clear();

		SSacrifice s = SSacrifice.Parser.ParseFrom(data.getProto());
		for (int i = 0; i < s.Gift.Count; i++)
		{
			DataDrop drop = DataDrop.getData(s.Gift[i]);

			RewardItemInfo r = new RewardItemInfo();
			r.id = drop.getItem();
			r.num = drop.getNum();
			r.ItemType = drop.getType();
			rewardList.Add(r);
		}

		XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(rewardList, null);
		InitSacrifice();
	}

	/// <summary>
	/// Checks pray times locally and shows tip 111218 instead of sending when none are left.
	/// </summary>
	void sacrificeHandler()
	{
		if (XSingleton<UI_TempleModel>.Singleton.prayTimes <= 0)
		{
			CodeHelper.SimpleTips(111218);
			return;
		}

		CPray c = new CPray();
		NetWorkEventMgr.GetInstance().SendMessage(c, true, true, CType.CPray);
	}

	void sacrificeHelpHandler()
	{
		CodeHelper.WindowHelpDialog(CodeHelper.GetWord(111226), CodeHelper.GetWord(111225));
	}

	/// <summary>
	/// Opens a confirm dialog; confirming calls GiveUpHandler, which sends CGiveUp.
	/// </summary>
	void sacrificeGiveUpHandler()
	{
		CodeHelper.Common2Tip(CodeHelper.GetWord(50054), CodeHelper.GetWord(111223), null, GiveUpHandler);
	}

	void GiveUpHandler()
	{
		CGiveUp g = new CGiveUp();
		NetWorkEventMgr.GetInstance().SendMessage(g, true, true, CType.CGiveUp);
	}

	public override void Disable()
	{
		base.Disable();
	}

	/// <summary>
	/// Undoes Enter and Init: drops the network handler, shows map and city again, removes clicks
	/// and subscriptions, and resets tabId so a later InitBuild opens its tab again.
	/// </summary>
	public override void OnDestroy()
	{
		base.OnDestroy();

		NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SSacrifice, Reward);

		tabId = -1;
		CodeHelper.OpenOrCloseMap(true);
		CodeHelper.OpenOrCloseCity(true);

		ExtensionUtil.removeClickEvent(tab1, tabHandler);
		ExtensionUtil.removeClickEvent(tab2, tabHandler);
		ExtensionUtil.removeClickEvent(tab3, tabHandler);
		ExtensionUtil.RemoveClickEvent(closeBtn, CloseWindow);
		ExtensionUtil.RemoveClickEvent(resetBtn, reset);
		ExtensionUtil.RemoveClickEvent(sacrificeBtn.gameObject, sacrificeHandler);
		ExtensionUtil.RemoveClickEvent(sacrificeHelpBtn, sacrificeHelpHandler);
		ExtensionUtil.RemoveClickEvent(sacrificeGiveUp, sacrificeGiveUpHandler);

		EventManager.Singleton.unSubscrib("RefreshAllShownItem", RefreshAllShownItem);
        EventManager.Singleton.unSubscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
		EventManager.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
		EventManager.Singleton.unSubscrib("CloseWindow", close);
		_instance = null;
	}

	/// <summary>
	/// Adapts the CloseWindow event, which carries EventData, to the parameterless CloseWindow.
	/// </summary>
	private void close(EventData ev)
	{
		CloseWindow();
	}

	/// <summary>
	/// Destroys this window by its object name, which leads to OnDestroy.
	/// </summary>
	void CloseWindow()
	{
		WindowManager.Singleton.DestroyWindowByName(this.name);
	}

	/// <summary>
	/// Splits the comma list in DataValue entry godtype + 125 and compares its count with the
	/// page's maximum tech count (page godtype + 10). When they are equal, for example a three-item
	/// list on a page with three techs, it shows tip 111227; otherwise it asks for confirmation.
	/// </summary>
	void reset()
	{
		string[] pageRedState = DataValue.getData(LoginManager.Singleton.godtype + 125).getList().Split(',');
		if (pageRedState.Length == XSingleton<TechManager>.Singleton.GetMaxTechCountByPage(LoginManager.Singleton.godtype + 10))
		{
			CodeHelper.SimpleTips(111227);
			return;
		}
		
		CodeHelper.Common2Tip(CodeHelper.GetWord(50054), string.Format(CodeHelper.GetWord(111211), CodeHelper.GetWord(DataGod.getData(LoginManager.Singleton.godtype).getName())), null, resetHandler);
	}

	/// <summary>
	/// Compares the diamond balance with the cost in DataValue entry 125; if short it opens the
	/// insufficient-diamond prompt for this window, otherwise it sends CReset.
	/// </summary>
	void resetHandler()
	{
		if (CodeHelper.GetDiamond() < BRIRINIA.DataValue.getData(125).getNum())
		{
			CodeHelper.InsufficientDiamond(this.name);
		}
		else
		{
			CReset r = new CReset();
			NetWorkEventMgr.GetInstance().SendMessage(r, true, true, CType.CReset);
		}
	}

	/// <summary>
	/// Updates the bless total and redraws the visible tech items without changing the item count.
	/// </summary>
	void RefreshAllShownItem(EventData ev)
	{
		blessCount.text = "" + CodeHelper.GetAttrsNumByType(AttrType.BLESS);
		techTreeLoopListView.RefreshAllShownItem();
	}

	/// <summary>
	/// Item callback for the loop list. Indices outside 0 to TotalTechPageCount - 1, or with no
	/// column data, return null. Items come from the "item" pool, so the IsInitHandlerCalled flag
	/// makes ListItem6.Init run once per pooled item, while SetItemData runs on every reuse.
	/// </summary>
	LoopListViewItem2 TechTreeOnGetItemByIndex(LoopListView2 listView, int index)
	{
		if (index < 0 || index >= XSingleton<TechManager>.Singleton.TotalTechPageCount)
		{
			return null;
		}

		TechColumn itemData = XSingleton<TechManager>.Singleton.GetTechColumnByIndex(index);
		if (itemData == null)
		{
			return null;
		}

		LoopListViewItem2 item = null;
		item = listView.NewListViewItem("item");
		ListItem6 itemScript = item.GetComponent<ListItem6>();
		if (item.IsInitHandlerCalled == false)
		{
			item.IsInitHandlerCalled = true;
			itemScript.Init();
		}

		itemScript.SetItemData(itemData, index);

		return item;
	}

	/// <summary>
	/// Ignored while the window is inactive. ev.data must be a boxed int; SetTab stores any value
	/// in tabId, but only 0, 1 and 2 change the panels.
	/// </summary>
	private void OpenWindowGoToTab(EventData ev)
	{
		if (!Active)
		{
			return;
		}

		int tab = (int)ev.data;
		SetTab(tab);
	}
}
