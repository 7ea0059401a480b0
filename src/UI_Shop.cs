/*
 * Shop dialog that groups every shop table row by its shop id once, then shows one of four tabs,
 * each tied to a fixed shop id and currency icon, with one item control per row. Init finds the
 * tab widgets, builds the map and opens the second tab (shop 10); Enter wires the buttons, and
 * CloseWindow unwires them and destroys the window. Event manager subscriptions live from Init to
 * OnDestroy: they refresh the balance, close the window, or switch tab by index. The reset button
 * checks purchases and diamonds before asking for confirmation, then sends a refresh request for
 * the current ShopID.
 */
using DG.Tweening;
using SyvaTro;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System;
using System.Collections.Generic;
using network.socket;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using TMPro;
using XLua;

[Hotfix]
public class UI_Shop : BaseDialog
{
    /// <summary>
    /// Starts at nil; the tab handlers compare against it so that re-selecting the shown tab does
    /// not destroy and rebuild its items.
    /// </summary>
    Enum_ShowTabPanelType NowShowPanelEnum = Enum_ShowTabPanelType.nil;
    /// <summary>
    /// Controls currently on screen; ClearShopItem destroys their objects and empties this list
    /// before each rebuild.
    /// </summary>
    List<UI_ShopItemCtrl> mShopItemList = new List<UI_ShopItemCtrl>();

    public GameObject mShopItemObj;
    public GameObject ItemParent;

    public Button CloseBtn;
    public Button ResetTimeBtn;

    public Image MoneyType;
    public TextMeshProUGUI HaveNum;
    public TextMeshProUGUI ResetMoneyNum;
    public Text NextResetTime;

    private GameObject TabBtn1;
    private GameObject TabBtn2;
    private GameObject TabBtn3;
    private GameObject TabBtn4;
    private TextMeshProUGUI UI_LeftBtnLabel1;
    private TextMeshProUGUI UI_LeftBtnLabel2;
    private TextMeshProUGUI UI_LeftBtnLabel3;
    private TextMeshProUGUI UI_LeftBtnLabel4;
    private Image UI_LeftBtnImg1;
    private Image UI_LeftBtnImg2;
    private Image UI_LeftBtnImg3;
    private Image UI_LeftBtnImg4;
    /// <summary>
    /// Index 0 to 3 matches TabBtn1 to TabBtn4, and _ShowTabType indexes these lists by position,
    /// so the Add order in Init matters.
    /// </summary>
    List<TextMeshProUGUI> UI_LeftBtnLabelList = new List<TextMeshProUGUI>();
    List<Image> UI_LeftBtnImgList = new List<Image>();

    /// <summary>
    /// Current shop id, written by _ShowTabType and read by ResetShopHaveMoney, ClickResetTime and
    /// SendResetTime; the initial 10 equals the id of the default second tab.
    /// </summary>
    int ShopID = 10;

    /// <summary>
    /// Key is DataShop.getShop(); each list keeps the rows in the order getAllData returned them.
    /// </summary>
    Dictionary<int, List<DataShop>> mDataShopListMap = new Dictionary<int, List<DataShop>>();


    /// <summary>
    /// type1 to type4 correspond to list index 0 to 3 and to OpenWindowGotoTab index 0 to 3.
    /// </summary>
    enum Enum_ShowTabPanelType
    {
        nil = 0,
        type1,
        type2,
        type3,
        type4,
    }

    public override void Init()
    {
        base.Init();

        InitEvt();

        var trans = root.Find("bg/Left_TabBtnList");
        TabBtn1 = InterfaceHelper.FindChid(trans, "TabBtn1");
        TabBtn2 = InterfaceHelper.FindChid(trans, "TabBtn2");
        TabBtn3 = InterfaceHelper.FindChid(trans, "TabBtn3");
        TabBtn4 = InterfaceHelper.FindChid(trans, "TabBtn4");

        // Cleared so that a repeated Init does not append a second set and grow the lists past
        // four entries.
        UI_LeftBtnLabelList.Clear();
        UI_LeftBtnLabel1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans, "TabBtn1/UI_LeftBtnLabel1");
        UI_LeftBtnLabel2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans, "TabBtn2/UI_LeftBtnLabel2");
        UI_LeftBtnLabel3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans, "TabBtn3/UI_LeftBtnLabel3");
        UI_LeftBtnLabel4 = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans, "TabBtn4/UI_LeftBtnLabel4");
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel1);
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel2);
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel3);
        UI_LeftBtnLabelList.Add(UI_LeftBtnLabel4);

        UI_LeftBtnImgList.Clear();
        UI_LeftBtnImg1 = InterfaceHelper.GetComponent<Image>(trans, "TabBtn1/UI_LeftBtnImg1");
        UI_LeftBtnImg2 = InterfaceHelper.GetComponent<Image>(trans, "TabBtn2/UI_LeftBtnImg2");
        UI_LeftBtnImg3 = InterfaceHelper.GetComponent<Image>(trans, "TabBtn3/UI_LeftBtnImg3");
        UI_LeftBtnImg4 = InterfaceHelper.GetComponent<Image>(trans, "TabBtn4/UI_LeftBtnImg4");
        UI_LeftBtnImgList.Add(UI_LeftBtnImg1);
        UI_LeftBtnImgList.Add(UI_LeftBtnImg2);
        UI_LeftBtnImgList.Add(UI_LeftBtnImg3);
        UI_LeftBtnImgList.Add(UI_LeftBtnImg4);

        // Must run before _ShowTabType, because InitShopItemList and ResetShopHaveMoney read the
        // map it fills.
        InitShopData();

        _ShowTabType(Enum_ShowTabPanelType.type2);
    }

    public override void Enter()
    {
        base.Enter();

        CodeHelper.OpenOrCloseCity(true);
        CodeHelper.OpenOrCloseMap(true);
        // These listeners are taken off again only through RemoveListener, which CloseWindow
        // calls.
        AddListener();

        // Reset price comes from DataValue row 96, the same value ClickResetTime compares with
        // diamonds and prints in the confirmation text.
        ResetMoneyNum.text = DataValue.getData(96).getNum().ToString();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();

        // Unsubscribes the same handler delegates that InitEvt registered, so the event manager
        // stops calling into this destroyed dialog.
        RemoveEvt();
    }
    void InitEvt()
    {
        XSingleton<EventManager>.Singleton.Subscrib("ResetShopHaveMoney", ResetShopHaveMoney);
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", close);
        XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGoToTab);
    }
    void RemoveEvt()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("ResetShopHaveMoney", ResetShopHaveMoney);
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
        XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
    }

    void AddListener()
    {
        CloseBtn.onClick.AddListener(CloseWindow);
        ResetTimeBtn.onClick.AddListener(ClickResetTime);
        TabBtn1.AddClickEvent(_EvtClickTab1);
        TabBtn2.AddClickEvent(_EvtClickTab2);
        TabBtn3.AddClickEvent(_EvtClickTab3);
        TabBtn4.AddClickEvent(_EvtClickTab4);
    }
    void RemoveListener()
    {
        // RemoveAllListeners drops every listener on these buttons, not only the ones AddListener
        // attached.
        CloseBtn.onClick.RemoveAllListeners();
        ResetTimeBtn.onClick.RemoveAllListeners();

        TabBtn1.removeClickEvent(_EvtClickTab1);
        TabBtn2.removeClickEvent(_EvtClickTab2);
        TabBtn3.removeClickEvent(_EvtClickTab3);
        TabBtn4.removeClickEvent(_EvtClickTab4);
    }

    void close(EventData ev)
    {
        CloseWindow();
    }

    public void CloseWindow()
    {
        RemoveListener();
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(name);
    }

    void Update()
    {
        // Recomputed every frame: CodeHelper.Nextzero of the server time minus the server time,
        // formatted by ConvertTimeToHours and appended to word 110803.
        NextResetTime.text = CodeHelper.GetWord(110803) + CodeHelper.ConvertTimeToHours(CodeHelper.Nextzero(XSingleton<LoginManager>.Singleton.serverTime) - XSingleton<LoginManager>.Singleton.serverTime);
    }

    #region 左侧按钮
    void _EvtClickTab1(BaseEventData evt)
    {
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type1)
            return;

        _ShowTabType(Enum_ShowTabPanelType.type1);
    }
    void _EvtClickTab2(BaseEventData evt)
    {
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type2)
            return;

        _ShowTabType(Enum_ShowTabPanelType.type2);
    }
    void _EvtClickTab3(BaseEventData evt)
    {
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type3)
            return;

        _ShowTabType(Enum_ShowTabPanelType.type3);
    }
    void _EvtClickTab4(BaseEventData evt)
    {
        if (NowShowPanelEnum == Enum_ShowTabPanelType.type4)
            return;

        _ShowTabType(Enum_ShowTabPanelType.type4);
    }

    /// <summary>
    /// Resets all four labels to tableLabel1 and hides all highlight images, then highlights the
    /// chosen tab, sets ShopID and currency icon, rebuilds items and refreshes the balance. For
    /// example, type3 gives index 2, ShopID 16 and the icon of resource 107; nil highlights nothing
    /// and keeps ShopID, but still refreshes the balance.
    /// </summary>
    void _ShowTabType(Enum_ShowTabPanelType _enum)
    {
        NowShowPanelEnum = _enum;

        for (int i = 0; i < UI_LeftBtnLabelList.Count; i++)
        {
            CodeHelper.SetTextColor(UI_LeftBtnLabelList[i], Enum_LabelType.tableLabel1);
        }

        for (int i = 0; i < UI_LeftBtnImgList.Count; i++)
        {
            UI_LeftBtnImgList[i].gameObject.SetActive(false);
        }

        if (_enum == Enum_ShowTabPanelType.type1)
        {
            CodeHelper.SetTextColor(UI_LeftBtnLabelList[0], Enum_LabelType.tableLabel);
            UI_LeftBtnImgList[0].gameObject.SetActive(true);

            ShopID = 3;
            DataResource temp1 = DataResource.getData(205);
            MoneyType.SetTexture(temp1.getIcon());
            InitShopItemList(ShopID);
        }
        else if (_enum == Enum_ShowTabPanelType.type2)
        {
            CodeHelper.SetTextColor(UI_LeftBtnLabelList[1], Enum_LabelType.tableLabel);
            UI_LeftBtnImgList[1].gameObject.SetActive(true);

            ShopID = 10;
            DataResource temp1 = DataResource.getData(204);
            MoneyType.SetTexture(temp1.getIcon());
            InitShopItemList(ShopID);
        }
        else if (_enum == Enum_ShowTabPanelType.type3)
        {
            CodeHelper.SetTextColor(UI_LeftBtnLabelList[2], Enum_LabelType.tableLabel);
            UI_LeftBtnImgList[2].gameObject.SetActive(true);

            ShopID = 16;
            DataResource temp1 = DataResource.getData(107);
            MoneyType.SetTexture(temp1.getIcon());
            InitShopItemList(ShopID);
        }
        else if (_enum == Enum_ShowTabPanelType.type4)
        {
            CodeHelper.SetTextColor(UI_LeftBtnLabelList[3], Enum_LabelType.tableLabel);
            UI_LeftBtnImgList[3].gameObject.SetActive(true);

            ShopID = 17;
            DataResource temp1 = DataResource.getData(106);
            MoneyType.SetTexture(temp1.getIcon());
            InitShopItemList(ShopID);
        }

        // Runs after ShopID changed so the balance shown matches the newly selected shop.
        ResetShopHaveMoney(null);
    }
    #endregion

    /// <summary>
    /// Rows with the same shop id go into one list; a new list is created the first time an id
    /// appears.
    /// </summary>
    void InitShopData()
    {
        //按Type分配商品
        mDataShopListMap.Clear();
        List<DataShop> mData = DataShop.getAllData();
        for (int i = 0; i < mData.Count; i++)
        {
            if (!mDataShopListMap.ContainsKey(mData[i].getShop()))
            {
                List<DataShop> mDataShopList = new List<DataShop>();
                mDataShopListMap.Add(mData[i].getShop(), mDataShopList);
            }
            mDataShopListMap[mData[i].getShop()].Add(mData[i]);
        }
    }

    void InitShopItemList(int ShopType)
    {
        //显示对应商品
        List<DataShop> mCurDataShopList = new List<DataShop>();
        // When the shop id has no rows this returns before ClearShopItem, so the previous shop's
        // items stay on screen.
        if (mDataShopListMap.ContainsKey(ShopType))
        {
            mCurDataShopList = mDataShopListMap[ShopType];
        }
        else
        {
            return;
        }

        ClearShopItem();
        for (int i = 0; i < mCurDataShopList.Count; i++)
        {
            // The clone takes the template's active state, so it is activated explicitly.
            GameObject go = UnityEngine.Object.Instantiate(mShopItemObj);
            go.gameObject.SetActive(true);
            // Assigning transform.parent keeps the world position, so local position and scale are
            // reset after reparenting.
            go.transform.parent = ItemParent.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;

            UI_ShopItemCtrl item = go.GetComponent<UI_ShopItemCtrl>();
            item.InitItemInfo(mCurDataShopList[i].getId());
            mShopItemList.Add(item);
        }
    }

    void ClearShopItem()
    {
        for (int i = 0; i < mShopItemList.Count; i++)
        {
            UnityEngine.Object.Destroy(mShopItemList[i].gameObject);
        }
        mShopItemList.Clear();
    }

    void ResetShopHaveMoney(EventData ev)
    {
        // The whole shop's currency is taken from its first row's money id. Ids 101 to 199 are
        // read as resources and 201 to 299 as attributes; for example, 150 uses
        // GetResNumByID(150). Ids 100, 200, 300 or outside both ranges leave HaveNum unchanged,
        // and a missing or empty shop shows "0".
        if (mDataShopListMap.ContainsKey(ShopID) && mDataShopListMap[ShopID].Count > 0)
        {
            if (mDataShopListMap[ShopID][0].getMoney() > 100 && //资源类型
                mDataShopListMap[ShopID][0].getMoney() < 200)
            {
                HaveNum.text = CodeHelper.SetTextNumberPub(CodeHelper.GetResNumByID(mDataShopListMap[ShopID][0].getMoney())).ToString();
            }
            if (mDataShopListMap[ShopID][0].getMoney() > 200 && //属性类型
                mDataShopListMap[ShopID][0].getMoney() < 300)
            {
                HaveNum.text = CodeHelper.SetTextNumberPub(CodeHelper.GetAttrsNumByType(mDataShopListMap[ShopID][0].getMoney())).ToString();
            }
        }
        else
        {
            HaveNum.text = "0";
        }
    }

    void ClickResetTime()
    {
        // First gate: no purchases recorded at all gives tip 110801.
        if (XSingleton<ShopManager>.Singleton.ShopBuyItemNumForIDMap.Count == 0)
        {
            CodeHelper.SimpleTips(110801);
            return;
        }

        bool hasReset = false;
        // Keys are shop row ids; the reset is allowed only if at least one bought row belongs to
        // the current ShopID. The loop does not stop at the first match.
        foreach (var item in XSingleton<ShopManager>.Singleton.ShopBuyItemNumForIDMap)
        {
            if (DataShop.getData(item.Key).getShop() == ShopID)
            {
                hasReset = true;
            }
        }
        if (!hasReset)
        {
            CodeHelper.SimpleTips(110801);
            return;
        }

        // Diamonds below the row 96 price give tip 18; otherwise a confirmation (title 110808,
        // body 110807 with the price) calls SendResetTime on confirm.
        if (CodeHelper.GetDiamond() < BRIRINIA.DataValue.getData(96).getNum())
        {
            CodeHelper.SimpleTips(18);
            return;
        }

        CodeHelper.Common2Tip(CodeHelper.GetWord(110808), string.Format(CodeHelper.GetWord(110807), BRIRINIA.DataValue.getData(96).getNum()), null, SendResetTime);
    }

    void SendResetTime()
    {
        // The request carries only the current ShopID; no local state is changed here.
        CRefreshShop pack = new CRefreshShop();
        pack.Shopid = ShopID;
        NetWorkEventMgr.GetInstance().SendMessage(pack, true, true, CType.CRefreshShop);
    }

    void OpenWindowGoToTab(EventData ev)
    {
        if (Active)
        {
            // ev.data must hold a boxed int, otherwise the unboxing cast throws. Index 0 to 3
            // selects type1 to type4, any other value does nothing, and the event is ignored while
            // the dialog is inactive.
            int tabindex = (int)ev.data;
            if (tabindex == 0)
            {
                if (NowShowPanelEnum == Enum_ShowTabPanelType.type1)
                    return;

                _ShowTabType(Enum_ShowTabPanelType.type1);
            }
            else if (tabindex == 1)
            {
                if (NowShowPanelEnum == Enum_ShowTabPanelType.type2)
                    return;

                _ShowTabType(Enum_ShowTabPanelType.type2);
            }
            else if (tabindex == 2)
            {
                if (NowShowPanelEnum == Enum_ShowTabPanelType.type3)
                    return;

                _ShowTabType(Enum_ShowTabPanelType.type3);
            }
            else if (tabindex == 3)
            {
                if (NowShowPanelEnum == Enum_ShowTabPanelType.type4)
                    return;

                _ShowTabType(Enum_ShowTabPanelType.type4);
            }
        }
    }
}
