/*
 * Drives a building's production window with two tabs: an upgrade tab that hosts a UI_BuildUpLv
 * panel, loaded on first use, and lists what the next level unlocks, and a production tab. On the
 * production tab, FileterProduceState derives a status (idle, producing or harvest) from the
 * building's production record and the server time. SetProductState then draws either the recipe
 * card strip or the progress and harvest panel, and rebuilds one animated model slot per
 * production slot. The steps share state through fields: produceData, produceBuild, pstatus,
 * curCardSelIndex and the model, effect and card lists. InitBuild must follow Init, and what Enter
 * and AddEvent set up is undone by ClearThings when the window hides or is destroyed.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using Gameplay;
using PrineLia;
using PrineLia.Effect;
using SyvaTro;
using BRIRINIA;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UI_Produce : BaseActivity
{
	private const int ITEM_W = 340;

	private const int ITEM_OFF = 0;

	private const int ITEM_CARD_W = 180;

	private const int ITEM_CARD_CW = 1080;

	/// <summary>
	/// Set in Init and cleared in OnDestroy; asynchronous load and dialog callbacks check it to
	/// skip their work once the window is gone.
	/// </summary>
	private static UI_Produce _instance = null;

	/// <summary>
	/// Name of the child searched for under each model; when it is found, production effects attach
	/// there instead of at the model's root.
	/// </summary>
	private const string EFF_SLOT_NAME = "null_Weapon";

	private GameObject backBtn;

	private GameObject tab1;

	private GameObject tab2;

	private GameObject tabImg1;

	private GameObject tabImg2;

	private TextMeshProUGUI UI_TitleTxt;

	private RectTransform itemContent;

	private UISkinMeshRenderMask skinMeshMask;

	private GameObject panimc;

	private UI_BuildUpLv TempleUpLv;

	private GameObject uplv;

	private GameObject uplvPanel;

	private GameObject contentPart;

	private GameObject info;

	private GameObject p_idle;

	private GameObject p_over;

	private ScrollRect Scroll;

	private RectTransform ItemParent;

	private DragListener dragListener;

	private GameObject itemCard;

	private GameObject prebtn;

	private GameObject nextbtn;

	private GameObject addposbtn;

	private GameObject imStartBtn;

	private TextMeshProUGUI striketip;

	private GameObject imOverBtn;

	private TextMeshProUGUI waittip;

	private GameObject pcount;

	private RectTransform pcount_temp;

	private TextMeshProUGUI hascount;

	private GameObject despbtn;

	private TextMeshProUGUI proname;

	private Image proicon;

	private TextMeshProUGUI protime;

	private TextMeshProUGUI addnum;

	private TextMeshProUGUI hvname;

	private TextMeshProUGUI hvcount;

	private GameObject hdespbtn;

	private TextMeshProUGUI hvspname;

	private TextMeshProUGUI hvtime;

	private TextMeshProUGUI pnum;

	private Image hvicon;

	private Image hvicon_spec;

	private GameObject picon;

	/// <summary>
	/// Loaded prefabs cached by key: model prefabs under "/" plus the anim name, effect prefabs
	/// under the bare effect name. Emptied in ClearThings.
	/// </summary>
	private Dictionary<string, GameObject> modelDic = new Dictionary<string, GameObject>();

	/// <summary>
	/// Slot objects cloned from panimc, one per production slot, with list index equal to slot
	/// number.
	/// </summary>
	private List<GameObject> modelList = new List<GameObject>();

	/// <summary>
	/// Effect instances attached to the slots while producing; PlayAnimCallback compares a slot
	/// index against its count before touching effects.
	/// </summary>
	private List<GameObject> effList = new List<GameObject>();

	/// <summary>
	/// Card components reused across refreshes; when the recipe list shrinks, the extra cards are
	/// hidden rather than destroyed.
	/// </summary>
	private List<UI_ProduceCard> cardList = new List<UI_ProduceCard>();

	private UI_FlyAnimationDialog aniDialog;

	private List<UIProduceData> produceData;

	private DataBuildbasic buildbasic;

	private DataBuildlevel buildlevel;

	private Build build;

	private ProduceBuild produceBuild;

	private DataProductplus produceplus;

	/// <summary>
	/// Active tab, 1 or 2; 0 means none, so the next SetTab call after construction or ClearThings
	/// always takes effect.
	/// </summary>
	private byte tabIndex;

	/// <summary>
	/// Index into produceData of the selected recipe; -1 until the first RefreshProduce sets it to
	/// 0.
	/// </summary>
	private int curCardSelIndex = -1;

	/// <summary>
	/// Card currently drawn as selected, so SetSelectCardShow can clear its highlight before
	/// marking the new one.
	/// </summary>
	private int lastCardSelIndex = -1;

	private ProduceStatus pstatus;

	/// <summary>
	/// Seconds left until produceBuild.endtime, clamped at 0 wherever it is computed.
	/// </summary>
	private int cutdownTime;

	/// <summary>
	/// Target anchored position for the card strip; Update eases ItemParent toward it while
	/// dirtyCardc is true.
	/// </summary>
	private Vector2 targetCarCPos = default(Vector2);

	private bool dirtyCardc;

	private TextMeshProUGUI whiteText;

	private TextMeshProUGUI greenText;

	private List<Image> openMent = new List<Image>();

	private static Vector3 ANIM_SCALE = new Vector3(450f, 450f, 10f);

	private static Vector3 ANIM_ROTATION = new Vector3(0f, 180f, 0f);

	private static Color RED_COLOR = new Color(1f, 0.30588236f, 0.14509805f);

	private static Color GREEN_COLOR = new Color(0.22745098f, 0.87058824f, 0f);

	/// <summary>
	/// Animation suffix chosen in CreateModel by the integer value of pstatus.
	/// </summary>
	private static string[] PRODUCE_ANIM = new string[3] { "_idle", "_attack1", "_idle" };

	/// <summary>
	/// Special item id from the last harvest reply; ToHidePCount shows the success tip for it and
	/// resets it to -1.
	/// </summary>
	private int reSpecItemId = -1;

	/// <summary>
	/// Product id and slot count captured when the harvest icon is clicked, before the server reply
	/// changes produceBuild; the count animation and the success tip use them.
	/// </summary>
	private int pactiveId = -1;

	private int recordSlotCount = 1;

	public UI_Produce()
	{
	}

	public static UI_Produce Instance()
	{
		return _instance;
	}

	/// <summary>
	/// Loads the level tables for the building and opens the production tab. Needs Init to have
	/// run, since it writes to UI_TitleTxt. While tabIndex is still 0 the SetTab(2) call draws the
	/// tab; if tab 2 is already active it does nothing.
	/// </summary>
	public void InitBuild(Build b)
	{
		build = b;
		buildbasic = DataBuildbasic.getData(build.mid);
		buildlevel = DataBuildlevel.getData(build.mid, build.level);
		UI_TitleTxt.text = CodeHelper.GetWord(buildbasic.getName());
		SetTab(2);
	}

	/// <summary>
	/// Resolves every child reference by path once. Templates such as panimc and the card are
	/// hidden here and are only cloned later; the strike tip, pnum, waittip and pcount also start
	/// hidden.
	/// </summary>
	public override void Init()
	{
		base.Init();
		_instance = this;
		backBtn = root.Find("backBtn").gameObject;
		tab1 = root.Find("tabList/tab1").gameObject;
		tab2 = root.Find("tabList/tab2").gameObject;
		uplv = InterfaceHelper.FindChid(root, "uplv");
		info = InterfaceHelper.FindChid(root, "info");
		UI_TitleTxt = ExtensionUtil.FindComponent<TextMeshProUGUI>(root, "UI_TitleTxt");
		waittip = ExtensionUtil.FindComponent<TextMeshProUGUI>(info.transform, "waittip");
		pcount = info.transform.Find("pcount").gameObject;
		pcount_temp = info.transform.Find("pcount_temp") as RectTransform;
		hascount = ExtensionUtil.FindComponent<TextMeshProUGUI>(pcount.transform, "count");
		uplvPanel = InterfaceHelper.FindChid(root, "uplv/uplvpanel");
		tabImg1 = InterfaceHelper.FindChid(tab1.transform, "Image");
		tabImg2 = InterfaceHelper.FindChid(tab2.transform, "Image");
		skinMeshMask = ExtensionUtil.FindComponent<UISkinMeshRenderMask>(info.transform, "ItemScroll/Viewport");
		itemContent = ExtensionUtil.FindComponent<RectTransform>(skinMeshMask.transform, "Content");
		addposbtn = itemContent.transform.Find("addposbtn").gameObject;
		panimc = itemContent.transform.Find("panimc").gameObject;
		panimc.SetActive(false);
		addnum = ExtensionUtil.FindComponent<TextMeshProUGUI>(addposbtn.transform, "addnum");
		p_idle = info.transform.Find("p_idle").gameObject;
		p_over = info.transform.Find("p_over").gameObject;
		Scroll = ExtensionUtil.FindComponent<ScrollRect>(p_idle.transform, "itemcard/Scroll");
		ItemParent = Scroll.transform.Find("Viewport/ItemParent") as RectTransform;
		dragListener = ItemParent.GetComponent<DragListener>();
		dragListener.SetScrollRect(Scroll);
		itemCard = ItemParent.transform.Find("card").gameObject;
		itemCard.SetActive(false);
		prebtn = p_idle.transform.Find("itemcard/prebtn").gameObject;
		nextbtn = p_idle.transform.Find("itemcard/nextbtn").gameObject;
		imStartBtn = p_idle.transform.Find("imStartBtn").gameObject;
		striketip = ExtensionUtil.FindComponent<TextMeshProUGUI>(p_idle.transform, "striketip");
		striketip.gameObject.SetActive(false);
		imOverBtn = p_over.transform.Find("imOverBtn").gameObject;
		picon = p_over.transform.Find("picon").gameObject;
		picon.SetActive(false);
		despbtn = p_idle.transform.Find("despbtn").gameObject;
		proname = ExtensionUtil.FindComponent<TextMeshProUGUI>(p_idle.transform, "proname");
		proicon = ExtensionUtil.FindComponent<Image>(p_idle.transform, "proicon");
		protime = ExtensionUtil.FindComponent<TextMeshProUGUI>(p_idle.transform, "protime");
		hvname = ExtensionUtil.FindComponent<TextMeshProUGUI>(p_over.transform, "hvname");
		hvcount = ExtensionUtil.FindComponent<TextMeshProUGUI>(p_over.transform, "hvcount");
		hdespbtn = p_over.transform.Find("hdespbtn").gameObject;
		hdespbtn.SetActive(false);
		hvspname = ExtensionUtil.FindComponent<TextMeshProUGUI>(p_over.transform, "hvspname");
		hvtime = ExtensionUtil.FindComponent<TextMeshProUGUI>(p_over.transform, "hvtime");
		pnum = ExtensionUtil.FindComponent<TextMeshProUGUI>(p_over.transform, "pnum");
		pnum.gameObject.SetActive(false);
		hvicon = ExtensionUtil.FindComponent<Image>(p_over.transform, "hvicon");
		hvicon_spec = ExtensionUtil.FindComponent<Image>(p_over.transform, "hvicon_spec");
		contentPart = InterfaceHelper.FindChid(root, "uplv/contentPart");
		whiteText = InterfaceHelper.GetComponent<TextMeshProUGUI>(contentPart.transform, "speed/upImage/whiteText");
		greenText = InterfaceHelper.GetComponent<TextMeshProUGUI>(contentPart.transform, "speed/upImage/greenText");
		// Four unlock icons, grayBg1/icon1 to grayBg4/icon4, kept in the same order as the menu
		// entries read by SetLvUp and tips.
		for (int i = 0; i < 4; i++)
		{
			Image image = InterfaceHelper.GetComponent<Image>(contentPart.transform, "menu/grid/grayBg" + (i + 1) + "/icon" + (i + 1));
			openMent.Add(image);
		}
		ExtensionUtil.FindComponent<TextMeshProUGUI>(tab1.transform, "Text").text = CodeHelper.GetWord(110302);
		ExtensionUtil.FindComponent<TextMeshProUGUI>(tab2.transform, "Text").text = CodeHelper.GetWord(111313);
		waittip.gameObject.SetActive(false);
		pcount.SetActive(false);
	}

	/// <summary>
	/// Bound in Enter and unbound in RemoveEvent through ClearThings, so each opening of the window
	/// adds every handler once.
	/// </summary>
	private void AddEvent()
	{
		ExtensionUtil.AddClickEvent(backBtn, ClickCloseUI);
		ExtensionUtil.AddClickEvent(tab1, tabHandler);
		ExtensionUtil.AddClickEvent(tab2, tabHandler);
		EventTriggerListener.Get(addposbtn).onClick = AddPosHandler;
		ExtensionUtil.AddClickEvent(imStartBtn, StartProduceHandler);
		ExtensionUtil.AddClickEvent(despbtn, ClickDespbtn);
		ExtensionUtil.AddClickEvent(imOverBtn, ImmOverHandler);
		ExtensionUtil.AddClickEvent(prebtn, ClickPrebtn);
		ExtensionUtil.AddClickEvent(nextbtn, ClickNextbtn);
		dragListener.AddBeginDrag(OnBeginDrag);
		ExtensionUtil.AddClickEvent(hdespbtn, ClickHarvestDespbtn);
		ExtensionUtil.AddClickEvent(hvicon_spec.gameObject, ClickHVIcon);
		for (int i = 0; i < openMent.Count; i++)
		{
			ExtensionUtil.AddClickEvent(openMent[i].gameObject, tips);
		}
	}

	/// <summary>
	/// Each reference goes through Unity's object truth test, so removal is skipped for objects
	/// already destroyed during teardown.
	/// </summary>
	private void RemoveEvent()
	{
		if (backBtn)
		{
			ExtensionUtil.RemoveClickEvent(backBtn, ClickCloseUI);
		}
		if (tab1)
		{
			ExtensionUtil.removeClickEvent(tab1, tabHandler);
		}
		if (tab2)
		{
			ExtensionUtil.removeClickEvent(tab2, tabHandler);
		}
		if (addposbtn)
		{
			EventTriggerListener.Get(addposbtn).onClick = null;
		}
		if (imStartBtn)
		{
			ExtensionUtil.RemoveClickEvent(imStartBtn, StartProduceHandler);
		}
		if (despbtn)
		{
			ExtensionUtil.RemoveClickEvent(despbtn, ClickDespbtn);
		}
		if (imOverBtn)
		{
			ExtensionUtil.RemoveClickEvent(imOverBtn, ImmOverHandler);
		}
		if (prebtn)
		{
			ExtensionUtil.RemoveClickEvent(prebtn, ClickPrebtn);
		}
		if (nextbtn)
		{
			ExtensionUtil.RemoveClickEvent(nextbtn, ClickNextbtn);
		}
		if (hdespbtn)
		{
			ExtensionUtil.RemoveClickEvent(hdespbtn, ClickHarvestDespbtn);
		}
		if (dragListener)
		{
			dragListener.RemveBeginDrag();
		}
		if (hvicon_spec)
		{
			ExtensionUtil.removeClickEvent(hvicon_spec.gameObject, ClickHVIcon);
		}
		if (openMent != null)
		{
			for (int i = 0; i < openMent.Count; i++)
			{
				ExtensionUtil.removeClickEvent(openMent[i].gameObject, tips);
			}
		}
	}

	/// <summary>
	/// Shows a tooltip for the first drop in the selected recipe's crit drop table; if that table
	/// is empty, nothing opens.
	/// </summary>
	private void ClickHVIcon(BaseEventData evData)
	{
		if (produceData != null && curCardSelIndex < produceData.Count)
		{
			UIProduceData uIProduceData = produceData[curCardSelIndex];
			if (uIProduceData != null)
			{
				List<DataDrop> drop = XSingleton<DataHelper>.Singleton.GetDrop(uIProduceData.pmenu.getCrit());
				if (drop.Count > 0)
				{
					dataInfo dataInfo = XSingleton<DataHelper>.Singleton.GetData(drop[0].getType(), drop[0].getItem());
					XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(uIProduceData.pmenu.getType(), dataInfo.id, hvicon_spec.transform);
				}
			}
		}
	}

	/// <summary>
	/// A manual drag clears dirtyCardc, which stops the easing in Update from fighting the user's
	/// scroll.
	/// </summary>
	private void OnBeginDrag(PointerEventData evData)
	{
		dirtyCardc = false;
	}

	/// <summary>
	/// Checks the job, then the skill level, then the building level, and shows the tip for the
	/// first check that fails; the start request goes out with the recipe's activity id only when
	/// all three pass.
	/// </summary>
	private void StartProduceHandler()
	{
		UIProduceData uIProduceData = produceData[curCardSelIndex];
		if (uIProduceData != null)
		{
			if (uIProduceData.pmenu.getJob() != UIProduceManager.Instance().GetCurJob())
			{
				CodeHelper.SimpleTips(111301);
			}
			else if (uIProduceData.m_skilllevel < uIProduceData.pmenu.getSkilllevel())
			{
				CodeHelper.SimpleTips(111304);
			}
			else if (build.level < uIProduceData.pmenu.getBuildlevel())
			{
				CodeHelper.SimpleTips(string.Format(CodeHelper.GetWord(111335), uIProduceData.pmenu.getBuildlevel()));
			}
			else
			{
				XSingleton<UIProduceMessage>.Singleton.CMakeReport(build.id, uIProduceData.activity);
			}
		}
	}

	/// <summary>
	/// Opens the speed-up dialog for the product being made. The callback checks _instance because
	/// the window may be destroyed before the dialog finishes loading.
	/// </summary>
	private void ImmOverHandler()
	{
		UIProduceData data = GetProduceDataByID(produceBuild.productid);
		if (data != null)
		{
			XSingleton<WindowManager>.Singleton.OpenDialog("city/UI_SpeedUpBuild", delegate(BaseWindow varObj)
			{
				if (_instance != null)
				{
					UI_SpeedUpBuild varObj2 = (UI_SpeedUpBuild)varObj;
					UIProduceManager.Instance().UpdateAddSpeedProduce(build, produceBuild, data, varObj2);
				}
			});
		}
	}

	/// <summary>
	/// Recomputes the speed-up data for the running product without passing a dialog, when the
	/// window still exists and the product is in the list.
	/// </summary>
	public void UpdateAddSpeedProduce()
	{
		if (_instance != null)
		{
			UIProduceData gameObject = GetProduceDataByID(produceBuild.productid);
			if (gameObject != null)
			{
				UIProduceManager.Instance().UpdateAddSpeedProduce(build, produceBuild, gameObject);
			}
		}
	}

	/// <summary>
	/// The two checks are independent, so when both hold, two bubbles open.
	/// </summary>
	private void ClickHarvestDespbtn()
	{
		if (UIProduceManager.IsIncreasePro())
		{
			XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(111383), hdespbtn.transform, false, 0);
		}
		if (UIProduceManager.IsReducePro())
		{
			XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(CodeHelper.GetWord(30112), hdespbtn.transform, false, 0);
		}
	}

	/// <summary>
	/// Opens the item bubble for the selected recipe's product, using the menu's type and id.
	/// </summary>
	private void ClickDespbtn()
	{
		if (produceData != null && curCardSelIndex < produceData.Count)
		{
			UIProduceData uIProduceData = produceData[curCardSelIndex];
			if (uIProduceData != null)
			{
				UIProduceManager.GetItemData(uIProduceData);
				XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(uIProduceData.pmenu.getType(), uIProduceData.pmenu.getId(), despbtn.transform);
			}
		}
	}

	/// <summary>
	/// Moves the selection one card left, clamped at 0; at index 0 SetCardSelectIndex sees no
	/// change and does nothing.
	/// </summary>
	private void ClickPrebtn()
	{
		int num = curCardSelIndex;
		num--;
		if (num < 0)
		{
			num = 0;
		}
		SetCardSelectIndex(num);
	}

	/// <summary>
	/// Moves the selection one card right, clamped at the last index; with 5 recipes, index 4 stays
	/// 4.
	/// </summary>
	private void ClickNextbtn()
	{
		int num = curCardSelIndex;
		num++;
		if (num >= produceData.Count)
		{
			num = produceData.Count - 1;
		}
		SetCardSelectIndex(num);
	}

	protected override void PostEnter()
	{
		base.PostEnter();
	}

	/// <summary>
	/// Hides the city and map and sets a temporary day state, which Hiding restores. It also
	/// subscribes the three events that ClearThings unsubscribes.
	/// </summary>
	public override void Enter()
	{
		base.Enter();
		CodeHelper.OpenOrCloseCity(false);
		CodeHelper.OpenOrCloseMap(false);
		DayNightEffect.SetTempDayState();
		XSingleton<EventManager>.Singleton.Subscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
		XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGoToTab);
		XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", close);
		AddEvent();
	}

	/// <summary>
	/// Tells the tabs apart by the pressed object's name, so the objects must keep the names tab1
	/// and tab2.
	/// </summary>
	private void tabHandler(BaseEventData evt)
	{
		PointerEventData pointerEventData = (PointerEventData)evt;
		if (pointerEventData.pointerPress.name.Equals("tab1"))
		{
			SetTab(1);
		}
		else if (pointerEventData.pointerPress.name.Equals("tab2"))
		{
			SetTab(2);
		}
	}

	/// <summary>
	/// Does nothing when id is already active. Tab 1 shows the upgrade panel, loading its prefab on
	/// first use and re-initialising it otherwise. Tab 2 refreshes production with isChange true,
	/// which plays the recipe sound.
	/// </summary>
	private void SetTab(byte id)
	{
		if (tabIndex != id)
		{
			tabIndex = id;
			switch (id)
			{
			case 1:
				tabImg1.SetActive(true);
				tabImg2.SetActive(false);
				CodeHelper.SetTextColor(ExtensionUtil.FindComponent<TextMeshProUGUI>(tab1.transform, "Text"), Enum_LabelType.tableLabel);
				CodeHelper.SetTextColor(ExtensionUtil.FindComponent<TextMeshProUGUI>(tab2.transform, "Text"), Enum_LabelType.tableLabel1);
				uplv.SetActive(true);
				info.SetActive(false);
				if (TempleUpLv == null)
				{
					// The load completes later, so the callback checks _instance to avoid building
					// into a destroyed window.
					Util.LoadOneResource(CodeHelper.pUIWindowPath + "common/UI_BuildUpLv.prefab", delegate(LoadFile file)
					{
						if (_instance != null)
						{
							GameObject gameObject = UnityEngine.Object.Instantiate((GameObject)file._Data);
							Util.AddParent(uplvPanel.transform, gameObject.transform);
							RectTransform component = InterfaceHelper.GetComponent<RectTransform>(gameObject);
							component.localPosition = UnityEngine.Vector3.zero;
							component.localScale = UnityEngine.Vector3.one;
							component.sizeDelta = UnityEngine.Vector2.zero;
							TempleUpLv = InterfaceHelper.GetComponent<UI_BuildUpLv>(gameObject.transform);
							TempleUpLv.Init(build, buildbasic, buildlevel, this, 500f);
						}
					});
				}
				else
				{
					TempleUpLv.Init(build, buildbasic, buildlevel, this, 500f);
				}
				SetLvUp();
				break;
			case 2:
				tabImg1.SetActive(false);
				tabImg2.SetActive(true);
				CodeHelper.SetTextColor(ExtensionUtil.FindComponent<TextMeshProUGUI>(tab1.transform, "Text"), Enum_LabelType.tableLabel1);
				CodeHelper.SetTextColor(ExtensionUtil.FindComponent<TextMeshProUGUI>(tab2.transform, "Text"), Enum_LabelType.tableLabel);
				uplv.SetActive(false);
				info.SetActive(true);
				RefreshProduce(true);
				break;
			}
		}
	}

	private void ReceiveBuildUpLv(EventData ev)
	{
		SetLvUp();
	}

	/// <summary>
	/// Shows the current level's speedup next to the next level's and sets the next level's menu
	/// icons; a menu entry of -1 hides its icon. When there is no next level, the whole panel is
	/// hidden.
	/// </summary>
	private void SetLvUp()
	{
		DataProductbuild data = DataProductbuild.getData(build.mid, build.level);
		DataProductbuild data2 = DataProductbuild.getData(build.mid, build.level + 1);
		if (data2 != null)
		{
			contentPart.SetActive(true);
			whiteText.text = data.getSpeedup();
			greenText.text = data2.getSpeedup();
			for (int i = 0; i < data2.getMenu().Count; i++)
			{
				if (data2.getMenu()[i] != -1)
				{
					openMent[i].gameObject.SetActive(true);
					AtlasHelper.SetTexture(openMent[i], DataProductmenu.getData(data2.getMenu()[i]).getType(), DataProductmenu.getData(data2.getMenu()[i]).getId());
				}
				else
				{
					openMent[i].gameObject.SetActive(false);
				}
			}
		}
		else
		{
			contentPart.SetActive(false);
		}
	}

	/// <summary>
	/// Icon names icon1 to icon4 map to next-level menu entries 0 to 3; without a next level the
	/// click is ignored.
	/// </summary>
	private void tips(BaseEventData evt)
	{
		DataProductbuild data = DataProductbuild.getData(build.mid, build.level + 1);
		if (data != null)
		{
			PointerEventData pointerEventData = (PointerEventData)evt;
			if (pointerEventData.pointerPress.name.Equals("icon1"))
			{
				XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DataProductmenu.getData(data.getMenu()[0]).getType(), DataProductmenu.getData(data.getMenu()[0]).getId(), pointerEventData.pointerPress.gameObject.transform);
			}
			else if (pointerEventData.pointerPress.name.Equals("icon2"))
			{
				XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DataProductmenu.getData(data.getMenu()[1]).getType(), DataProductmenu.getData(data.getMenu()[1]).getId(), pointerEventData.pointerPress.gameObject.transform);
			}
			else if (pointerEventData.pointerPress.name.Equals("icon3"))
			{
				XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DataProductmenu.getData(data.getMenu()[2]).getType(), DataProductmenu.getData(data.getMenu()[2]).getId(), pointerEventData.pointerPress.gameObject.transform);
			}
			else if (pointerEventData.pointerPress.name.Equals("icon4"))
			{
				XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DataProductmenu.getData(data.getMenu()[3]).getType(), DataProductmenu.getData(data.getMenu()[3]).getId(), pointerEventData.pointerPress.gameObject.transform);
			}
		}
	}

	/// <summary>
	/// A slot can be bought only while idle; the price is computed from the current slot count,
	/// produceBuild.num.
	/// </summary>
	private void AddPosHandler(GameObject go)
	{
		if (pstatus.Equals(ProduceStatus.IDLE))
		{
			XSingleton<WindowManager>.Singleton.OpenDialog("produce/UI_BuyTip", delegate(BaseWindow varObj)
			{
				UI_BuyTip uI_BuyTip = (UI_BuyTip)varObj;
				if (build != null && produceBuild != null)
				{
					uI_BuyTip.InitData(build.id, UIProduceManager.CaculateAddPosCost(produceBuild.num));
				}
			});
		}
		else
		{
			CodeHelper.SimpleTips(111350);
		}
	}

	/// <summary>
	/// Bound to each slot's product icon in harvest state. It stores the slot count and product id
	/// and writes the current package count into hascount, so NumberChange can count up from it,
	/// then asks the server to collect.
	/// </summary>
	private void ClickDoHarvest(GameObject go)
	{
		if (pstatus.Equals(ProduceStatus.HARVEST))
		{
			recordSlotCount = produceBuild.num;
			pactiveId = produceBuild.productid;
			DataProductmenu data = DataProductmenu.getData(pactiveId);
			TextMeshProUGUI textMeshProUGUI = hascount;
			int count = UIProduceManager.GetItemCountInPackageById(data.getId(), data.getType());
			textMeshProUGUI.text = count.ToString();
			XSingleton<UIProduceMessage>.Singleton.SGetMakeReport(build.id);
		}
	}

	/// <summary>
	/// Runs on the harvest reply while the window is active. Every slot icon inside the visible
	/// mask flies to pcount over 1.3 s and pulses the counter on arrival, while pcount slides in
	/// over 0.3 s. NumberChange at 1.3 s lines up with the flight time, and ToHidePCount at 2.5 s
	/// slides the counter out. Invoke names these methods by string, so renaming either method
	/// silently stops it from running.
	/// </summary>
	public void HarvestProduct(int specItemId)
	{
		reSpecItemId = specItemId;
		if (Active)
		{
			XSingleton<WindowManager>.Singleton.OpenTopDialog<UI_FlyAnimationDialog>("common/UI_FlyAnimationDialog", TopDialogLayer.FlyAnimation, delegate(UI_FlyAnimationDialog varObj)
			{
				aniDialog = varObj;
				if (produceBuild != null)
				{
					Vector3 cTarget = pcount_temp.transform.position;
					for (int i = 0; i < produceBuild.num; i++)
					{
						// Slots scrolled out of the mask are skipped, so only visible products
						// fly.
						if (IsInMasking(i))
						{
							Image component = ExtensionUtil.FindComponent<Image>(modelList[i].transform, "icon");
							Vector3 position = component.transform.position;
							aniDialog.ToFly(component.gameObject, position, cTarget, 1.3f, delegate
							{
								pcount.transform.DOScale(new Vector3(1.14f, 1.14f, 1.14f), 0.12f).SetAutoKill(true).OnComplete(delegate
								{
									pcount.transform.DOScale(UnityEngine.Vector3.one, 0.1f).SetAutoKill(true);
								});
							}, null, 3);
						}
					}
				}
			});
			// pcount slides from wherever it was last left, such as off to the right after
			// ToHidePCount, to the position of pcount_temp.
			pcount.SetActive(true);
			Tweener tweener = DOTween.To(() => (pcount.transform as RectTransform).anchoredPosition, delegate(Vector2 v)
			{
				(pcount.transform as RectTransform).anchoredPosition = v;
			}, pcount_temp.anchoredPosition, 0.3f);
			tweener.SetAutoKill(true);
			tweener.SetEase(Ease.Linear);
			tweener.Play();
			Invoke("NumberChange", 1.3f);
			Invoke("ToHidePCount", 2.5f);
		}
	}

	/// <summary>
	/// Parses the old count that ClickDoHarvest wrote into hascount and animates it to the new
	/// package count over 0.7 s.
	/// </summary>
	private void NumberChange()
	{
		XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.ProduceHavest);
		int oldNum = int.Parse(hascount.text);
		DataProductmenu data = DataProductmenu.getData(pactiveId);
		int itemCountInPackageById = UIProduceManager.GetItemCountInPackageById(data.getId(), data.getType());
		CodeHelper.ChangeNumber(hascount, oldNum, itemCountInPackageById, delegate
		{
		}, 0.7f);
	}

	/// <summary>
	/// Slides pcount 700 units right of pcount_temp, for example from x 100 to x 800. The success
	/// tip opens only when a special item was recorded, the building mid is not -1 and no guide is
	/// running.
	/// </summary>
	private void ToHidePCount()
	{
		Vector2 target = new Vector2(pcount_temp.anchoredPosition.x + 700f, pcount_temp.anchoredPosition.y);
		Tweener tweener = DOTween.To(() => (pcount.transform as RectTransform).anchoredPosition, delegate(Vector2 v)
		{
			(pcount.transform as RectTransform).anchoredPosition = v;
		}, target, 0.3f);
		tweener.SetAutoKill(true);
		tweener.SetEase(Ease.Linear);
		tweener.Play();
		if (reSpecItemId != -1 && build.mid != -1 && !GuideManager.isGuide)
		{
			XSingleton<WindowManager>.Singleton.OpenDialog("produce/UI_SucceedTip", delegate(BaseWindow varObj)
			{
				UI_SucceedTip uI_SucceedTip = (UI_SucceedTip)varObj;
				uI_SucceedTip.InitData(reSpecItemId, build.mid, recordSlotCount);
				reSpecItemId = -1;
			});
		}
	}

	/// <summary>
	/// Redraws only when the production tab is active; on tab 1 this does nothing.
	/// </summary>
	public void RefreshProduceUI()
	{
		if (tabIndex == 2)
		{
			RefreshProduce();
		}
	}

	/// <summary>
	/// Loads the recipes for the building type and level, derives the status, then switches between
	/// the idle and over panels before drawing.
	/// </summary>
	private void RefreshProduce(bool isChange = false)
	{
		if (curCardSelIndex == -1)
		{
			curCardSelIndex = 0;
			lastCardSelIndex = 0;
		}
		produceData = UIProduceManager.Instance().GetProduceData(ProduceActType.PRODUCE, buildbasic.getId(), build.level);
		FileterProduceState();
		p_idle.SetActive(pstatus.Equals(ProduceStatus.IDLE));
		p_over.SetActive(!pstatus.Equals(ProduceStatus.IDLE));
		waittip.gameObject.SetActive(!pstatus.Equals(ProduceStatus.IDLE));
		SetProductState(isChange);
	}

	/// <summary>
	/// Rebuilds the cards and shows the selected recipe. The product text multiplies per-slot
	/// output by the slot count: 5 per slot with 3 slots shows the name followed by X15. A strike
	/// replaces the time with a red notice and hides the start button.
	/// </summary>
	private void SetIdleUI()
	{
		SetCardList();
		SetSelectCardShow();
		UIProduceData uIProduceData = produceData[curCardSelIndex];
		if (uIProduceData != null)
		{
			_ = UIProduceManager.GetCityTriggerEvent();
			dataInfo itemData = UIProduceManager.GetItemData(uIProduceData);
			proname.text = itemData.name + "X" + UIProduceManager.GetProduceCount(uIProduceData) * produceBuild.num;
			AtlasHelper.SetTexture(proicon, itemData.icon);
			if (UIProduceManager.IsStrike())
			{
				protime.text = CodeHelper.GetWord(111381);
				protime.color = RED_COLOR;
				striketip.gameObject.SetActive(true);
				imStartBtn.gameObject.SetActive(false);
			}
			else
			{
				DataProductbuild data = DataProductbuild.getData(build.mid, build.level);
				int num = UIProduceManager.CaculateProduceTime(uIProduceData, data);
				protime.text = CodeHelper.ConvertTimeToHours(num);
				protime.color = UnityEngine.Color.white;
				striketip.gameObject.SetActive(false);
				imStartBtn.gameObject.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Fills the producing and harvest panel for the recipe the building is running, not for the
	/// card selection. Remaining time is endtime minus server time, clamped at 0, and the countdown
	/// starts only while time remains. Reduced output is checked before increased output, so red
	/// wins when both hold.
	/// </summary>
	private void SetProducingAndHarvest()
	{
		UIProduceData uIProduceData = GetProduceDataByID(produceBuild.productid);
		if (uIProduceData != null)
		{
			dataInfo itemData = UIProduceManager.GetItemData(uIProduceData);
			hvname.text = itemData.name;
			int produceCount = UIProduceManager.GetProduceCount(uIProduceData);
			produceCount *= produceBuild.num;
			hvcount.text = produceCount.ToString();
			AtlasHelper.SetTexture(hvicon, itemData.icon);
			int serverTime = XSingleton<LoginManager>.Singleton.serverTime;
			cutdownTime = produceBuild.endtime - serverTime;
			cutdownTime = ((cutdownTime < 0) ? 0 : cutdownTime);
			SetHarvestCutdown();
			StartCutdown();
			if (pstatus.Equals(ProduceStatus.PRODUCING))
			{
				imOverBtn.SetActive(true);
			}
			else
			{
				imOverBtn.SetActive(false);
			}
			List<DataDrop> drop = XSingleton<DataHelper>.Singleton.GetDrop(uIProduceData.pmenu.getCrit());
			if (drop.Count > 0)
			{
				itemData = XSingleton<DataHelper>.Singleton.GetData(drop[0].getType(), drop[0].getItem());
				hvspname.text = itemData.name;
				AtlasHelper.SetTexture(hvicon_spec, itemData.icon);
			}
			if (UIProduceManager.IsReducePro())
			{
				hdespbtn.SetActive(true);
				hvcount.color = RED_COLOR;
			}
			else if (UIProduceManager.IsIncreasePro())
			{
				hdespbtn.SetActive(true);
				hvcount.color = GREEN_COLOR;
			}
			else
			{
				hdespbtn.SetActive(false);
				hvcount.color = UnityEngine.Color.white;
			}
		}
	}

	/// <summary>
	/// Cancels any running countdown before starting a new 1 s repeat, so calls from repeated
	/// refreshes do not stack timers.
	/// </summary>
	private void StartCutdown()
	{
		if (cutdownTime > 0)
		{
			CancelInvoke("HarvestCutdown");
			InvokeRepeating("HarvestCutdown", 0f, 1f);
		}
	}

	private void StopCutdown()
	{
		CancelInvoke("HarvestCutdown");
	}

	/// <summary>
	/// Recomputes from server time on every tick instead of decrementing, so delayed ticks do not
	/// drift. At 0 it refreshes the UI, which re-derives the status as HARVEST unless a strike
	/// forces idle.
	/// </summary>
	private void HarvestCutdown()
	{
		bool flag = false;
		int serverTime = XSingleton<LoginManager>.Singleton.serverTime;
		cutdownTime = produceBuild.endtime - serverTime;
		cutdownTime = ((cutdownTime < 0) ? 0 : cutdownTime);
		if (cutdownTime <= 0)
		{
			cutdownTime = 0;
			flag = true;
		}
		SetHarvestCutdown();
		if (flag)
		{
			TimeBackDo();
		}
	}

	private void TimeBackDo()
	{
		RefreshProduceUI();
	}

	/// <summary>
	/// Calls CaculateImmOverCost with the remaining time. At 0 it hides the instant-finish button
	/// and stops the repeat.
	/// </summary>
	private void SetHarvestCutdown()
	{
		if (hvtime != null)
		{
			hvtime.text = CodeHelper.ConvertTimeToHours(cutdownTime);
			UIProduceManager.CaculateImmOverCost(cutdownTime);
			if (cutdownTime == 0)
			{
				imOverBtn.SetActive(false);
				StopCutdown();
			}
		}
	}

	/// <summary>
	/// Linear search by activity id; returns null when no recipe matches.
	/// </summary>
	private UIProduceData GetProduceDataByID(int produceID)
	{
		for (int i = 0; i < produceData.Count; i++)
		{
			if (produceData[i].activity == produceID)
			{
				return produceData[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Reuses existing cards and clones itemCard only for new indices, placing card i at x = i *
	/// 180. Cards past the recipe count are hidden. The strip width is count * 180, so 6 recipes
	/// give 1080.
	/// </summary>
	private void SetCardList()
	{
		for (int i = 0; i < produceData.Count; i++)
		{
			UIProduceData cardData = produceData[i];
			UI_ProduceCard uI_ProduceCard;
			if (i < cardList.Count)
			{
				uI_ProduceCard = cardList[i];
			}
			else
			{
				GameObject obj = UnityEngine.Object.Instantiate(itemCard);
				Util.AddParent(ItemParent, obj.transform);
				(obj.transform as RectTransform).anchoredPosition = new Vector2(i * 180, 0f);
				uI_ProduceCard = obj.GetComponent<UI_ProduceCard>();
				uI_ProduceCard.Init(i);
				cardList.Add(uI_ProduceCard);
			}
			uI_ProduceCard.SetCard(cardData);
			uI_ProduceCard.SetSelect(curCardSelIndex == i);
			uI_ProduceCard.gameObject.SetActive(true);
		}
		for (int j = produceData.Count; j < cardList.Count; j++)
		{
			cardList[j].gameObject.SetActive(false);
		}
		Vector2 sizeDelta = ItemParent.sizeDelta;
		sizeDelta.x = produceData.Count * 180;
		ItemParent.sizeDelta = sizeDelta;
	}

	public void OnClickItemCard(int index)
	{
		SetCardSelectIndex(index);
	}

	/// <summary>
	/// Selecting the current card again is ignored. Otherwise the status is re-derived, which
	/// replaces the index with the active recipe while producing or harvesting, and the view is
	/// redrawn with the change sound.
	/// </summary>
	private void SetCardSelectIndex(int index)
	{
		if (curCardSelIndex != index)
		{
			curCardSelIndex = index;
			FileterProduceState();
			SetProductState(true);
		}
	}

	/// <summary>
	/// Indexes cardList directly, so SetCardList must already have created cards up to both
	/// indices.
	/// </summary>
	private void SetSelectCardShow()
	{
		if (lastCardSelIndex != -1)
		{
			cardList[lastCardSelIndex].SetSelect(false);
		}
		lastCardSelIndex = curCardSelIndex;
		cardList[curCardSelIndex].SetSelect(true);
		SetItemCardScrollPos();
	}

	/// <summary>
	/// Scrolls only when the selected card's left edge lies outside 0..1080 of the view. The target
	/// puts that card at the left edge, clamped so the strip's end stays at the viewport's right
	/// edge. Example: card 8 with the strip at 0 gives 1440 &gt; 1080, so the target is -1440; with
	/// 10 cards (1800 wide) and a 900-wide viewport it is clamped to -900.
	/// </summary>
	private void SetItemCardScrollPos()
	{
		float num = (float)(curCardSelIndex * 180) + ItemParent.anchoredPosition.x;
		if (num > 1080f || num < 0f)
		{
			Vector2 anchoredPosition = ItemParent.anchoredPosition;
			anchoredPosition.x = -curCardSelIndex * 180;
			if (anchoredPosition.x < -((float)(produceData.Count * 180) - (ItemParent.parent as RectTransform).sizeDelta.x))
			{
				anchoredPosition.x = -((float)(produceData.Count * 180) - (ItemParent.parent as RectTransform).sizeDelta.x);
			}
			targetCarCPos = anchoredPosition;
			dirtyCardc = true;
		}
	}

	/// <summary>
	/// Each frame covers 10% of the remaining distance, for example 100, then 90, then 81. Once x
	/// is within 0.5 units of the target, the strip snaps to it and easing stops.
	/// </summary>
	private void Update()
	{
		if (dirtyCardc)
		{
			ItemParent.anchoredPosition += (targetCarCPos - ItemParent.anchoredPosition) * 0.1f;
			if (Math.Abs(targetCarCPos.x - ItemParent.anchoredPosition.x) < 0.5f)
			{
				dirtyCardc = false;
				ItemParent.anchoredPosition = targetCarCPos;
			}
		}
	}

	/// <summary>
	/// Plays the recipe sound only when isChange is set, then rebuilds the slot models; effect
	/// models are added only while producing.
	/// </summary>
	private void SetProductState(bool isChange = false)
	{
		if (pstatus.Equals(ProduceStatus.IDLE))
		{
			SetIdleUI();
		}
		else
		{
			SetProducingAndHarvest();
		}
		if (curCardSelIndex < produceData.Count)
		{
			UIProduceData uIProduceData = produceData[curCardSelIndex];
			if (uIProduceData != null)
			{
				if (isChange && uIProduceData.pmenu.getSound() != -1)
				{
					XSingleton<MusicManager>.Singleton.PlayEffectSound((short)uIProduceData.pmenu.getSound());
				}
				ShowModel(uIProduceData);
				if (pstatus.Equals(ProduceStatus.PRODUCING))
				{
					ShowEffModel(uIProduceData);
				}
			}
		}
	}

	/// <summary>
	/// A productid of 0 means idle. Otherwise the building is producing before endtime and in
	/// harvest from then on. A strike forces idle. While producing or harvesting, the selection
	/// jumps to the active recipe, or to 0 if that recipe is not in the list.
	/// </summary>
	private void FileterProduceState()
	{
		produceBuild = UIProduceManager.Instance().GetProduceBuild(build.id);
		produceplus = UIProduceManager.Instance().GetProductPlusByID(buildbasic.getId());
		int serverTime = XSingleton<LoginManager>.Singleton.serverTime;
		pstatus = ProduceStatus.IDLE;
		if (produceBuild.productid != 0)
		{
			if (serverTime < produceBuild.endtime)
			{
				pstatus = ProduceStatus.PRODUCING;
			}
			else
			{
				pstatus = ProduceStatus.HARVEST;
			}
		}
		if (UIProduceManager.IsStrike())
		{
			pstatus = ProduceStatus.IDLE;
		}
		if (pstatus.Equals(ProduceStatus.PRODUCING) || pstatus.Equals(ProduceStatus.HARVEST))
		{
			curCardSelIndex = FindIndexByProduceID(produceBuild.productid);
			if (curCardSelIndex == -1)
			{
				curCardSelIndex = 0;
			}
		}
	}

	/// <summary>
	/// Model prefabs are cached in modelDic under "/" plus the anim name. If two loads of the same
	/// prefab overlap, the later callback finds the key already present and creates nothing.
	/// </summary>
	private void ShowModel(UIProduceData data)
	{
		string mname = "/" + data.pmenu.getAnim();
		if (modelDic.ContainsKey(mname))
		{
			GameObject prefab = modelDic[mname];
			CreateModel(prefab, data);
		}
		else
		{
			string text = CodeHelper.pProducePath;
			Util.LoadOneResource(text + mname + ".prefab", delegate(LoadFile file)
			{
				GameObject gameObject = (GameObject)file._Data;
				if (!modelDic.ContainsKey(mname))
				{
					modelDic.Add(mname, gameObject);
					CreateModel(gameObject, data);
				}
			});
		}
	}

	/// <summary>
	/// Tests whether the centre of slot pnum, at pnum * 340 + 170, lies inside the mask's visible
	/// span. Example: with content at x -340 and a mask 680 wide, the visible span is 340..1020, so
	/// slot 1 (510) is inside and slot 0 (170) is not.
	/// </summary>
	private bool IsInMasking(int pnum)
	{
		float num = pnum * 340 + 170f;
		Vector2 anchoredPosition = itemContent.anchoredPosition;
		Vector2 sizeDelta = skinMeshMask.rectTransform.sizeDelta;
		float width = sizeDelta.x;
		return num > -anchoredPosition.x && num < -anchoredPosition.x + width;
	}

	/// <summary>
	/// Destroys the old slots, then builds one per production slot at x = i * 340 + 170. While the
	/// slot count is below the maximum, the content is one slot wider so the add button fits: 3
	/// slots with a maximum of 5 give width 1360 and place the button at 1190.
	/// </summary>
	private void CreateModel(GameObject prefab, UIProduceData data)
	{
		ClearModel();
		dataInfo itemData = UIProduceManager.GetItemData(data);
		int num = produceBuild.num;
		Vector2 sizeDelta = itemContent.sizeDelta;
		sizeDelta.x = num * 340;
		if (num < produceplus.getMax())
		{
			sizeDelta.x = (num + 1) * 340;
		}
		itemContent.sizeDelta = sizeDelta;
		for (int i = 0; i < num; i++)
		{
			GameObject gameObject = UnityEngine.Object.Instantiate(panimc);
			Util.AddParent(itemContent, gameObject.transform);
			(gameObject.transform as RectTransform).anchoredPosition = new UnityEngine.Vector3(i * 340 + 170, 40f);
			gameObject.SetActive(true);
			GameObject gameObject2 = UnityEngine.Object.Instantiate(prefab);
			gameObject2.transform.parent = gameObject.transform;
			gameObject2.transform.localRotation = Quaternion.Euler(ANIM_ROTATION);
			gameObject2.transform.localScale = ANIM_SCALE;
			gameObject2.transform.localPosition = UnityEngine.Vector3.zero;
			gameObject2.name = data.pmenu.getAnim();
			CodeHelper.ChangeLayer(gameObject2.transform, "UI");
			// The clip name is the menu's anim name plus the PRODUCE_ANIM entry at pstatus's
			// integer value.
			string anim = data.pmenu.getAnim() + PRODUCE_ANIM[(int)pstatus];
			UIAnimationPlay uIAnimationPlay = gameObject2.GetComponent<UIAnimationPlay>();
			if (uIAnimationPlay == null)
			{
				uIAnimationPlay = gameObject2.AddComponent<UIAnimationPlay>();
			}
			uIAnimationPlay.AddPlayComplete(PlayAnimCallback, anim, i);
			Animation component = gameObject2.GetComponent<Animation>();
			// Each slot starts its clip at a random time, so the slots do not animate in step.
			component[anim].time = Util.GetRandomValue(0f, 1f);
			component.Play(anim);
			Image image = ExtensionUtil.FindComponent<Image>(gameObject.transform, "icon");
			image.gameObject.SetActive(false);
			AtlasHelper.SetTexture(image, itemData.icon);
			// In harvest state the product icon appears at the menu's offset, and clicking it
			// starts the collection.
			if (pstatus.Equals(ProduceStatus.HARVEST))
			{
				(image.transform as RectTransform).anchoredPosition = new Vector2(data.pmenu.getMovex(), data.pmenu.getMovey());
				image.gameObject.SetActive(true);
				EventTriggerListener.Get(image.gameObject).onClick = ClickDoHarvest;
			}
			modelList.Add(gameObject);
		}
		// The add-slot button appears only while idle, below the maximum and with no strike.
		if (num < produceplus.getMax() && pstatus.Equals(ProduceStatus.IDLE) && !UIProduceManager.IsStrike())
		{
			Vector2 anchoredPosition = (addposbtn.transform as RectTransform).anchoredPosition;
			anchoredPosition.x = num * 340 + 170;
			(addposbtn.transform as RectTransform).anchoredPosition = anchoredPosition;
			TextMeshProUGUI textMeshProUGUI = addnum;
			string text = (UIProduceManager.CaculateAddPosCost(num)).ToString();
			textMeshProUGUI.text = text;
			addposbtn.SetActive(true);
		}
		else
		{
			addposbtn.SetActive(false);
		}
		skinMeshMask.UpdateBound();
	}

	/// <summary>
	/// Called when a slot's animation completes; param is the slot index given to AddPlayComplete.
	/// It acts only while producing: it re-shows the effect child named by the menu and restarts
	/// its particles, and it replays the sound when the menu's loop value is 1.
	/// </summary>
	private void PlayAnimCallback(int param, UIAnimationPlay play)
	{
		UIProduceData uIProduceData = produceData[curCardSelIndex];
		if (uIProduceData != null && pstatus.Equals(ProduceStatus.PRODUCING))
		{
			if (!uIProduceData.pmenu.getEffect().Equals("-1") && param < effList.Count)
			{
				Transform transform = play.transform.Find(uIProduceData.pmenu.getEffect());
				if (transform != null)
				{
					transform.gameObject.SetActive(pstatus.Equals(ProduceStatus.PRODUCING));
					ParticleSystem componentInChildren = play.transform.transform.GetComponentInChildren<ParticleSystem>();
					if (componentInChildren != null)
					{
						componentInChildren.Play();
					}
				}
			}
			if (uIProduceData.pmenu.getSound() != -1 && uIProduceData.pmenu.getLoop() == 1)
			{
				XSingleton<MusicManager>.Singleton.PlayEffectSound((short)uIProduceData.pmenu.getSound());
			}
		}
	}

	/// <summary>
	/// DestroyImmediate removes the objects within this frame, before the new slots are built.
	/// </summary>
	private void ClearModel()
	{
		while (modelList.Count > 0)
		{
			GameObject gameObject = modelList[0];
			modelList.RemoveAt(0);
			UnityEngine.Object.DestroyImmediate(gameObject);
		}
	}

	/// <summary>
	/// An effect name of "-1" means the recipe has no effect. Effect prefabs share modelDic with
	/// models but are keyed by the bare name.
	/// </summary>
	private void ShowEffModel(UIProduceData data)
	{
		string mname = data.pmenu.getEffect();
		if (mname.Equals("-1"))
		{
			return;
		}
		if (modelDic.ContainsKey(mname))
		{
			GameObject prefab = modelDic[mname];
			CreateEffectParticle(prefab, data);
		}
		else
		{
			string text = CodeHelper.pUIEffectPath;
			Util.LoadOneResource(text + mname + ".prefab", delegate(LoadFile file)
			{
				GameObject gameObject = (GameObject)file._Data;
				if (!modelDic.ContainsKey(mname))
				{
					modelDic.Add(mname, gameObject);
					CreateEffectParticle(gameObject, data);
				}
			});
		}
	}

	/// <summary>
	/// Replaces the effects with one per slot, attached under the slot's model or under its
	/// null_Weapon child when one exists. Does nothing unless producing, which also covers load
	/// callbacks that arrive after the status has changed.
	/// </summary>
	private void CreateEffectParticle(GameObject prefab, UIProduceData data)
	{
		if (pstatus.Equals(ProduceStatus.PRODUCING))
		{
			ClearEffectParticle();
			for (int i = 0; i < modelList.Count; i++)
			{
				Transform transform = modelList[i].transform.Find(data.pmenu.getAnim());
				Transform transform2 = ExtensionUtil.FindInChild(transform, EFF_SLOT_NAME);
				if (transform2 != null)
				{
					transform = transform2;
				}
				GameObject gameObject = UnityEngine.Object.Instantiate(prefab);
				gameObject.name = data.pmenu.getEffect();
				Util.AddParent(transform, gameObject.transform);
				CodeHelper.ChangeLayer(gameObject.transform, "UI");
				effList.Add(gameObject);
			}
			skinMeshMask.UpdateBound();
		}
	}

	private void ClearEffectParticle()
	{
		while (effList.Count > 0)
		{
			GameObject gameObject = effList[0];
			effList.RemoveAt(0);
			UnityEngine.Object.DestroyImmediate(gameObject);
		}
	}

	/// <summary>
	/// Same search as GetProduceDataByID, but returns the index, or -1 when no recipe matches.
	/// </summary>
	private int FindIndexByProduceID(int pid)
	{
		for (int i = 0; i < produceData.Count; i++)
		{
			if (produceData[i].activity == pid)
			{
				return i;
			}
		}
		return -1;
	}

	private void close(EventData ev)
	{
		ClickCloseUI();
	}

	/// <summary>
	/// Destroys the window by name and shows the city and map again.
	/// </summary>
	private void ClickCloseUI()
	{
		XSingleton<WindowManager>.Singleton.DestroyWindowByName(base.name);
		CodeHelper.OpenOrCloseCity(true);
		CodeHelper.OpenOrCloseMap(true);
	}

	/// <summary>
	/// Undoes Enter and what followed it: stops easing and the countdown, unbinds the handlers,
	/// frees the fly dialog, destroys models and cards, and drops cached prefabs. tabIndex returns
	/// to 0 so the next SetTab redraws. Runs from both Hiding and OnDestroy, so each step must
	/// tolerate running a second time.
	/// </summary>
	private void ClearThings()
	{
		dirtyCardc = false;
		StopCutdown();
		RemoveEvent();
		if (aniDialog != null)
		{
			aniDialog.ToDestory();
		}
		aniDialog = null;
		tabIndex = 0;
		ClearModel();
		modelDic.Clear();
		// Cards are destroyed as they are dropped from the list, so none stay under ItemParent.
		for (int i = 0; i < cardList.Count; i++)
		{
			if (cardList[i] != null)
			{
				UnityEngine.Object.Destroy(cardList[i].gameObject);
			}
		}
		cardList.Clear();
		XSingleton<EventManager>.Singleton.unSubscrib("ReceiveBuildUpLv", ReceiveBuildUpLv);
		XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
		XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
	}

	/// <summary>
	/// Restores the day state that Enter set.
	/// </summary>
	public override void Hiding()
	{
		base.Hiding();
		ClearThings();
		DayNightEffect.BackTempDayState();
	}

	/// <summary>
	/// Clears _instance last, so pending load and dialog callbacks skip their work.
	/// </summary>
	public override void OnDestroy()
	{
		base.OnDestroy();
		ClearThings();
		_instance = null;
	}

	/// <summary>
	/// Event data 0 selects tab 1 and 1 selects tab 2; other values, and any event while the window
	/// is inactive, are ignored.
	/// </summary>
	private void OpenWindowGoToTab(EventData ev)
	{
		if (Active)
		{
			int num = (int)ev.data;
			if (num == 0)
			{
				SetTab(1);
			}
			else if (num == 1)
			{
				SetTab(2);
			}
		}
	}
}
