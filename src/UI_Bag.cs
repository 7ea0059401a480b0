/*
 * Drives the inventory window: it reads prop, part and equipment holdings from the bag and hero
 * managers and groups them into six tabs. The chosen tab is shown in a recycled five-per-row
 * scroll list, and a left-hand detail panel for the selected item offers sell, use and synthesis
 * buttons. Init finds the widgets and subscribes to events once, Enter rebuilds the data maps,
 * wires the tabs and opens tab one, and the ResetBagItemList event only raises a flag so Update
 * rebuilds on the next frame. Tab changes go through _ShowItemType, which fills ItemInfolist and
 * lets the list view call OnGetItemByIndex to bind cells through _AddItemPfb and pick a selection
 * through _ShowFirstInfo. Button handlers store floatInfo or rewardList before sending a sale, use
 * or synthesis request, and the matching server responses read those fields to show floating text
 * or rewards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyvaTro;
using network.socket;
using Org.Star.Io.Protobuf;
using SuperScrollView;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using XLua;

/// <summary>
/// The XLua Hotfix attribute marks this window class for Lua patching; the class is also its own
/// drag handler so drags that start on item cells can be passed on to the scroll view.
/// </summary>
[Hotfix]
public class UI_Bag : BaseActivity,
    IBeginDragHandler,IDragHandler,IEndDragHandler
{
    private TMPro.TextMeshProUGUI UI_LeftItemName;
    private TMPro.TextMeshProUGUI UI_LeftItemNum;
    private Image UI_LeftItemIcon;
    private Image UI_LeftItemIconBG;
    private GameObject UI_LeftItemIsMyIcon;
    private GameObject UI_RightItemGrid;
    private ScrollRect Right_ItemList;
    private TMPro.TextMeshProUGUI BagItemHaveNum;
    private GameObject UI_CloseBtn;
    private GameObject Left_ItemInfo;
    private GameObject Left_NotHaveItem;
    private TMPro.TextMeshProUGUI NotHaveItemStr;

    /// <summary>
    /// Overlay shown while the synthesis effect plays; clicking it ends the effect early and hands
    /// out the pending rewards.
    /// </summary>
    private GameObject SynthesisPropEffect;
    public GameObject PropItemInfoStr;
    public GameObject EquipItemInfoStr;
    public GameObject PartItemInfoStr;
    public Text UI_LeftPartColorStr;
    public Text UI_LeftPartNaijiu;
    public GameObject PartAbilityItem;
    public GameObject BlueCubeBtn;
    public Image UI_HeroIcon;
    public Text UI_HeroIconStr;
    public Text UI_NeedHeroLevelStr;
    public GameObject EquipBlueCubeBtn;
    public GameObject AbilityItem;
    /// <summary>
    /// Ability slots for equipment, matched by index to the entries of the equipment's ability
    /// list, so it needs at least as many slots as that list has entries.
    /// </summary>
    public GameObject[] AbilityItemList;

    GameObject TabBtn1;
    GameObject TabBtn2;
    GameObject TabBtn3;
    GameObject TabBtn4;
    GameObject TabBtn5;
    GameObject TabBtn6;

    TMPro.TextMeshProUGUI UI_LeftBtnLabel1;
    TMPro.TextMeshProUGUI UI_LeftBtnLabel2;
    TMPro.TextMeshProUGUI UI_LeftBtnLabel3;
    TMPro.TextMeshProUGUI UI_LeftBtnLabel4;
    TMPro.TextMeshProUGUI UI_LeftBtnLabel5;
    TMPro.TextMeshProUGUI UI_LeftBtnLabel6;
    Image UI_LeftBtnImg1;
    Image UI_LeftBtnImg2;
    Image UI_LeftBtnImg3;
    Image UI_LeftBtnImg4;
    Image UI_LeftBtnImg5;
    Image UI_LeftBtnImg6;

    Button SellBtn;
    Button SynBtn;
    Button UseBtn;

    TMPro.TextMeshProUGUI SellMoneyNum;
    Image SellMoneyType;
    TMPro.TextMeshProUGUI UI_LeftHaveNum;
    GameObject PropHaveParent;
    Text UI_LeftInfoStr;
    GameObject UI_ItemHaveNumBarBG;

    /// <summary>
    /// Cells bound since the last tab switch; _ShowFirstInfo selects through element 0, and
    /// _RestAllItemTargetColor clears the highlight on every entry.
    /// </summary>
    List<GameObject> useObjlist = new List<GameObject>();

    /// <summary>
    /// Unequipped equipment keyed by its bag id (not its config id), rebuilt by InitEquipMap;
    /// SendSellEquip reads the current level from here.
    /// </summary>
    Dictionary<int, EquipData> equipInBagMap = new Dictionary<int, EquipData>();
    /// <summary>
    /// Prop lists keyed by their config tab id, each kept sorted by sortID; tabs 1, 4, 5 and 6
    /// display these lists directly.
    /// </summary>
    Dictionary<int, List<itemInfo>> infoMap = new Dictionary<int, List<itemInfo>>();
    /// <summary>
    /// List for the current tab; a cell's flat index in the scroll view is its index here, and
    /// indices past its end show an empty cell.
    /// </summary>
    List<itemInfo> ItemInfolist = new List<itemInfo>();
    List<TMPro.TextMeshProUGUI> UI_LeftBtnLabelList = new List<TMPro.TextMeshProUGUI>();
    List<Image> UI_LeftBtnImgList = new List<Image>();
    bool ResetAll = true;
    /// <summary>
    /// When true, the next bound cell triggers _ShowFirstInfo so that the detail panel gets a
    /// selection once the list has been rebuilt.
    /// </summary>
    bool isNeedShowFirstInfo = true;

    /// <summary>
    /// Item currently shown in the detail panel; a null value makes _ShowFirstInfo pick the first
    /// cell, and a match by id while cells are rebuilt restores the selection.
    /// </summary>
    itemInfo mShowItemInfo = null;
    /// <summary>
    /// Set by the ResetBagItemList event and read by Update, so any number of bag changes within
    /// one frame cause a single rebuild.
    /// </summary>
    bool IsUpData = false;


    /// <summary>
    /// Tabs type1 to type6 match TabBtn1 to TabBtn6 and index 0 to 5 of the label and image lists;
    /// nil is never chosen by this class.
    /// </summary>
    enum Enum_ShowItemPanelType
    {
        nil = 0,
        type1 = 1,
        type2 = 2,
        type3 = 3,
        type4 = 4,
        type5 = 5,
        type6 = 6,
    }

    Enum_ShowItemPanelType NowShowBagPanelEnum = Enum_ShowItemPanelType.type1;
    /// <summary>
    /// Drop type handed to DataHelper and the item-use dialog; _ShowItemType sets it to EQUIP for
    /// tab 2, MACHINE_EQUIP for tab 3 and PROP for every other tab.
    /// </summary>
    int NowPanelDropType = DropType.PROP;

    /// <summary>
    /// Scroll grid position saved by Update before a rebuild so it can be put back when the
    /// selection survives.
    /// </summary>
    Vector3 RightPos = Vector3.zero;

    /// <summary>
    /// Rewards to show once a use or synthesis response arrives; each request replaces it, and the
    /// response handlers clear it after display.
    /// </summary>
    List<RewardItemInfo> rewardList = new List<RewardItemInfo>();
    /// <summary>
    /// Floating-text reward for the pending sale; SellPropBack shows it once and then sets it to
    /// null.
    /// </summary>
    FloatItemInfo floatInfo = new FloatItemInfo();
    RewardItemInfo rewardItemInfo = new RewardItemInfo();

    /// <summary>
    /// Looks up every widget by its fixed hierarchy path under root, so renaming a node in the
    /// prefab breaks these lookups.
    /// </summary>
    public override void Init()
    {
        base.Init();
        // Subscriptions are made here rather than in Enter, so they last until OnDestroy removes
        // them.
        InitEvt();

        Left_ItemInfo = root.Find("bg/Left_ItemInfo").gameObject;
        UI_LeftItemName = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(Left_ItemInfo.transform, "UI_LeftItemName").
            GetComponent<TMPro.TextMeshProUGUI>();
        UI_LeftItemNum = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(Left_ItemInfo.transform, "UI_LeftItem/UI_LeftItemNum").
            GetComponent<TMPro.TextMeshProUGUI>();
        UI_LeftItemIcon = InterfaceHelper.GetComponent<Image>(Left_ItemInfo.transform, "UI_LeftItem/UI_LeftItemIcon").
            GetComponent<Image>();
        UI_LeftItemIconBG = InterfaceHelper.GetComponent<Image>(Left_ItemInfo.transform, "UI_LeftItem/UI_LeftItemIconBG").
            GetComponent<Image>();
        UI_LeftItemIsMyIcon = InterfaceHelper.FindChid(Left_ItemInfo.transform, "UI_LeftItem/UI_LeftItemIsMyIcon").gameObject;

        UI_RightItemGrid = root.Find("bg/Right_ItemList/Right_ItemList/Viewport/UI_RightItemGrid").gameObject;
        BagItemHaveNum = root.Find("bg/Right_ItemList/BagItemHaveBG/BagItemHaveNum").GetComponent<TMPro.TextMeshProUGUI>();
        Right_ItemList = root.Find("bg/Right_ItemList/Right_ItemList").GetComponent<ScrollRect>();

        UI_CloseBtn = root.Find("bg/UI_CloseBtn").gameObject;
        Left_NotHaveItem = root.Find("bg/Left_NotHaveItem").gameObject;
        NotHaveItemStr = root.Find("bg/Left_NotHaveItem/NotHaveItemStr").GetComponent<TMPro.TextMeshProUGUI>();

        SynthesisPropEffect = root.Find("bg/SynthesisPropEffect").gameObject;
        // The synthesis overlay starts hidden and is only activated by SynthesisPropBack.
        SynthesisPropEffect.SetActive(false);


        var _TabBtnList = root.Find("bg/Left_TabBtnList");
        TabBtn1 = InterfaceHelper.FindChid(_TabBtnList, "TabBtn1");
        TabBtn2 = InterfaceHelper.FindChid(_TabBtnList, "TabBtn2");
        TabBtn3 = InterfaceHelper.FindChid(_TabBtnList, "TabBtn3");
        TabBtn4 = InterfaceHelper.FindChid(_TabBtnList, "TabBtn4");
        TabBtn5 = InterfaceHelper.FindChid(_TabBtnList, "TabBtn5");
        TabBtn6 = InterfaceHelper.FindChid(_TabBtnList, "TabBtn6");
        // The label and image lists are rebuilt in tab order, because _ShowItemType addresses tabs
        // by index 0 to 5.
        UI_LeftBtnLabelList.Clear();
        UI_LeftBtnLabel1 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(_TabBtnList, "TabBtn1/UI_LeftBtnLabel1");
        UI_LeftBtnLabel2 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(_TabBtnList, "TabBtn2/UI_LeftBtnLabel2");
        UI_LeftBtnLabel3 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(_TabBtnList, "TabBtn3/UI_LeftBtnLabel3");
        UI_LeftBtnLabel4 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(_TabBtnList, "TabBtn4/UI_LeftBtnLabel4");
        UI_LeftBtnLabel5 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(_TabBtnList, "TabBtn5/UI_LeftBtnLabel5");
        UI_LeftBtnLabel6 = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(_TabBtnList, "TabBtn6/UI_LeftBtnLabel6");
        // Tab captions come from consecutive word-table entries, one for each tab.
        UI_LeftBtnLabel1.text = BRIRINIA.DataWord.getData(50002).getWord();
        UI_LeftBtnLabel2.text = BRIRINIA.DataWord.getData(50003).getWord();
        UI_LeftBtnLabel3.text = BRIRINIA.DataWord.getData(50004).getWord();
        UI_LeftBtnLabel4.text = BRIRINIA.DataWord.getData(50005).getWord();
        UI_LeftBtnLabel5.text = BRIRINIA.DataWord.getData(50006).getWord();
        UI_LeftBtnLabel6.text = BRIRINIA.DataWord.getData(50007).getWord();
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel1);
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel2);
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel3);
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel4);
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel5);
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel6);
        UI_LeftBtnImgList.Clear();
        UI_LeftBtnImg1 = InterfaceHelper.GetComponent<Image>(_TabBtnList, "TabBtn1/UI_LeftBtnImg1");
        UI_LeftBtnImg2 = InterfaceHelper.GetComponent<Image>(_TabBtnList, "TabBtn2/UI_LeftBtnImg2");
        UI_LeftBtnImg3 = InterfaceHelper.GetComponent<Image>(_TabBtnList, "TabBtn3/UI_LeftBtnImg3");
        UI_LeftBtnImg4 = InterfaceHelper.GetComponent<Image>(_TabBtnList, "TabBtn4/UI_LeftBtnImg4");
        UI_LeftBtnImg5 = InterfaceHelper.GetComponent<Image>(_TabBtnList, "TabBtn5/UI_LeftBtnImg5");
        UI_LeftBtnImg6 = InterfaceHelper.GetComponent<Image>(_TabBtnList, "TabBtn6/UI_LeftBtnImg6");
        UI_LeftBtnImgList.Add(UI_LeftBtnImg1);
        UI_LeftBtnImgList.Add(UI_LeftBtnImg2);
        UI_LeftBtnImgList.Add(UI_LeftBtnImg3);
        UI_LeftBtnImgList.Add(UI_LeftBtnImg4);
        UI_LeftBtnImgList.Add(UI_LeftBtnImg5);
        UI_LeftBtnImgList.Add(UI_LeftBtnImg6);

        // Both detail sub-panels are looked up by path; the prop panel holds the description and
        // owned-count rows, and the part panel holds color and endurance text.
        var _PropItemInfoMark = root.Find("bg/Left_ItemInfo/PropItemInfoStr");
        var _PartItemInfoMark= root.Find("bg/Left_ItemInfo/PartItemInfoStr");



        UI_LeftInfoStr = InterfaceHelper.GetComponent<Text>(_PropItemInfoMark, "UI_LeftInfoStr").
            GetComponent<Text>();
        UI_LeftPartColorStr = InterfaceHelper.GetComponent<Text>(_PartItemInfoMark, "UI_LeftPartColorStr").
            GetComponent<Text>();
        UI_LeftPartNaijiu = InterfaceHelper.GetComponent<Text>(_PartItemInfoMark, "UI_LeftPartNaijiu").
            GetComponent<Text>();
        PropHaveParent = InterfaceHelper.FindChid(_PropItemInfoMark, "PropHaveParent").gameObject;
        UI_LeftHaveNum = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(_PropItemInfoMark, "PropHaveParent/UI_LeftHaveNum").
            GetComponent<TMPro.TextMeshProUGUI>();
        UI_ItemHaveNumBarBG = InterfaceHelper.FindChid(_PropItemInfoMark, "UI_ItemHaveNumBarBG").gameObject;
        // The sell, synthesize and use buttons share one grid; _EvtItemClick toggles them and
        // rebinds their listeners for each selection.
        var _ItemInfoBtnGrid = root.Find("bg/Left_ItemInfo/ItemInfoBtnGrid");
        SynBtn = InterfaceHelper.GetComponent<Button>(_ItemInfoBtnGrid, "SynBtn").GetComponent<Button>();
        SellBtn = InterfaceHelper.GetComponent<Button>(_ItemInfoBtnGrid, "SellBtn").GetComponent<Button>();
        UseBtn = InterfaceHelper.GetComponent<Button>(_ItemInfoBtnGrid, "UseBtn").GetComponent<Button>();
        SellMoneyNum = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(_ItemInfoBtnGrid, "SellBtn/SellMoneyNum").
            GetComponent<TMPro.TextMeshProUGUI>();
        SellMoneyType = InterfaceHelper.GetComponent<Image>(_ItemInfoBtnGrid, "SellBtn/SellMoneyType").
            GetComponent<Image>();

    }

    #region 事件监听
    /// <summary>
    /// The sale responses for props, parts and equipment all end in SellPropBack, since each sale
    /// has already stored its floating text in floatInfo.
    /// </summary>
    void InitEvt()
    {
        XSingleton<EventManager>.Singleton.Subscrib("ResetBagItemList", new EventManager.EventHandler(ResetBagItemList));

        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SSaleProp, SellPropBack);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SSaleParts, SellPropBack);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SSaleEquip, SellPropBack);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SUseProp, UsePropBack);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SSynthesisProp, SynthesisPropBack);

        // Lets other code switch this window to a tab by raising OpenWindowGotoTab with a tab
        // index from 0 to 5.
        XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", new EventManager.EventHandler(OpenWindowGoToTab));
    }

    /// <summary>
    /// Each removal passes a new delegate built over the same method and instance, which compares
    /// equal to the one that was subscribed under C# delegate equality.
    /// </summary>
    void RemoveEvt()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("ResetBagItemList", new EventManager.EventHandler(ResetBagItemList));

        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SSaleProp, SellPropBack);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SSaleParts, SellPropBack);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SSaleEquip, SellPropBack);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SUseProp, UsePropBack);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SSynthesisProp, SynthesisPropBack);

        XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", new EventManager.EventHandler(OpenWindowGoToTab));
    }
    #endregion

    /// <summary>
    /// Runs each time the window opens: rebuilds both data maps from the managers, wires the tab
    /// buttons, clears the selection and opens tab 1 before red points are drawn.
    /// </summary>
    public override void Enter()
    {
        base.Enter();

        // The maps must be built before _ShowItemType, because the tab fillers read infoMap and
        // equipInBagMap.
        InitItemInfoMap();
        InitEquipMap();
        ExtensionUtil.AddClickEvent(TabBtn1, _EvtResetBag1);
        ExtensionUtil.AddClickEvent(TabBtn2, _EvtResetBag2);
        ExtensionUtil.AddClickEvent(TabBtn3, _EvtResetBag3);
        ExtensionUtil.AddClickEvent(TabBtn4, _EvtResetBag4);
        ExtensionUtil.AddClickEvent(TabBtn5, _EvtResetBag5);
        ExtensionUtil.AddClickEvent(TabBtn6, _EvtResetBag6);

        // Clicking the effect overlay ends the synthesis display early; ShowRewardList cancels the
        // pending timed call, so rewards are not shown twice.
        EventTriggerListener.Get(SynthesisPropEffect).onClick = delegate (GameObject a)
        {
            ShowRewardList();
        };
        NotHaveItemStr.text = CodeHelper.GetWord(50049);
        ExtensionUtil.AddClickEvent(UI_CloseBtn, CloseUI);
        // With no remembered selection, _ShowFirstInfo will select the first cell of tab 1.
        mShowItemInfo = null;
        _ShowItemType(Enum_ShowItemPanelType.type1);
        InitRedPoint();
    }
    /// <summary>
    /// Hides the city and map views while the bag is open; CloseUI turns them back on.
    /// </summary>
    protected override void PostEnter()
    {
        base.PostEnter();
        CodeHelper.OpenOrCloseCity(false);
        CodeHelper.OpenOrCloseMap(false);
    }
    

    

    /// <summary>
    /// Only raises a flag, so bursts of bag changes are folded into one rebuild in Update.
    /// </summary>
    void ResetBagItemList(EventData ev)
    {
        IsUpData = true;
    }

    /// <summary>
    /// Rebuilds the current tab after a bag change and keeps the scroll position only when the same
    /// item id is still selected afterwards.
    /// </summary>
    void Update()
    {

        if(IsUpData)
        {
            // The position is saved first because rebuilding through _AddItemList moves the list
            // back to item 0.
            RightPos = UI_RightItemGrid.transform.localPosition;
            InitItemInfoMap();
            InitEquipMap();
            // Id captured before the rebuild; 0 means nothing was selected, in which case the
            // position is never restored.
            int showId = mShowItemInfo != null ? mShowItemInfo.id : 0;
            _ShowItemType(NowShowBagPanelEnum);
            IsUpData = false;

            // mShowItemInfo may be replaced during the rebuild, either by the restored match in
            // _AddItemPfb or by _ShowFirstInfo choosing the first item; only when the id is
            // unchanged is the old scroll position put back.
            if(mShowItemInfo != null && showId == mShowItemInfo.id)
            {
                UI_RightItemGrid.transform.localPosition = RightPos;
            }


            
        }


    }

	/// <summary>
	/// Groups held props by their config tab: entries with count 0 and ids with no DataProp config
	/// are skipped, each kept prop becomes an itemInfo with droptype 3, and its tab list is
	/// re-sorted by sortID after each insertion.
	/// </summary>
	void InitItemInfoMap()
    {
        infoMap.Clear();
        Dictionary<int, int> _propMap = XSingleton<BagManager>.Singleton.prop;
        foreach (var node in _propMap)
        {
            itemInfo tInfo = new itemInfo();

            tInfo.id = node.Key;
            tInfo.num = node.Value;
            if (tInfo.num == 0)
                continue;
            BRIRINIA.DataProp tInfo2 = BRIRINIA.DataProp.getData(tInfo.id);
            if (tInfo2 == null)
                continue;
            string tStr = tInfo2.getIcon().ToString();
            tInfo.icon = tStr;
            tInfo.color = tInfo2.getColor();
            tInfo.droptype = 3;
            tInfo.type = tInfo2.getType();
            tInfo.tabID = tInfo2.getTab();
            tInfo.sortID = tInfo2.getSort();
            if (infoMap.ContainsKey(tInfo2.getTab()))
            {
                infoMap[tInfo2.getTab()].Add(tInfo);
            }
            else
            {
                List<itemInfo> tInfoList = new List<itemInfo>();
                tInfoList.Add(tInfo);
                infoMap.Add(tInfo2.getTab(), tInfoList);
            }
            // Sorting after every insertion leaves each tab list in ascending sortID order once
            // the loop ends.
            infoMap[tInfo2.getTab()].Sort(SortList);
        }
    }

	/// <summary>
	/// Keeps only equipment whose equip_isequip flag is false, keyed by bag id, for tab 2.
	/// </summary>
	void InitEquipMap()
    {
        equipInBagMap.Clear();
        Dictionary<int, EquipData> _tBag = XSingleton<HeroManager>.Singleton.equip_data;
        foreach (var item in _tBag)
        {
            if(item.Value.equip_isequip == false)
            {
                equipInBagMap.Add(item.Key, item.Value);
            }
        }
    }

    

    /// <summary>
    /// Tab handlers ignore clicks on the tab already shown, clear the selection so the first item
    /// is picked, and remove that tab's red point.
    /// </summary>
    void _EvtResetBag1(BaseEventData evt)
    {
        if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type1)
        {
            return;
        }
        mShowItemInfo = null;
        _ShowItemType(Enum_ShowItemPanelType.type1);
        RedPointTip.RemoveRedPointTip(TabBtn1.transform);
    }
    void _EvtResetBag2(BaseEventData evt)
    {
        if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type2)
        {
            return;
        }
        mShowItemInfo = null;
        _ShowItemType(Enum_ShowItemPanelType.type2);
        RedPointTip.RemoveRedPointTip(TabBtn2.transform);
    }
    void _EvtResetBag3(BaseEventData evt)
    {
        if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type3)
        {
            return;
        }
        mShowItemInfo = null;
        _ShowItemType(Enum_ShowItemPanelType.type3);
        RedPointTip.RemoveRedPointTip(TabBtn3.transform);
    }
    void _EvtResetBag4(BaseEventData evt)
    {
        if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type4)
        {
            return;
        }
        mShowItemInfo = null;
        _ShowItemType(Enum_ShowItemPanelType.type4);
        RedPointTip.RemoveRedPointTip(TabBtn4.transform);
    }
    void _EvtResetBag5(BaseEventData evt)
    {
        if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type5)
        {
            return;
        }
        mShowItemInfo = null;
        _ShowItemType(Enum_ShowItemPanelType.type5);
        RedPointTip.RemoveRedPointTip(TabBtn5.transform);
    }
    void _EvtResetBag6(BaseEventData evt)
    {
        if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type6)
        {
            return;
        }
        mShowItemInfo = null;
        _ShowItemType(Enum_ShowItemPanelType.type6);
        RedPointTip.RemoveRedPointTip(TabBtn6.transform);
    }

    /// <summary>
    /// Opens the item-use dialog in sell mode for the selected item; _EvtItemClick uses it when
    /// more than one is held.
    /// </summary>
    void OpenItemSellPanel()
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("bag/UI_ItemUse", (BaseWindow varObj) =>
        {
            (varObj as UI_ItemUse).SetShowItemID(NowPanelDropType, mShowItemInfo.id, mShowItemInfo.num, Enum_ItemUsePanelType.enum_Sell);
        }, false);
    }

    /// <summary>
    /// Synthesis needs at least getNum3 of the prop; the reward (one of getNum2, item type getNum1)
    /// is stored before sending, and SynthesisPropBack shows it once the server answers.
    /// </summary>
    void OpenItemSysPanel()
    {
        
        Util.Log("跳跃合成");
        BRIRINIA.DataProp tData = BRIRINIA.DataProp.getData(mShowItemInfo.id);


        if (mShowItemInfo.num >= tData.getNum3())
        {
            // A new list is made instead of clearing the old one, so a reward list already handed
            // to the reward model is not changed.
            rewardList = new List<RewardItemInfo>();
            rewardItemInfo = new RewardItemInfo();
            rewardItemInfo.id = tData.getNum2();
            rewardItemInfo.num = 1;
            rewardItemInfo.ItemType = tData.getNum1();
            rewardList.Add(rewardItemInfo);

            CSynthesisProp msg = new CSynthesisProp();
            msg.Propid = mShowItemInfo.id;

            NetWorkEventMgr.GetInstance().SendMessage(msg, true, true, CType.CSynthesisProp);

            XSingleton<MusicManager>.Singleton.PlayEffectSound(EffectSoundEnum.Suipianhecheng);

        }
        else
        {
            // Not enough pieces: a tip is shown and no request is sent.
            CodeHelper.SimpleTips(7135);
        }
    }
    /// <summary>
    /// Opens the item-use dialog in use mode; chosen when more than one is held and the prop's
    /// batch value is not -1.
    /// </summary>
    void OpenItemUesPanel()
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("bag/UI_ItemUse", (BaseWindow varObj) =>
        {
            (varObj as UI_ItemUse).SetShowItemID(NowPanelDropType, mShowItemInfo.id, mShowItemInfo.num, Enum_ItemUsePanelType.enum_Use);
        }, false);
    }
    #region 使用掉卖物品
    /// <summary>
    /// Equipment above color 3 or above level 0 asks for confirmation with its sale value, and
    /// anything else is sold at once; the value is price plus level times the growth sell value for
    /// that level.
    /// </summary>
    void ItemSellEquip()
    {
        BRIRINIA.DataEquipment tData = BRIRINIA.DataEquipment.getData(mShowItemInfo.id);
        if (tData.getColor() > 3 || mShowItemInfo.Lv > 0)
        {
            int cost = 0;
            if(BRIRINIA.DataEquipgrow.getData(mShowItemInfo.Lv)!=null)
            {
                cost = BRIRINIA.DataEquipgrow.getData(mShowItemInfo.Lv).getSell();
            }
            BRIRINIA.DataResource resData = BRIRINIA.DataResource.getData(tData.getSell());
            // The two ints are added before the word is appended, so price 100, level 2 and growth
            // sell 30 give "160" followed by the resource word.
            string money = tData.getPrice() + mShowItemInfo.Lv * cost + CodeHelper.GetWord(resData.getType());
            // SendSellEquip runs only if the dialog is confirmed.
            CodeHelper.Common2Tip(CodeHelper.GetWord(50062), string.Format(CodeHelper.GetWord(50063), money.ToString()), null, SendSellEquip);
        }
        else
        {
            SendSellEquip();
        }
    }
    /// <summary>
    /// Stores the floating reward and sends the sale by bag id; the level is read from
    /// equipInBagMap and falls back to 0 when the bag id is missing.
    /// </summary>
    void SendSellEquip()
    {
        BRIRINIA.DataEquipment tData = BRIRINIA.DataEquipment.getData(mShowItemInfo.id);
        floatInfo = new FloatItemInfo();
        floatInfo.id = tData.getSell();
        int lv = 0;
        if (equipInBagMap.ContainsKey(mShowItemInfo.itemid))
        {
            lv = equipInBagMap[mShowItemInfo.itemid].equip_curLev;
        }
        int cost = 0;
        if (BRIRINIA.DataEquipgrow.getData(lv) != null)
        {
            cost = BRIRINIA.DataEquipgrow.getData(lv).getSell();
        }
        // Same formula as the confirmation: price 100, level 2 and growth sell 30 give 160.
        floatInfo.num = tData.getPrice() + lv * cost;
        floatInfo.ItemType = DropType.RESOURCE;
        CSaleEquip msg = new CSaleEquip();
        msg.Bagid = mShowItemInfo.itemid;
        NetWorkEventMgr.GetInstance().SendMessage(msg);
    }
    /// <summary>
    /// Sells one part by its config id, with the part's price as the floating reward.
    /// </summary>
    void ItemSellPartStar()
    {
        BRIRINIA.DataParts tData = BRIRINIA.DataParts.getData(mShowItemInfo.id);
        floatInfo = new FloatItemInfo();
        floatInfo.id = tData.getSell();
        floatInfo.num = tData.getPrice();
        floatInfo.ItemType = DropType.RESOURCE;
        CSaleParts msg = new CSaleParts();
        msg.Pid = mShowItemInfo.id;
        msg.Count = 1;
        NetWorkEventMgr.GetInstance().SendMessage(msg);
    }

    /// <summary>
    /// Sells one prop; its price and resource come from DataHelper for the current drop type.
    /// </summary>
    void ItemSellStar()
    {
        dataInfo tData = XSingleton<DataHelper>.Singleton.GetData(NowPanelDropType, mShowItemInfo.id);
        floatInfo = new FloatItemInfo();
        floatInfo.id = tData.sell;
        floatInfo.num = tData.price;
        floatInfo.ItemType = DropType.RESOURCE;
        CSaleProp msg = new CSaleProp();
        msg.Propid = mShowItemInfo.id;
        msg.Count = 1;
        NetWorkEventMgr.GetInstance().SendMessage(msg);
    }


    /// <summary>
    /// Validates a single use before sending it; type 5 props pass a cooldown check and may need
    /// confirmation, and one prop id has a room check on the current value against its maximum.
    /// </summary>
    void ItemUesStar()
    {
        dataInfo tData = XSingleton<DataHelper>.Singleton.GetData(NowPanelDropType, mShowItemInfo.id);



        //使用体力类道具
        if (tData.type == 5)
        {
            // While the login manager's waitTime plus the configured value 116 is later than the
            // current time, the use is refused and the remaining time is shown in hours.
            if(XSingleton<LoginManager>.Singleton.waitTime + BRIRINIA.DataValue.getData(116).getNum()> CodeHelper.formatTime())
            {
                CodeHelper.SimpleTips(string.Format(CodeHelper.GetWord(50755), (CodeHelper.ConvertTimeToHours(XSingleton<LoginManager>.Singleton.waitTime + BRIRINIA.DataValue.getData(116).getNum() - CodeHelper.formatTime()))));
                return;
            }

            //超过上限之后使用体力道具弹出提示
            if (tData.num1 == BRIRINIA.DataValue.getData(117).getNum())
            {
                CodeHelper.Common2Tip(CodeHelper.GetWord(50054), CodeHelper.GetWord(50754), null, SendUserStar);
                return;
            }
            SendUserStar();
        }
        else
        {
            // 增加体力上限的道具
            if (mShowItemInfo.id == 32604)
            {
                BRIRINIA.DataProp cur = BRIRINIA.DataProp.getData(mShowItemInfo.id);
                // This check applies only when the prop config exists and its num2 is 208; in
                // every other case the use goes straight to SendUserStar.
                if (cur != null && cur.getNum2() == 208)
                {
                    //缺少的体力
                    int lack = CodeHelper.GetAttrsNumByType(AttrType.PERSON_MAX) - CodeHelper.GetAttrsNumByType(AttrType.PERSION);
                    if (lack < cur.getNum3())
                    {
                        CodeHelper.SimpleTips(117067);//体力到达上限
                        return;
                    }
                }
            }
            //正常使用道具
            SendUserStar();
        }
    }
        /// <summary>
        /// Sends a one-item use request; only type 2 props store a resource reward (num2 of amount
        /// num3), so other uses show nothing in UsePropBack.
        /// </summary>
        void SendUserStar()
        {
            dataInfo tData = XSingleton<DataHelper>.Singleton.GetData(NowPanelDropType, mShowItemInfo.id);
            rewardList = new List<RewardItemInfo>();

            if (tData.type == 2)
            {
                rewardItemInfo  = new RewardItemInfo();
                rewardItemInfo.id = tData.num2;
                rewardItemInfo.num = tData.num3;
                rewardItemInfo.ItemType = DropType.RESOURCE;
                rewardList.Add(rewardItemInfo);
            }


            CUseProp msg = new CUseProp();
            msg.Propid = mShowItemInfo.id;
            msg.Count = 1;
            NetWorkEventMgr.GetInstance().SendMessage(msg);
        }
    #endregion
        #region 回调
        /// <summary>
        /// Shared response for the three sale types; it shows the stored floating reward once and
        /// sets floatInfo to null, so later responses with no new sale do nothing.
        /// </summary>
        void SellPropBack(ProtoBean getuid)
        {
            if (floatInfo == null)
            {
                return;
            }
            if (floatInfo.id != 0)
            {
                XSingleton<UI_FloatTextModel>.Singleton.CreateOneFloat(floatInfo.ItemType, floatInfo.id, floatInfo.num);
                floatInfo = null;
            }
        }


    /// <summary>
    /// On a synthesis reply the overlay and effect are shown, and the rewards follow after 2
    /// seconds unless the overlay is clicked first.
    /// </summary>
    void SynthesisPropBack(ProtoBean getuid)
    {
        SynthesisPropEffect.SetActive(true);
        // Fixed local position under the overlay at which the effect is played.
        Vector3 PropIconPos = new Vector3(-506.5f, 215.505f, 0);
 
        XSingleton<ArtsEffectManager>.Singleton.PlayUI(CodeHelper.pUIEffectPath + "ui_inte01", SynthesisPropEffect.transform, PropIconPos, new Vector3(0, 0, 0), true, this, 1, 0, "UI");

        Invoke("ShowRewardList", 2.0f);
    }

        /// <summary>
        /// Hides the overlay, gives out any pending rewards and cancels the timed call, so a click
        /// and the timer never both deliver the rewards.
        /// </summary>
        private void ShowRewardList()
        {
            SynthesisPropEffect.SetActive(false);
            //发放奖励
            if(rewardList.Count > 0)
            {
                XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(rewardList);
            }
            rewardList.Clear();
            CancelInvoke("ShowRewardList");
        }

        /// <summary>
        /// Shows rewards stored by SendUserStar when the use reply arrives, then clears them
        /// whether or not there were any.
        /// </summary>
        void UsePropBack(ProtoBean getuid)
        {
            if (rewardList.Count > 0)
            {
                XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(rewardList);
            }
            rewardList.Clear();

        }
        #endregion

        /// <summary>
        /// Switches the visible tab: all labels are reset to the normal color and highlight images
        /// hidden, then the chosen tab is highlighted and its list is filled.
        /// </summary>
        void _ShowItemType(Enum_ShowItemPanelType _enum)
    {
        //按钮初始化
        useObjlist.Clear();
        for (int i = 0; i < UI_LeftBtnLabelList.Count; i++)
        {
            // Normal tab color is (80, 171, 190) out of 255; the chosen tab uses (240, 247, 239),
            // and both keep font size 45.
            UI_LeftBtnLabelList[i].color = new Color(80 / 255f, 171 / 255f, 190 / 255f);
            UI_LeftBtnLabelList[i].fontSize = 45;
        }
        for (int i = 0; i < UI_LeftBtnImgList.Count; i++)
        {
            UI_LeftBtnImgList[i].gameObject.SetActive(false);
        }

        //初始化按钮
        NowShowBagPanelEnum = _enum;
        if (_enum == Enum_ShowItemPanelType.type1)
        {
            UI_LeftBtnLabelList[0].color = new Color(240 / 255f, 247 / 255f, 239 / 255f);
            UI_LeftBtnLabelList[0].fontSize = 45;
            UI_LeftBtnImgList[0].gameObject.SetActive(true);
            _ResetBag1();
            // NowPanelDropType is only read by the sell and use handlers, so setting it after the
            // fill here still comes before any button press.
            NowPanelDropType = DropType.PROP;
        }
        else if (_enum == Enum_ShowItemPanelType.type2)
        {
            UI_LeftBtnLabelList[1].color = new Color(240 / 255f, 247 / 255f, 239 / 255f);
            UI_LeftBtnLabelList[1].fontSize = 45;
            UI_LeftBtnImgList[1].gameObject.SetActive(true);
            NowPanelDropType = DropType.EQUIP;
            _ResetBag2();
        }
        else if (_enum == Enum_ShowItemPanelType.type3)
        {
            UI_LeftBtnLabelList[2].color = new Color(240 / 255f, 247 / 255f, 239 / 255f);
            UI_LeftBtnLabelList[2].fontSize = 45;
            UI_LeftBtnImgList[2].gameObject.SetActive(true);
            NowPanelDropType = DropType.MACHINE_EQUIP;
            _ResetBag3();
        }
        else if (_enum == Enum_ShowItemPanelType.type4)
        {
            UI_LeftBtnLabelList[3].color = new Color(240 / 255f, 247 / 255f, 239 / 255f);
            UI_LeftBtnLabelList[3].fontSize = 45;
            UI_LeftBtnImgList[3].gameObject.SetActive(true);
            _ResetBag4();
            NowPanelDropType = DropType.PROP;
        }
        else if (_enum == Enum_ShowItemPanelType.type5)
        {
            UI_LeftBtnLabelList[4].color = new Color(240 / 255f, 247 / 255f, 239 / 255f);
            UI_LeftBtnLabelList[4].fontSize = 45;
            UI_LeftBtnImgList[4].gameObject.SetActive(true);
            _ResetBag5();
            NowPanelDropType = DropType.PROP;
        }
        else if (_enum == Enum_ShowItemPanelType.type6)
        {
            UI_LeftBtnLabelList[5].color = new Color(240 / 255f, 247 / 255f, 239 / 255f);
            UI_LeftBtnLabelList[5].fontSize = 45;
            UI_LeftBtnImgList[5].gameObject.SetActive(true);
            _ResetBag6();
            NowPanelDropType = DropType.PROP;
        }
    }

    /// <summary>
    /// Shows prop tab 1; the list is the one stored in infoMap, not a copy, and the tab's new-item
    /// marks are cleared after the list is handed to the view.
    /// </summary>
    void _ResetBag1()
    {
        ItemInfolist = new List<itemInfo>();
        if (infoMap.ContainsKey(1))
        {
            ItemInfolist = infoMap[1];
        }

        _AddItemList(ItemInfolist);




        if (XSingleton<BagManager>.Singleton.newPropListMap.ContainsKey(1))
        {
            XSingleton<BagManager>.Singleton.newPropListMap[1].Clear();
        }
    }

    /// <summary>
    /// Builds tab 2 from unequipped equipment: itemid holds the bag id, id the config id, the count
    /// is always 1 and Lv is the current level.
    /// </summary>
    void _ResetBag2()
    {
        ItemInfolist = new List<itemInfo>();

        foreach (var node in equipInBagMap)
        {
            itemInfo tInfo = new itemInfo();

            tInfo.itemid = node.Key;
            tInfo.id = node.Value.equip_id;
            tInfo.num = 1;
            tInfo.droptype = 8;
            tInfo.icon = node.Value.equip_icon;
            tInfo.color = node.Value.equip_color;
            tInfo.sortID = node.Value.equip_sort;
            tInfo.Lv = node.Value.equip_curLev;
            ItemInfolist.Add(tInfo);
        }
        //按顺序排序
        ItemInfolist.Sort(SortEquipList);
        _AddItemList(ItemInfolist);
        if (XSingleton<BagManager>.Singleton.newPropListMap.ContainsKey(2))
        {
            XSingleton<BagManager>.Singleton.newPropListMap[2].Clear();
        }
    }
    /// <summary>
    /// Builds tab 3 from held parts with a count above zero, sorted by sortID; each part id needs a
    /// DataParts config entry.
    /// </summary>
    void _ResetBag3()
    {
        ItemInfolist = new List<itemInfo>();
        Dictionary<int, int> _partMap = XSingleton<BagManager>.Singleton.part;
        foreach (var node in _partMap)
        {
            itemInfo tInfo = new itemInfo();

            tInfo.id = node.Key;
            tInfo.num = node.Value;
            if (tInfo.num == 0)
                continue;
            BRIRINIA.DataParts tInfo2 = BRIRINIA.DataParts.getData(tInfo.id);
            string tStr = tInfo2.getIcon();
            tInfo.icon = tStr;
            tInfo.color = tInfo2.getColor();
            tInfo.sortID = tInfo2.getSort();
            tInfo.droptype = 9;
            ItemInfolist.Add(tInfo);
        }
        //按顺序排序
        ItemInfolist.Sort(SortList);
        _AddItemList(ItemInfolist);
        if (XSingleton<BagManager>.Singleton.newPropListMap.ContainsKey(3))
        {
            XSingleton<BagManager>.Singleton.newPropListMap[3].Clear();
        }
    }
    /// <summary>
    /// Tabs 4, 5 and 6 show the prop lists of the matching config tab in infoMap, or an empty list
    /// when that tab has no props.
    /// </summary>
    void _ResetBag4()
    {
        ItemInfolist = new List<itemInfo>();
        if (infoMap.ContainsKey(4))
        {
            ItemInfolist = infoMap[4];
        }

        _AddItemList(ItemInfolist);
        if (XSingleton<BagManager>.Singleton.newPropListMap.ContainsKey(4))
        {
            XSingleton<BagManager>.Singleton.newPropListMap[4].Clear();
        }
    }
    void _ResetBag5()
    {
        ItemInfolist = new List<itemInfo>();
        if (infoMap.ContainsKey(5))
        {
            ItemInfolist = infoMap[5];
        }

        _AddItemList(ItemInfolist);
        if (XSingleton<BagManager>.Singleton.newPropListMap.ContainsKey(5))
        {
            XSingleton<BagManager>.Singleton.newPropListMap[5].Clear();
        }
    }
    void _ResetBag6()
    {
        ItemInfolist = new List<itemInfo>();
        if (infoMap.ContainsKey(6))
        {
            ItemInfolist = infoMap[6];
        }

        _AddItemList(ItemInfolist);
        if (XSingleton<BagManager>.Singleton.newPropListMap.ContainsKey(6))
        {
            XSingleton<BagManager>.Singleton.newPropListMap[6].Clear();
        }
    }

    /// <summary>
    /// 红点
    /// </summary>
    public void InitRedPoint()
    {
        Vector3 redPos = Vector3.zero;
        // All tab buttons share one offset taken from the common red-point settings.
        RedPointTip.GetCommonOffset(1, ref redPos);

        var newPropMap = XSingleton<BagManager>.Singleton.newPropListMap;
        foreach (var item in newPropMap)
        {
            if (item.Key == 1)
            {
                if (item.Value.Count > 0)
                    RedPointTip.ShowRedPointTip(TabBtn1.transform, redPos);
                else
                    RedPointTip.RemoveRedPointTip(TabBtn1.transform);
            }
            if (item.Key == 2)
            {
                if (item.Value.Count > 0)
                    RedPointTip.ShowRedPointTip(TabBtn2.transform, redPos);
                else
                    RedPointTip.RemoveRedPointTip(TabBtn2.transform);
            }
            if (item.Key == 3)
            {
                if (item.Value.Count > 0)
                    RedPointTip.ShowRedPointTip(TabBtn3.transform, redPos);
                else
                    RedPointTip.RemoveRedPointTip(TabBtn3.transform);
            }
            if (item.Key == 3)
            {
                if (item.Value.Count > 0)
                    RedPointTip.ShowRedPointTip(TabBtn3.transform, redPos);
                else
                    RedPointTip.RemoveRedPointTip(TabBtn3.transform);
            }
            if (item.Key == 4)
            {
                if (item.Value.Count > 0)
                    RedPointTip.ShowRedPointTip(TabBtn4.transform, redPos);
                else
                    RedPointTip.RemoveRedPointTip(TabBtn4.transform);
            }
            if (item.Key == 5)
            {
                if (item.Value.Count > 0)
                    RedPointTip.ShowRedPointTip(TabBtn5.transform, redPos);
                else
                    RedPointTip.RemoveRedPointTip(TabBtn5.transform);
            }
            if (item.Key == 6)
            {
                if (item.Value.Count > 0)
                    RedPointTip.ShowRedPointTip(TabBtn6.transform, redPos);
                else
                    RedPointTip.RemoveRedPointTip(TabBtn6.transform);
            }


        }
    }


    /// <summary>
    /// Sizes the recycled list: above 25 items it uses one row per five items, rounded up, and
    /// otherwise always five rows with 25 cells.
    /// </summary>
    private void _AddItemList(List<itemInfo> ItemInfolist)
    {
        float fixHeightP = 0;
        int rowCount = 0;
        if(ItemInfolist.Count > 25)
        {
            // Example with 27 items: 27 / 5 is 5 in integer division, giving 25 cells and 5 rows,
            // and the remainder of 2 adds one row, for 30 cells in 6 rows.
            fixHeightP = Mathf.FloorToInt(ItemInfolist.Count / 5) * mItemCountPerRow;
            rowCount = Mathf.FloorToInt(ItemInfolist.Count / 5);
            if(ItemInfolist.Count % 5 > 0)
            {
                fixHeightP += mItemCountPerRow;
                rowCount++;
            }
        }
        else
        {
            // Lists of up to 25 items fill a fixed grid of five rows; cells past the list's end
            // are bound but left empty by _AddItemPfb.
            rowCount = mItemCountPerRow;
            fixHeightP = 25;
        }
        // OnGetItemByIndex hides any cell whose flat index reaches this total; cells below it but
        // past the list's end show as empty.
        mItemTotalCount = (int)fixHeightP;
        isNeedShowFirstInfo = true;
        if (isFirstOpen)
        {
            // The list view is set up once with the cell callback; later calls only change the row
            // count, redraw the cells and scroll back to row 0.
            mLoopListView.InitListView(rowCount, OnGetItemByIndex);
            isFirstOpen = false;
        }
        else
        {
            mLoopListView.SetListItemCount(rowCount, false);
            mLoopListView.RefreshAllShownItem();
            mLoopListView.MovePanelToItemIndex(0, 0f);
        }

        // Shows the current tab's item count over a fixed 200.
        BagItemHaveNum.text = ItemInfolist.Count + "/200";
        // Set again after the refresh, so the next cell bound after this point will also run the
        // first-selection logic.
        isNeedShowFirstInfo = true;
    }

    /// <summary>
    /// Binds one cell to ItemInfolist[idx]: count text capped at "999+", icon and color frame,
    /// tab-specific badges and new-item mark, press-to-select and drag forwarding; an index outside
    /// the list hides the cell's content.
    /// </summary>
    private void _AddItemPfb(GameObject rootPanel, int idx)
    {
        if (rootPanel != null)
        {
            UI_Item tItem = rootPanel.GetComponent<UI_Item>();
            // Registered even when the index is out of range, so useObjlist holds every bound cell
            // in binding order.
            useObjlist.Add(rootPanel);
            //设置物品信息

            if (idx < ItemInfolist.Count & idx >= 0)
            {
                itemInfo info = ItemInfolist[idx];
                tItem.ParentUI_ItemInfo.gameObject.SetActive(true);
                // Counts above 999 show as "999+", e.g. 1500.
                if (info.num > 999)
                {
                    tItem.UI_ItemNum.text = "999+";
                }
                else
                {
                    tItem.UI_ItemNum.text = info.num.ToString();
                }
                tItem.UI_ItemChipBG.gameObject.SetActive(false);
                tItem.NewGet.SetActive(false);
                //已拥有道具属性刷新数据
                if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type1 || NowShowBagPanelEnum == Enum_ShowItemPanelType.type6)
                {
                    BRIRINIA.DataProp tData = BRIRINIA.DataProp.getData(info.id);
                    // Prop types 2, 3 and 4 show a small formatted value from the prop config in
                    // the cell.
                    if (tData.getType() == 3 || tData.getType() == 4 || tData.getType() == 2)
                    {
                        tItem.UI_ItemTimeOrAddNun.gameObject.SetActive(true);
                        tItem.UI_ItemTimeOrAddNun.text = string.Format(CodeHelper.GetWord(tData.getIconnumword()), tData.getIconnum());
                    }
                    if (XSingleton<BagManager>.Singleton.newPropListMap.ContainsKey(tData.getTab()) && XSingleton<BagManager>.Singleton.newPropListMap[tData.getTab()].Contains(tData.getId()))
                    {
                        tItem.NewGet.SetActive(true);
                    }
                }
                else if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type2)
                {
                    BRIRINIA.DataEquipment tData = BRIRINIA.DataEquipment.getData(info.id);
                    // Equipment cells replace the count with the level, e.g. "+3".
                    tItem.UI_ItemNum.text = "+" + info.Lv;
                }
                else if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type4)
                {
                    // Tab 4 cells show the chip background.
                    tItem.UI_ItemChipBG.gameObject.SetActive(true);
                }
                if (XSingleton<BagManager>.Singleton.newPropListMap.ContainsKey(info.tabID) && XSingleton<BagManager>.Singleton.newPropListMap[info.tabID].Contains(info.id))
                {
                    tItem.NewGet.SetActive(true);
                }
                AtlasHelper.SetTexture(tItem.UI_ItemIcon, info.icon);
                AtlasHelper.SetColorTexture(tItem.UI_ItemBG, info.color);

                // After a rebuild, the cell matching the remembered id is selected again, which
                // restores its highlight and fills the detail panel with the new data.
                if (mShowItemInfo != null && info.id == mShowItemInfo.id)
                {
                    _EvtItemClick(info, rootPanel);
                }
                
                // Selection happens on pointer down, so a press that becomes a drag still selects
                // the item.
                EventTriggerListener.Get(tItem.ParentUI_ItemInfo.gameObject).onDown = (g,e) =>
                {
                    _EvtItemClick(info, rootPanel);
                };
                // Drag events that start on a cell are sent to the scroll view so dragging an item
                // still scrolls the list.
                tItem.dragAction = OnButtonDrag;
                tItem.OnBegin = OnBeginDrag;
                tItem.OnEnd = OnEndDrag;
            }
            else
            {
                tItem.ParentUI_ItemInfo.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Passes drag moves from an item cell to the scroll view.
    /// </summary>
    private void OnButtonDrag(UnityEngine.EventSystems.PointerEventData data)
	{
        Right_ItemList.OnDrag(data);
	}

    //点击素材物品
    void OnButtonClick(GameObject go)
    {
    }

    /// <summary>
    /// Runs from OnGetItemByIndex after a cell is bound; on an empty tab it shows the empty panel,
    /// on a tab that still has the selected item with a count above zero it leaves the selection
    /// alone, and otherwise it selects the first item.
    /// </summary>
    void _ShowFirstInfo()
    {
        if (ItemInfolist.Count == 0)
        {
            Left_ItemInfo.gameObject.SetActive(false);
            Left_NotHaveItem.gameObject.SetActive(true);
            Util.Log("该分类没有物品");
            isNeedShowFirstInfo = false;
            return;
        }
        else
        {
            Left_ItemInfo.gameObject.SetActive(true);
            Left_NotHaveItem.gameObject.SetActive(false);
        }

        if (mShowItemInfo != null)
        {
            for (int i = 0; i < ItemInfolist.Count; i++)
            {
                if (ItemInfolist[i].id == mShowItemInfo.id && ItemInfolist[i].num != 0)
                {
                    isNeedShowFirstInfo = false;
                    return;
                }
            }
        }

        // useObjlist[0] is the first cell registered since the last tab switch, which exists here
        // because this is called only after a cell has been bound.
        _EvtItemClick(ItemInfolist[0], useObjlist[0]);
        isNeedShowFirstInfo = false;
    }


    /// <summary>
    /// Fills the detail panel for the selected item and rebinds the action buttons; all buttons and
    /// listeners are cleared first, so listeners from an earlier selection never remain.
    /// </summary>
    void _EvtItemClick(itemInfo info, GameObject rootPanel)
    {
        AtlasHelper.SetColorTexture(UI_LeftItemIconBG, info.color);
        SellBtn.gameObject.SetActive(false);
        SynBtn.gameObject.SetActive(false);
        UseBtn.gameObject.SetActive(false);

        SellBtn.onClick.RemoveAllListeners();
        SynBtn.onClick.RemoveAllListeners();
        UseBtn.onClick.RemoveAllListeners();

        string nameStr = string.Empty;
        if (info.num > 999)
        {
            UI_LeftItemNum.text = "999+";
        }
        else
        {
            UI_LeftItemNum.text = info.num.ToString();
        }

        PropItemInfoStr.gameObject.SetActive(false);
        EquipItemInfoStr.gameObject.SetActive(false);
        PartItemInfoStr.gameObject.SetActive(false);
        UI_LeftItemIsMyIcon.gameObject.SetActive(false);
        // Tabs 1, 4, 5 and 6 hold props and share the prop layout.
        if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type1 || NowShowBagPanelEnum == Enum_ShowItemPanelType.type6 || NowShowBagPanelEnum == Enum_ShowItemPanelType.type5 || NowShowBagPanelEnum == Enum_ShowItemPanelType.type4)
        {
            PropItemInfoStr.gameObject.SetActive(true);
            //======道具信息
            BRIRINIA.DataProp tProp = BRIRINIA.DataProp.getData(info.id);
            nameStr = CodeHelper.GetWord(tProp.getProp());
            // The description word is formatted with the prop's three text values and then passed
            // through the line-break conversion.
            string desWord = string.Format(CodeHelper.GetWord(tProp.getDes()), tProp.getText1().ToString(), tProp.getText2().ToString(), tProp.getText3().ToString());
            UI_LeftInfoStr.text = BRIRINIA.DataUtil.ConvertBreakLine(ref desWord);
            // A sell value of -1 marks a prop that cannot be sold, so the button stays hidden.
            if (tProp.getSell() != -1)
            {
                SellBtn.gameObject.SetActive(true);
                SellMoneyNum.text = CodeHelper.SetTextNumberPub(tProp.getPrice()).ToString();

                BRIRINIA.DataResource tRes = BRIRINIA.DataResource.getData(tProp.getSell()); ;
                AtlasHelper.SetTextureByPath(SellMoneyType, "CommonAtlas", tRes.getIcon());
            }
            if (tProp.getUse() == 1)
            {
                UseBtn.gameObject.SetActive(true);
                // Type 11 props stay hidden unless the produce manager says the prop fits the job.
                if(tProp.getType() == 11 && !UIProduceManager.Instance().IsFitPropJob(tProp.getId()))
                {
                    UseBtn.gameObject.SetActive(false);
                }
            }
            else if (tProp.getUse() == 2)
            {
                SynBtn.gameObject.SetActive(true);
            }
            //装备件增加随机属性组
            if (info.type == 9)
            {
                PropHaveParent.gameObject.SetActive(true);
                UI_ItemHaveNumBarBG.gameObject.SetActive(true);
                UI_LeftItemIsMyIcon.gameObject.SetActive(true);
            }
            else
            {
                PropHaveParent.gameObject.SetActive(false);
                UI_ItemHaveNumBarBG.gameObject.SetActive(false);
            }
            // With a num3 target the owned count reads as have/need, e.g. "3/10"; otherwise only
            // the count is shown.
            if (tProp.getNum3() > 0)
            {
                UI_LeftHaveNum.text = string.Format("<color=#ff814a>{0}/{1}</color>", info.num.ToString(), tProp.getNum3().ToString());
            }
            else
            {
                UI_LeftHaveNum.text = string.Format("<color=#ff814a>{0}</color>", info.num.ToString());
            }

            SynBtn.onClick.AddListener(OpenItemSysPanel);
           

            // A fresh floatInfo replaces any earlier one before a new prop sale can be sent.
            floatInfo = new FloatItemInfo();
           
            // A single item, or a prop with batch value -1, is used directly through ItemUesStar;
            // otherwise the dialog opens.
            if(info.num == 1 || tProp.getBatch() == -1)
            {
                UseBtn.onClick.AddListener(ItemUesStar);
            }
            else
            {
                UseBtn.onClick.AddListener(OpenItemUesPanel);
            }
            
            // A single item is sold at once; with more than one, the dialog opens.
            if (info.num == 1)
            {
                SellBtn.onClick.AddListener(ItemSellStar);
            }
            else
            {
                SellBtn.onClick.AddListener(OpenItemSellPanel);
            }
            AtlasHelper.SetTexture(UI_LeftItemIcon, tProp.getIcon());
        }
        else if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type2)
        {
            EquipItemInfoStr.gameObject.SetActive(true);
            //===========装备信息
            BRIRINIA.DataEquipment tEqu = BRIRINIA.DataEquipment.getData(info.id);
            nameStr = CodeHelper.GetWord(tEqu.getName());

            AtlasHelper.SetTexture(UI_LeftItemIcon, tEqu.getIcon());

            // Shows the required hero level; a getLimit2 value other than -1 shows a class icon
            // built from that value instead of the text.
            UI_NeedHeroLevelStr.text = CodeHelper.GetWord(95030) + tEqu.getLimit1();
            if (tEqu.getLimit2() != -1)
            {
                UI_HeroIconStr.gameObject.SetActive(false);
                UI_HeroIcon.gameObject.SetActive(true);
                AtlasHelper.SetTextureByPath(UI_HeroIcon, "CommonAtlas", "type_icon_" + tEqu.getLimit2());
            }
            else
            {
                UI_HeroIconStr.gameObject.SetActive(true);
                UI_HeroIcon.gameObject.SetActive(false);
            }
            if (info.Lv >= 0)
            {
                UI_LeftItemNum.text = "+" + info.Lv;
            }
            else
            {
                UI_LeftItemNum.text = string.Empty;
            }

            // Main stat value is basic plus growth times level, e.g. basic 50, growth 5 and level
            // 3 give +65.
            int AbNum = tEqu.getBasic() + tEqu.getGrow() * info.Lv;
            BRIRINIA.DataAttribute att = BRIRINIA.DataAttribute.getData(tEqu.getAttribute());
            AtlasHelper.SetTexture(AbilityItem.transform.Find("UI_Icon").GetComponent<Image>(), att.getIcon());
            AbilityItem.transform.Find("UI_Num").GetComponent<TMPro.TextMeshProUGUI>().text = "+" + AbNum.ToString();
            EventTriggerListener.Get(EquipBlueCubeBtn).onClick = delegate (GameObject a)
            {
                XSingleton<UI_BubbleModel>.Singleton.CreateOneEquipBox(info.id, info.Lv, EquipBlueCubeBtn.transform);
            };
            List<int> tAbList = tEqu.getAbility();
            for (int i = 0; i < tAbList.Count; i++)
            {
                // An ability entry of -1 hides its slot; any other value shows the ability's
                // attribute icon and amount.
                if (tAbList[i] != -1)
                {
                    AbilityItemList[i].SetActive(true);
                    int abType = BRIRINIA.DataAbility.getData(tAbList[i]).getType();
                    string abname = BRIRINIA.DataAttribute.getData(abType).getName();
                    string abIconName = BRIRINIA.DataAttribute.getData(abType).getIcon();
                    int abAdd = BRIRINIA.DataAbility.getData(tAbList[i]).getNum();
                    Image iconImage = AbilityItemList[i].transform.Find("UI_Icon").GetComponent<Image>();
                    AtlasHelper.SetTexture(iconImage, abIconName);
                    AbilityItemList[i].transform.Find("UI_Num").GetComponent<TMPro.TextMeshProUGUI>().text = "+" + abAdd.ToString();
                }
                else
                {
                    AbilityItemList[i].SetActive(false);
                }
            }
            //================价格类型

            if (tEqu.getSell() != -1)
            {
                SellBtn.gameObject.SetActive(true);
                BRIRINIA.DataEquipgrow tData = BRIRINIA.DataEquipgrow.getData(info.Lv);
                int cost = 0;
                if(tData!=null)
                {
                    cost = tData.getSell(); 
                }
                // Sale value is price plus level times the growth sell value, or just the price
                // when no growth row exists for that level.
                SellMoneyNum.text = CodeHelper.SetTextNumberPub(tEqu.getPrice() + info.Lv * cost).ToString();
                BRIRINIA.DataResource tRes = BRIRINIA.DataResource.getData(tEqu.getSell());
                AtlasHelper.SetTextureByPath(SellMoneyType, "CommonAtlas", tRes.getIcon());
            }


           
            // Equipment entries always have count 1, so the sell button always gets ItemSellEquip
            // on this tab.
            if (info.num == 1)
            {
                SellBtn.onClick.AddListener(ItemSellEquip);
            }
        }
        else if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type3)
        {
            PartItemInfoStr.gameObject.SetActive(true);
            BRIRINIA.DataParts tData = BRIRINIA.DataParts.getData(info.id);
            nameStr = CodeHelper.GetWord(tData.getName());
            float ablityNum = BRIRINIA.DataAbility.getData(tData.getAbility()).getNum();
            AtlasHelper.SetTexture(UI_LeftItemIcon, tData.getIcon());
            // The color word is read at an id 24 above the color value, so color 2 reads word 26.
            UI_LeftPartColorStr.text = CodeHelper.GetWord(50564) + CodeHelper.GetWord(24 + tData.getColor());
            UI_LeftPartNaijiu.text = CodeHelper.GetWord(100241) + tData.getEndurance();

            BRIRINIA.DataAttribute att = BRIRINIA.DataAttribute.getData(BRIRINIA.DataAbility.getData(tData.getAbility()).getType());
            Image iconImage = PartAbilityItem.transform.Find("UI_Icon").GetComponent<Image>();
            AtlasHelper.SetTexture(iconImage, att.getIcon());
            PartAbilityItem.transform.Find("UI_Num").GetComponent<TMPro.TextMeshProUGUI>().text = ablityNum.ToString();

            BRIRINIA.DataParts dataParts = BRIRINIA.DataParts.getData(info.id);
            // The endurance shown in the bubble is read from the part config.
            EventTriggerListener.Get(BlueCubeBtn).onClick = delegate (GameObject a)
            {
                XSingleton<UI_BubbleModel>.Singleton.CreateOnePartBox(info.id, dataParts.getEndurance(), BlueCubeBtn.transform);
            };

            if (tData.getSell() != -1)
            {
                SellBtn.gameObject.SetActive(true);
                SellMoneyNum.text = CodeHelper.SetTextNumberPub(tData.getPrice()).ToString();
                BRIRINIA.DataResource res = BRIRINIA.DataResource.getData(tData.getSell());
                AtlasHelper.SetTextureByPath(SellMoneyType, "CommonAtlas", res.getIcon());
            }
            if (info.num == 1)
            {
                SellBtn.onClick.AddListener(ItemSellPartStar);
            }
            else
            {
                SellBtn.onClick.AddListener(OpenItemSellPanel);
            }
        }

        UI_LeftItemName.text = nameStr;
        // Links the item record to its cell before the highlight is moved.
        info.obj = rootPanel;

        //初始化选中状态
        _RestAllItemTargetColor();
        rootPanel.transform.Find("ParentUI_ItemInfo/UI_ItemColor").gameObject.SetActive(true);
        // Stored last so later rebuilds can find and restore this selection by id.
        mShowItemInfo = info;
    }
    /// <summary>
    /// Hides the selection frame on every cell in useObjlist.
    /// </summary>
    void _RestAllItemTargetColor()
    {
        for (int i = 0; i < useObjlist.Count; i++)
        {
            useObjlist[i].transform.Find("ParentUI_ItemInfo/UI_ItemColor").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Destroys the window by name and shows the city and map again, the reverse of PostEnter.
    /// </summary>
    void CloseUI(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("bag/UI_Bag");
        CodeHelper.OpenOrCloseCity(true);
        CodeHelper.OpenOrCloseMap(true);
    }

    public override void Disable()
    {
        base.Disable();
    }

    /// <summary>
    /// Drops the selection and removes every subscription made in InitEvt before the base teardown.
    /// </summary>
    public override void OnDestroy()
    {
        mShowItemInfo = null;
        RemoveEvt();
        base.OnDestroy();
    }

    /// <summary>
    /// Comparer for equipment: higher level first, e.g. level 3 before level 1; equal levels fall
    /// back to ascending sortID.
    /// </summary>
    int SortEquipList(itemInfo a, itemInfo b)
    {
        if (a.Lv.CompareTo(b.Lv) != 0)
        {
            return -a.Lv.CompareTo(b.Lv);
        }
        return a.sortID.CompareTo(b.sortID);
    }
    /// <summary>
    /// Ascending sortID comparer used for prop and part lists.
    /// </summary>
    int SortList(itemInfo a, itemInfo b)
    {
        if (a.sortID > b.sortID)
        {
            return 1;
        }
        else if (a.sortID < b.sortID)
        {
            return -1;
        }
        else
        {
            return 0;
        }
    }

    void Start()
    {

    }

    //可复用列表
	const int mItemCountPerRow = 5;//每行放置几个物体
	/// <summary>
	/// Flat cell count allowed by _AddItemList; cells at or past it are hidden.
	/// </summary>
	int mItemTotalCount = 100;//计算出刷新几行，算出来数量等于初始化设置的数量
    /// <summary>
    /// Set once the list view has been initialised, so later fills only change the row count.
    /// </summary>
    public bool isFirstOpen = true;
	/// <summary>
	/// Recycling list view whose rows each hold five item cells.
	/// </summary>
	[Header("滚动列表")]
	public LoopListView2 mLoopListView;
	/// <summary>
	/// Row callback for the list view: gets a pooled row, runs its Init once, and binds its five
	/// cells by flat index rowIndex times 5 plus column, e.g. row 2, column 3 gives index 13.
	/// </summary>
	LoopListViewItem2 OnGetItemByIndex(LoopListView2 listView, int rowIndex)
	{
		//获取从下往上第几行;//rowIndex是第几行
		if (rowIndex < 0)
		{
			return null;
		}
        //通过rowIndex 和行数判断是否已经创建
        //itemIndex是代表nitem的索引值
        LoopListViewItem2 item = listView.NewListViewItem("UI_RightItemParent");
        // Each pooled row keeps its Init flag, so reused rows skip Init.
        ListItem15 itemScript = item.GetComponent<ListItem15>();
        //是否已经创建
        if (item.IsInitHandlerCalled == false)
        {
            item.IsInitHandlerCalled = true;
            //获取itemScript
            itemScript.Init();
        }
        //从下往上通过层数知道几个栏应该打开
        for (int i = 0; i < mItemCountPerRow; ++i)
        {
            int itemIndex = rowIndex * mItemCountPerRow + i;

            if (itemIndex >= mItemTotalCount)
            {
                itemScript.mItemList[i].gameObject.SetActive(false);
            }
            else
            {
                itemScript.mItemList[i].gameObject.SetActive(true);

                GameObject obj = itemScript.mItemList[i].gameObject;
                // Badge and selection frame are reset before binding, because pooled cells may
                // still show the state of earlier items.
                obj.transform.Find("ParentUI_ItemInfo/UI_ItemTimeOrAddNun").gameObject.SetActive(false);
                obj.transform.Find("ParentUI_ItemInfo/UI_ItemColor").gameObject.SetActive(false);
                _AddItemPfb(obj, itemIndex);
                
                // Checked after each cell, so the first cell bound after a refresh triggers the
                // first-selection logic, which then clears the flag.
                if (isNeedShowFirstInfo)
                {
                    _ShowFirstInfo();
                }
            }
        }

        return item;
    }

    /// <summary>
    /// Begin and end of a drag are passed to the scroll view so it can start and stop scrolling;
    /// OnDrag itself does nothing because cells send their moves through OnButtonDrag.
    /// </summary>
    public void OnBeginDrag(PointerEventData data)
    {
        Right_ItemList.OnBeginDrag(data);
    }
    public void OnDrag(PointerEventData data)
    {
        
    }
    public void OnEndDrag(PointerEventData data)
    {
        Right_ItemList.OnEndDrag(data);
    }

    /// <summary>
    /// Only acts while the window is active; event data 0 to 5 selects tab 1 to 6, other values do
    /// nothing, and unlike a tab click it keeps the selection and the red points.
    /// </summary>
    void OpenWindowGoToTab(EventData ev)
    {
        if (Active)
        {
            // The event data must be a boxed int, or the unboxing cast throws.
            int type = (int)ev.data;
            if (type == 0)
            {
                if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type1)
                {
                    return;
                }
                _ShowItemType(Enum_ShowItemPanelType.type1);
            }
            else if (type == 1)
            {
                if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type2)
                {
                    return;
                }
                _ShowItemType(Enum_ShowItemPanelType.type2);
            }
            else if (type == 2)
            {
                if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type3)
                {
                    return;
                }
                _ShowItemType(Enum_ShowItemPanelType.type3);
            }
            else if (type == 3)
            {
                if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type4)
                {
                    return;
                }
                _ShowItemType(Enum_ShowItemPanelType.type4);
            }
            else if (type == 4)
            {
                if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type5)
                {
                    return;
                }
                _ShowItemType(Enum_ShowItemPanelType.type5);
            }
            else if (type == 5)
            {
                if (NowShowBagPanelEnum == Enum_ShowItemPanelType.type6)
                {
                    return;
                }
                _ShowItemType(Enum_ShowItemPanelType.type6);
            }
        }
    }
}
