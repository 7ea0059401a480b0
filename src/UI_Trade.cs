/*
 * Drives a four-tab trading window: buy, order, sell and issue. Each tab switch recolours the tab
 * strip, then shows either a row of category tabs with item-type cards or a list of the player's
 * own listings. Clicking a type card either opens the issue-order dialog or sends a CGetList
 * request. The SGetList reply, registered in Enter, rebuilds the item list through InitList.
 * tabId, titleTabId, propId and boxId are shared state that later clicks, server replies, dialog
 * callbacks and the back button all read. Init must run before Enter.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;
using SyvaTro;
using network.socket;
using System;
using Org.Star.Io.Protobuf;

public class UI_Trade : BaseActivity
{

    GameObject backBtn;

    GameObject tab1;
    GameObject tab2;
    GameObject tab3;
    GameObject tab4;

    GameObject tabImg1;
    GameObject tabImg2;
    GameObject tabImg3;
    GameObject tabImg4;

    TextMeshProUGUI tabTxt1;
    TextMeshProUGUI tabTxt2;
    TextMeshProUGUI tabTxt3;
    TextMeshProUGUI tabTxt4;

    GameObject desTxt;

    GameObject noTrade;

    GameObject typeList;
    GameObject itemList;

    /// <summary>
    /// Template objects for category tabs, type cards and item cards; clones are placed under each
    /// template's parent, and the templates themselves never enter the clone lists.
    /// </summary>
    [SerializeField]
    GameObject titleTab;
    [SerializeField]
    GameObject typeCard;
    [SerializeField]
    GameObject itemCard;

    /// <summary>
    /// Category-tab and type-card clones persist for the window's lifetime and are only hidden and
    /// re-shown, while item-card clones are destroyed and rebuilt on every list refresh.
    /// </summary>
    List<GameObject> titleTabClones = new List<GameObject>();
    List<GameObject> typeCardClones = new List<GameObject>();
    List<GameObject> itemCardClones = new List<GameObject>();

    int tabId = -1;//0 购买 1 求购 2 出售  3发布
    /// <summary>
    /// One-based category currently shown, or -1 when no category is shown; InitPropCard sets it,
    /// and it is compared against new selections so cards are not rebuilt needlessly.
    /// </summary>
    int titleTabId = -1;

    /// <summary>
    /// Item id of the last type card clicked; later list requests and the robot-card check in
    /// InitList reuse it.
    /// </summary>
    int propId = -1;//收购or出售或求购的id
    /// <summary>
    /// Box id passed in through InitIssueOrderList and forwarded to the issue-order dialog when a
    /// type card is clicked on tab 3.
    /// </summary>
    int boxId = -1;
    static UI_Trade _instance = null;
    /// <summary>
    /// Returns the live window, set in Init and cleared in ClearThings, so it is null before Init
    /// and after the window is destroyed.
    /// </summary>
    public static UI_Trade Instance()
    {
        return _instance;
    }

    public override void Init()
    {
        base.Init();
        _instance = this;

        backBtn = root.Find("content/back").gameObject;

        tab1 = root.Find("content/tabList/tab1").gameObject;
        tab2 = root.Find("content/tabList/tab2").gameObject;
        tab3 = root.Find("content/tabList/tab3").gameObject;
        tab4 = root.Find("content/tabList/tab4").gameObject;

        tabImg1 = tab1.transform.Find("Image").gameObject;
        tabImg2 = tab2.transform.Find("Image").gameObject;
        tabImg3 = tab3.transform.Find("Image").gameObject;
        tabImg4 = tab4.transform.Find("Image").gameObject;

        tabTxt1 = tab1.transform.FindComponent<TextMeshProUGUI>("Text");
        tabTxt2 = tab2.transform.FindComponent<TextMeshProUGUI>("Text");
        tabTxt3 = tab3.transform.FindComponent<TextMeshProUGUI>("Text");
        tabTxt4 = tab4.transform.FindComponent<TextMeshProUGUI>("Text");

        desTxt = root.Find("content/desTxt").gameObject;

        noTrade = root.Find("content/noTrade").gameObject;

        typeList = root.Find("content/typeList").gameObject;
        itemList = root.Find("content/itemList").gameObject;

        tab1.AddClickEvent(tabHandler);
        tab2.AddClickEvent(tabHandler);
        tab3.AddClickEvent(tabHandler);
        tab4.AddClickEvent(tabHandler);

        backBtn.AddClickEvent(CloseWindow);

        // Other code can open this window on a given tab or item through this event; it is
        // unsubscribed in ClearThings.
        EventManager.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGotoTab);
    }

    /// <summary>
    /// With a single int payload, only the tab is switched. Otherwise it goes to the buy tab,
    /// highlights category datas[0] (one-based) and requests the buy list for item datas[1]. For
    /// example, datas {3, 501} highlights clone index 2 and sends Id 501 with Kind 2. The
    /// highlighting indexes titleTabClones directly, so that category's tab must already exist.
    /// </summary>
    private void OpenWindowGotoTab(EventData ev)
    {
        if (ev.data != null)
        {
            SetTab((int)ev.data);
        }
        else
        {
            // SetTab returns early when the buy tab is already active, so the category tabs and
            // cards from that earlier visit stay in place.
            SetTab(0);
            int d = (int)ev.datas[0];
            int id = (int)ev.datas[1];
            for (int i = 0; i < titleTabClones.Count; i++)
            {
                titleTabClones[i].transform.Find("selectBg").gameObject.SetActive(false);
            }
            titleTabClones[d - 1].transform.Find("selectBg").gameObject.SetActive(true);
            // Type cards are rebuilt only when the category changes.
            if (titleTabId != d)
            {
                InitPropCard(d);
            }
            propId = id;
            CGetList good = new CGetList();
            good.Id = id;
            good.Kind = 2;
            NetWorkEventMgr.GetInstance().SendMessage(good, true, false, CType.SGetList);
        }

    }

    public override void Enter()
    {
        base.Enter();
        CodeHelper.OpenOrCloseMap(false);
        CodeHelper.OpenOrCloseCity(false);
        // The reply handler is registered here and not in Init, so replies reach InitList only
        // while the window has been entered.
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetList, this.ReceiveSGetList);
        // On a fresh window tabId is -1, so this always builds the buy tab. On re-entry without
        // ClearThings having run, an already active buy tab is left as it was.
        SetTab(0);
    }
    private void ReceiveSGetList(ProtoBean data)
    {
        // The reply's Id field carries the repeated trade entries, not a single id.
        SGetList result = SGetList.Parser.ParseFrom(data.getProto());
        InitList(result.Id);
    }
    /// <summary>
    /// Maps the clicked tab object's name to a tab index; clicks on any other object are ignored.
    /// </summary>
    void tabHandler(BaseEventData evt)
    {
        PointerEventData ped = (PointerEventData)evt;
        if (ped.pointerPress.name == "tab1")
        {
            SetTab(0);
        }
        else if (ped.pointerPress.name == "tab2")
        {
            SetTab(1);
        }
        else if (ped.pointerPress.name == "tab3")
        {
            SetTab(2);
        }
        else if (ped.pointerPress.name == "tab4")
        {
            SetTab(3);
        }
    }
    /// <summary>
    /// Re-selecting the active tab does nothing, so views already built, such as an open item list,
    /// are not reset.
    /// </summary>
    void SetTab(int id)
    {
        if (tabId == id)
        {
            return;
        }
        tabId = id;
        if (id == 0)
        {
            InitBuyGoods();
        }
        else if (id == 1)
        {
            InitOrder();
        }
        else if (id == 2)
        {
            InitSellGoods();
        }
        else if (id == 3)
        {
            InitIssueOrder();
        }
    }

    void InitBuyGoods()
    {
        tabImg1.SetActive(true);
        tabImg2.SetActive(false);
        tabImg3.SetActive(false);
        tabImg4.SetActive(false);

        CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel);
        CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt4, Enum_LabelType.tableLabel1);

        // The buy tab shows seven categories with the first selected, which also builds that
        // category's type cards.
        InitTitleTab(7, 1);
    }

    void InitOrder()
    {
        tabImg1.SetActive(false);
        tabImg2.SetActive(true);
        tabImg3.SetActive(false);
        tabImg4.SetActive(false);

        CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel);
        CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt4, Enum_LabelType.tableLabel1);
        // The order tab uses the same flow as buy but shows only five categories.
        InitTitleTab(5, 1);
    }

    void InitSellGoods()
    {
        tabImg1.SetActive(false);
        tabImg2.SetActive(false);
        tabImg3.SetActive(true);
        tabImg4.SetActive(false);

        CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel);
        CodeHelper.SetTextColor(tabTxt4, Enum_LabelType.tableLabel1);
        // With zero categories, InitTitleTab shows the description text and InitPropCard hides
        // every type card; the listing view then replaces the category view.
        InitTitleTab(0, -1);
        InitSaleList(tabId);
    }
    void InitIssueOrder()
    {
        tabImg1.SetActive(false);
        tabImg2.SetActive(false);
        tabImg3.SetActive(false);
        tabImg4.SetActive(true);

        CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt4, Enum_LabelType.tableLabel);

        InitTitleTab(0, -1);
        InitSaleList(tabId);
    }

    /// <summary>
    /// Shows count category tabs and selects the one whose one-based number equals id; id -1
    /// selects none. A tab named "i" that already exists is reused, otherwise one is created. Its
    /// label is word 115101 + 1 + i, so i = 0 reads word 115102. Clones are created in index order,
    /// so list position matches the tab name that TitleTab parses.
    /// </summary>
    void InitTitleTab(int count, int id)//id为选中
    {
        noTrade.SetActive(false);
        desTxt.SetActive(false);
        if (count == 0)
        {
            desTxt.SetActive(true);
        }
        // Every earlier tab is hidden first, so switching from seven to five categories leaves the
        // last two hidden.
        if (titleTabClones.Count > 0)
        {
            for (int i = 0; i < titleTabClones.Count; i++)
            {
                titleTabClones[i].SetActive(false);
            }
        }
        for (int i = 0; i < count; i++)
        {
            GameObject tab = null;
            Transform trans = titleTab.transform.parent.Find(i.ToString());
            if (trans == null)
            {
                tab = GameObject.Instantiate<GameObject>(titleTab);
                tab.transform.parent = titleTab.transform.parent;
                tab.transform.localPosition = Vector3.zero;
                tab.transform.localScale = Vector3.one;
                tab.transform.Find("name").GetComponent<Text>().text = CodeHelper.GetWord(115101 + 1 + i);
                tab.transform.Find("selectBg/name").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetWord(115101 + 1 + i);
                tab.name = i.ToString();
                tab.AddClickEvent(TitleTab);
                titleTabClones.Add(tab);
            }
            else
            {
                tab = trans.gameObject;
            }

            tab.transform.Find("selectBg").gameObject.SetActive(false);
            if (id != -1 && (id - 1) == i)
            {
                tab.transform.Find("selectBg").gameObject.SetActive(true);
            }
            tab.SetActive(true);
        }

        // Always rebuilds the type cards, so a tab switch resets to the category view even when
        // titleTabId already matches.
        InitPropCard(id);
    }
    /// <summary>
    /// Tab objects are named by their zero-based index, so index + 1 is the category number passed
    /// to InitPropCard.
    /// </summary>
    void TitleTab(BaseEventData evt)
    {
        PointerEventData ped = (PointerEventData)evt;
        int index = int.Parse(ped.pointerPress.name);
        for (int i = 0; i < titleTabClones.Count; i++)
        {
            titleTabClones[i].transform.Find("selectBg").gameObject.SetActive(false);
        }
        titleTabClones[index].transform.Find("selectBg").gameObject.SetActive(true);
        if (titleTabId != (index + 1))
        {
            InitPropCard(index + 1);
        }
    }

    /// <summary>
    /// Shows the type view for a category. Every type-card clone is hidden, then each selling entry
    /// whose page equals id is shown. A child named after the entry's id is reused; otherwise a
    /// card is instantiated with its name, icon and click handler. With id -1, the type list is
    /// left visible but empty.
    /// </summary>
    void InitPropCard(int id)
    {
        titleTabId = id;

        noTrade.SetActive(false);
        typeList.SetActive(true);
        itemList.SetActive(false);

        if (typeCardClones.Count > 0)
        {
            for (int i = 0; i < typeCardClones.Count; i++)
            {
                typeCardClones[i].SetActive(false);
            }
        }
        if (id == -1)
        {
            return;
        }

        // Resets the scroll content position so a newly shown category starts at the top.
        typeCard.transform.parent.transform.localPosition = Vector3.zero;
        foreach (BRIRINIA.DataSelling item in BRIRINIA.DataSelling.getAllData())
        {
            if (item.getPage() == id)
            {
                GameObject card = null;
                Transform trans = typeCard.transform.parent.Find(item.getId().ToString());
                if (trans == null)
                {
                    card = GameObject.Instantiate<GameObject>(typeCard);
                    card.transform.parent = typeCard.transform.parent;
                    card.transform.localPosition = Vector3.zero;
                    card.transform.localScale = Vector3.one;
                    dataInfo data = XSingleton<DataHelper>.Singleton.GetData(item.getType(), item.getId());
                    card.transform.Find("name").GetComponent<TextMeshProUGUI>().text = data.name;
                    AtlasHelper.SetTexture(card.transform.FindComponent<Image>("icon"), item.getType(), item.getId());

                    Button but = card.transform.GetComponent<Button>();
                    // tabId is read when the card is clicked, not when the card is created. The
                    // same card therefore opens the issue dialog on tab 3 and requests a list on
                    // tabs 0 and 1.
                    but.onClick.AddListener(delegate
                     {
                         if (tabId == 3)
                         {
                             XSingleton<WindowManager>.Singleton.OpenDialog("trade/UI_IssueOrderTip", (varObj) =>
                             {
                                 UI_IssueOrderTip var = (UI_IssueOrderTip)varObj;
                                 var.InitData(item, data, boxId);
                             }, false);
                         }
                         else
                         {
                             propId = item.getId();
                             CGetList good = new CGetList();
                             good.Id = item.getId();
                             // Kind 2 asks for the buy list and Kind 1 for the order list; these
                             // values match TradeBuyOk and Refresh.
                             if (tabId == 0)
                             {
                                 good.Kind = 2;
                             }
                             else if (tabId == 1)
                             {
                                 good.Kind = 1;
                             }
                             NetWorkEventMgr.GetInstance().SendMessage(good, true, false, CType.SGetList);
                         }
                     });
                    typeCardClones.Add(card);
                }
                else
                {
                    card = trans.gameObject;
                }
                card.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Replaces the type view with the trade entries from a server reply, one card per entry, each
    /// told the current tab. When neither entries nor a robot card are added, the no-trade notice
    /// appears.
    /// </summary>
    void InitList(Google.Protobuf.Collections.RepeatedField<DiffTrade> dataList)
    {
        noTrade.SetActive(false);
        typeList.SetActive(false);
        itemList.SetActive(true);

        if (itemCardClones.Count > 0)
        {
            for (int i = 0; i < itemCardClones.Count; i++)
            {
                GameObject.Destroy(itemCardClones[i].gameObject);
            }
            itemCardClones.Clear();
        }
        foreach (DiffTrade item in dataList)
        {
            GameObject card = GameObject.Instantiate<GameObject>(itemCard);
            card.transform.parent = itemCard.transform.parent;
            card.transform.localPosition = Vector3.zero;
            card.transform.localScale = Vector3.one;
            UI_TradeItemCard var = card.GetComponent<UI_TradeItemCard>();
            var.Init(item, tabId);
            itemCardClones.Add(card);
            card.SetActive(true);
        }
        if (tabId == 0)
        {
            // On the buy tab, an item whose selling config has isrobot equal to 1 gets one extra
            // card after the player entries. This depends on propId having been set by a card
            // click or OpenWindowGotoTab.
            if (BRIRINIA.DataSelling.getData(propId).getIsrobot() == 1)
            {
                GameObject card1 = GameObject.Instantiate<GameObject>(itemCard);
                card1.transform.parent = itemCard.transform.parent;
                card1.transform.localPosition = Vector3.zero;
                card1.transform.localScale = Vector3.one;
                UI_TradeItemCard var1 = card1.GetComponent<UI_TradeItemCard>();
                var1.InitRobot(propId, tabId);
                itemCardClones.Add(card1);
                card1.SetActive(true);
            }
        }
        if (itemCardClones.Count == 0)
        {
            noTrade.SetActive(true);
        }
    }

    /// <summary>
    /// Lists the player's own slots for the sell or issue tab, one card per entry from the trade
    /// manager.
    /// </summary>
    void InitSaleList(int type)
    {
        typeList.SetActive(false);
        itemList.SetActive(true);

        if (itemCardClones.Count > 0)
        {
            for (int i = 0; i < itemCardClones.Count; i++)
            {
                GameObject.Destroy(itemCardClones[i].gameObject);
            }
            itemCardClones.Clear();
        }
        foreach (KeyValuePair<int, DiffTrade> item in XSingleton<UITradeManager>.Singleton.GetTradeData(type))
        {
            GameObject card = GameObject.Instantiate<GameObject>(itemCard);
            card.transform.parent = itemCard.transform.parent;
            card.transform.localPosition = Vector3.zero;
            card.transform.localScale = Vector3.one;
            UI_TradeItemCard var = card.GetComponent<UI_TradeItemCard>();
            var.InitSale(item.Value, type);
            itemCardClones.Add(card);
            card.SetActive(true);
        }
        // If fewer slots are used than the configured limit, one empty card is appended. For
        // example, 2 entries against a limit of 3 gives three cards, the last initialised with
        // null.
        if (XSingleton<UITradeManager>.Singleton.GetTradeData(type).Count < BRIRINIA.DataValue.getData(139).getNum())
        {
            GameObject card = GameObject.Instantiate<GameObject>(itemCard);
            card.transform.parent = itemCard.transform.parent;
            card.transform.localPosition = Vector3.zero;
            card.transform.localScale = Vector3.one;
            UI_TradeItemCard var = card.GetComponent<UI_TradeItemCard>();
            var.InitSale(null, type);
            itemCardClones.Add(card);
            card.SetActive(true);
        }
    }

    /// <summary>
    /// Called for the issue tab with the chosen box: it stores boxId for the type-card dialog and
    /// swaps the listing view for five categories, with the first selected.
    /// </summary>
    public void InitIssueOrderList(int boxid)
    {
        boxId = boxid;
        InitTitleTab(5, 1);
    }
    /// <summary>
    /// Returns to the listing view of the current tab by hiding all categories and rebuilding the
    /// slot cards.
    /// </summary>
    public void RefreshBox()
    {
        InitTitleTab(0, -1);
        InitSaleList(tabId);
    }

    /// <summary>
    /// Closes whichever placement dialog belongs to the current tab, then rebuilds the slot list so
    /// the change shows.
    /// </summary>
    public void PutInBoxOk()
    {
        if (tabId == 2)
        {
            XSingleton<WindowManager>.Singleton.DestroyDialog("trade/UI_SellGoodsTip");
        }
        else if (tabId == 3)
        {
            XSingleton<WindowManager>.Singleton.DestroyDialog("trade/UI_IssueOrderTip");
        }
        RefreshBox();
    }

    /// <summary>
    /// After a buy (type 0) or order (type 1) succeeds, closes the matching dialog, shows a tip and
    /// re-requests the list for propId. The reply then rebuilds the item cards.
    /// </summary>
    public void TradeBuyOk(int type)
    {
        CGetList good = new CGetList();
        good.Id = propId;
        if (type == 0)
        {
            good.Kind = 2;
            XSingleton<WindowManager>.Singleton.DestroyDialog("trade/UI_BuyGoodsTip");
            CodeHelper.SimpleTips(115145);
        }
        else if(type == 1)
        {
            good.Kind = 1;
            XSingleton<WindowManager>.Singleton.DestroyDialog("trade/UI_OrderTip");
            CodeHelper.SimpleTips(115146);
        }
        NetWorkEventMgr.GetInstance().SendMessage(good, true, false, CType.SGetList);
    }
    /// <summary>
    /// Same flow as TradeBuyOk, with different tip words for each type.
    /// </summary>
    public void Refresh(int type)
    {
        CGetList good = new CGetList();
        good.Id = propId;
        if (type == 0)
        {
            good.Kind = 2;
            XSingleton<WindowManager>.Singleton.DestroyDialog("trade/UI_BuyGoodsTip");
            CodeHelper.SimpleTips(115113);
        }
        else if (type == 1)
        {
            good.Kind = 1;
            XSingleton<WindowManager>.Singleton.DestroyDialog("trade/UI_OrderTip");
            CodeHelper.SimpleTips(115116);
        }
        NetWorkEventMgr.GetInstance().SendMessage(good, true, false, CType.SGetList);
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        ClearThings();
    }

    /// <summary>
    /// Works as a layered back button. On the issue tab, leaving the category view returns to the
    /// slot list. On the buy and order tabs, leaving the item list returns to that category's type
    /// cards. Only in the remaining cases, including always on the sell tab, are the map and city
    /// restored and the window destroyed.
    /// </summary>
    public void CloseWindow()
    {
        if (tabId == 2)
        {
        }
        else if (tabId == 3)
        {
            if (typeList.activeInHierarchy)
            {
                RefreshBox();
                return;
            }
        }
        else
        {
            if (itemList.activeInHierarchy)
            {
                InitPropCard(titleTabId);
                return;
            }
        }
        CodeHelper.OpenOrCloseMap(true);
        CodeHelper.OpenOrCloseCity(true);
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(this.name);
    }

    /// <summary>
    /// Undoes the event subscription and the network registration, and clears the selection state
    /// and the static instance. Because tabId returns to -1, the next SetTab(0) is not skipped.
    /// </summary>
    void ClearThings()
    {
        EventManager.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGotoTab);

        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetList, this.ReceiveSGetList);

        tabId = -1;
        titleTabId = -1;
        propId = -1;
        _instance = null;
    }
}
