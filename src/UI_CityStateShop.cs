/*
 * Shows one city's shop as a scrolling grid, three cards per row, plus the player's prestige with
 * that city. InitData must run after m_mapCityInfo is assigned. It filters the shop table down to
 * this city's shop, fills the prestige label and slider, and sizes the list. The list view then
 * asks OnGetItemByIndex for each row, which hands each slot to _AddItemPfb. The
 * "CityStateShopUpdata" event, subscribed in Init and unsubscribed in OnDestroy, redraws the list
 * from the cached entries.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using WorldMap;
using UnityEngine.EventSystems;
using TMPro;
using SuperScrollView;
using BRIRINIA;
using SyvaTro;

public class UI_CityStateShop : BaseDialog {

    GameObject m_closeBtn;
    
    TextMeshProUGUI m_titleTxt;
    Text m_nameTxt;
    Text m_prestigeTxt;
    TextMeshProUGUI m_prestigeLev;
    Slider m_prestigeSlider;

    public LoopListView2 mLoopListView;

    /// <summary>
    /// Entry count at the last refresh; row building hides any slot whose index reaches it.
    /// </summary>
    int m_shopNum = 0;
    /// <summary>
    /// Read by InitData: its shop id selects the entries and its gift value keys the polis lookup.
    /// </summary>
    public DataMapcity m_mapCityInfo;
    List<BRIRINIA.DataShop> m_shopInfo = new List<DataShop>();
    /// <summary>
    /// The first refresh builds the list view; later refreshes only resize and redraw it.
    /// </summary>
    bool isFirstOpen = true;
    /// <summary>
    /// Card objects bound by _AddItemPfb; OnDestroy destroys each one that still exists.
    /// </summary>
    List<GameObject> useObjlist = new List<GameObject>();

    public UI_CityStateShop()
    {
        
    }

    public override void Init()
    {
        base.Init();
        XSingleton<EventManager>.Singleton.Subscrib("CityStateShopUpdata", UpdataHandler);
        Transform trans = root.Find("bg");
        m_closeBtn = InterfaceHelper.FindChid(trans, "close");

        m_titleTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans, "titletxt");
        m_prestigeTxt = InterfaceHelper.GetComponent<Text>(trans, "prestige");
        m_prestigeSlider = InterfaceHelper.GetComponent<Slider>(trans, "Slider");
        m_prestigeLev = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans, "prestigelev");
        m_nameTxt = InterfaceHelper.GetComponent<Text>(trans, "name");

        m_titleTxt.text = CodeHelper.GetWord(115017);

        m_closeBtn.AddClickEvent(CloseBtnHandler);
    }

    public override void Enter()
    {
        base.Enter();
    }   

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        XSingleton<EventManager>.Singleton.unSubscrib("CityStateShopUpdata", UpdataHandler);
        if (m_closeBtn)
        {
            m_closeBtn.removeClickEvent(CloseBtnHandler);
        }
        foreach (var item in useObjlist)
        {
            if (item)
            {
                GameObject.Destroy(item);
            }
        }
        useObjlist.Clear();
    }

    public override void Hiding()
    {

    }

    public override void Tick(float deltaTime)
    {
    }

    void CloseBtnHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    /// <summary>
    /// The slider spans only the current level's band. For example, band min 100, max 300 and
    /// popularity 180 give a slider max of 200 and a value of 80.
    /// </summary>
    public void InitData()
    {
        m_prestigeTxt.text= CodeHelper.GetWord(115003);
        m_shopInfo.Clear();
        foreach (var item in DataShop.getAllData())
        {
            if (item.getShop() == m_mapCityInfo.getShop())
            {
                m_shopInfo.Add(item);
            }
        }
        Org.Star.Io.Protobuf.DiffPolis curPolis = null;
        BRIRINIA.DataPrestigelevel curData = null;
        // With no polis record for this city, level 1 data is used and the bar stays empty.
        if (XSingleton<UI_MapModel>.Singleton.m_polis.TryGetValue(m_mapCityInfo.getGift(), out curPolis))
        {
            int? level = curPolis.Lv;
            curData = DataPrestigelevel.getData(level.Value);
            m_prestigeSlider.minValue = 0;
            m_prestigeSlider.maxValue = curData.getMax() - curData.getMin();
            m_prestigeSlider.value = curPolis.Popularity.Value - curData.getMin(); ;
        }
        else
        {
            curData = DataPrestigelevel.getData(1);
            m_prestigeSlider.minValue = 0;
            m_prestigeSlider.maxValue = curData.getMax() - curData.getMin();
            m_prestigeSlider.value = 0;
        }
        // Levels 1 to 6 each get a rich-text color; any other level leaves the label's previous
        // text unchanged.
        if (curData.getLevel() == 1)
        {
            m_prestigeLev.text = "<color=#919191>" + CodeHelper.GetWord(curData.getName())+"</color>";
        }
        else if (curData.getLevel() == 2)
        {
            m_prestigeLev.text = "<color=#FFFFFF>" + CodeHelper.GetWord(curData.getName())+"</color>";
        }
        else if (curData.getLevel() == 3)
        {
            m_prestigeLev.text = "<color=#7CFC00>" + CodeHelper.GetWord(curData.getName())+"</color>";
        }
        else if (curData.getLevel() == 4)
        {
            m_prestigeLev.text = "<color=#436EEE>" + CodeHelper.GetWord(curData.getName())+"</color>";
        }
        else if (curData.getLevel() == 5)
        {
            m_prestigeLev.text = "<color=#9B30FF>" + CodeHelper.GetWord(curData.getName())+"</color>";
        }
        else if (curData.getLevel() == 6)
        {
            m_prestigeLev.text = "<color=#EE7621>" + CodeHelper.GetWord(curData.getName())+"</color>";
        }
        m_nameTxt.text = CodeHelper.GetWord(m_mapCityInfo.getName());
        RefreshHeroList();
    }

    /// <summary>
    /// Rows hold three entries, so the row count rounds up: 7 entries give 7 / 3 = 2, plus 1 for
    /// the remainder, so 3 rows.
    /// </summary>
    private void RefreshHeroList()
    {
        m_shopNum = m_shopInfo.Count;
        int count = m_shopNum / 3;
        if (m_shopNum % 3 > 0)
        {
            count = count + 1;
        }
        if (isFirstOpen)
        {
            mLoopListView.InitListView(count, OnGetItemByIndex, null);
            isFirstOpen = false;
        }
        else
        {
            // Resizes to the new row count, then rebinds the visible rows so their cards show
            // current data.
            mLoopListView.SetListItemCount(count, false);
            mLoopListView.RefreshAllShownItem();
        }
    }

    /// <summary>
    /// Builds row rowIndex for the list view. Items are pooled and reused, so the row script's Init
    /// runs only once per item, guarded by IsInitHandlerCalled.
    /// </summary>
    LoopListViewItem2 OnGetItemByIndex(LoopListView2 listView, int rowIndex)
    {
        if (rowIndex < 0)
        {
            return null;
        }

        LoopListViewItem2 item = listView.NewListViewItem("UI_RightItemParent");
        ListCityShopItem itemScript = item.GetComponent<ListCityShopItem>();
        
        if (item.IsInitHandlerCalled == false)
        {
            item.IsInitHandlerCalled = true;
            itemScript.Init();
        }

        for (int i = 0; i < 3; i++)
        {
            // Slot i of row r shows entry r*3+i. With 7 entries, row 2 shows index 6 in slot 0 and
            // hides slots 1 and 2.
            int index = rowIndex * 3 + i;
            if (index >= m_shopNum)
            {
                itemScript.mItemList[i].gameObject.SetActive(false);
                continue;
            }
            itemScript.mItemList[i].gameObject.SetActive(true);

            var child = itemScript.mItemList[i].gameObject;
            _AddItemPfb(child, index);
        }
        return item;
    }

    /// <summary>
    /// Binds shop entry idx to the card on rootPanel. An index outside the entry list hides the
    /// card instead of reading past the end.
    /// </summary>
    void _AddItemPfb(GameObject rootPanel, int idx)
    {
        if (rootPanel != null)
        {
            CityShopItemCard curObject = rootPanel.GetComponent<CityShopItemCard>();
            useObjlist.Add(rootPanel);
            if (idx < m_shopNum && idx >= 0)
            {
                rootPanel.SetActive(true);
                var curInfo = m_shopInfo[idx];
                curObject.InitData(curInfo, m_mapCityInfo);
            }
            else
            {
                rootPanel.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Relays out from the cached m_shopInfo only; it does not refilter shop data or update
    /// prestige.
    /// </summary>
    private void UpdataHandler(EventData ev)
    {
        RefreshHeroList();
    }
}
