/*
 * A dialog for managing a union's join requests, with one tab that lists pending applications and
 * one that edits the auto-approval settings. Entering the dialog or switching tabs either asks the
 * server for the apply list or fills the settings from the union manager. An SUnionApply reply
 * replaces m_applyInfo and refreshes a recycled list view. Its rows send CAccept or CRefuse for
 * their role id, and an "UnionApplyAcceptOrRefuse" event asks for the list again. Closing destroys
 * the tracked row objects and may send the settings as a four-bit number plus two thresholds.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;
using BRIRINIA;
using Org.Star.Io.Protobuf;
using network;
using network.socket;
using SuperScrollView;
using XLua;
using System;
using UnityEngine.U2D;
using SyvaTro;

public class UI_UnionApplyList : BaseDialog
{
    public GameObject m_closeBtn;

    public GameObject[] m_imgTabs = new GameObject[2];
    public TextMeshProUGUI[] m_strTabs = new TextMeshProUGUI[2];

    public GameObject[] m_Tabs = new GameObject[2];
    public GameObject[] m_contents = new GameObject[2];


    public TextMeshProUGUI m_title;

    /// <summary>
    /// Starts at -1 so the first tab click, even on the tab already shown by Enter, counts as a
    /// change and reloads that tab.
    /// </summary>
    private int m_oldIndex = -1;
    private int m_curIndex;


    public Text m_tip;
    public LoopListView2 mLoopListView;
    /// <summary>
    /// Overwritten with the reply's entry count by RefreshList and used as the upper bound when
    /// binding rows.
    /// </summary>
    private int m_Count = 100;
    /// <summary>
    /// Makes sure InitListView runs once per dialog instance, because later refreshes only change
    /// the item count.
    /// </summary>
    private bool isFirstOpen = true;
    /// <summary>
    /// Collects every row object that gets bound, so closeHandler can destroy them. A recycled row
    /// is added again each time it is rebound.
    /// </summary>
    List<GameObject> useObjlist = new List<GameObject>();
    List<ApplyInfo> m_applyInfo = new List<ApplyInfo>();

    public SpriteAtlas m_heroSA;

    public TextMeshProUGUI[] m_setTitles = new TextMeshProUGUI[2];
    public Text[] m_setContents = new Text[8];
    public Toggle[] m_setToggle = new Toggle[6];
    /// <summary>
    /// Holds the union setting written in base 2 without leading zeros, for example 5 becomes
    /// "101".
    /// </summary>
    private string m_two = string.Empty;
    public InputField m_lev;
    public InputField m_power;

    [DoNotToLua]
    public override void Init()
    {
        base.Init();
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SUnionApply, ReceiveUnionApply);
        XSingleton<EventManager>.Singleton.Subscrib("UnionApplyAcceptOrRefuse", new EventManager.EventHandler(UnionApplyAcceptOrRefuse));
        m_closeBtn.AddClickEvent(closeHandler);

        // TabsHandler parses the clicked object's name as the tab index, so the tab objects must
        // be named "0" and "1".
        for (int i = 0; i < 2; i++)
        {
            m_Tabs[i].AddClickEvent(TabsHandler);
        }
        for (int i = 0; i < 6; i++)
        {
            // Each toggle is renamed to its index so that toggleHandler can recover which toggle
            // was clicked from the pressed object's name.
            m_setToggle[i].name = i.ToString();
            m_setToggle[i].gameObject.AddClickEvent(toggleHandler);
        }

        m_strTabs[0].SetText(CodeHelper.GetWord(104077));
        m_strTabs[1].SetText(CodeHelper.GetWord(104078));
        m_title.SetText(CodeHelper.GetWord(104062));
        m_tip.text = CodeHelper.GetWord(104079);

        m_setTitles[0].SetText(CodeHelper.GetWord(104080));
        m_setTitles[1].SetText(CodeHelper.GetWord(104078));

        m_setContents[0].text = CodeHelper.GetWord(104081);
        m_setContents[1].text = CodeHelper.GetWord(104082);
        m_setContents[2].text = CodeHelper.GetWord(104083);
        m_setContents[3].text = CodeHelper.GetWord(104084);
        m_setContents[4].text = CodeHelper.GetWord(104085);
        m_setContents[5].text = CodeHelper.GetWord(104087);
        m_setContents[6].text = CodeHelper.GetWord(104086);
        m_setContents[7].text = CodeHelper.GetWord(104088);


    }

    [DoNotToLua]
    public override void Enter()
    {
        base.Enter();
        // Shows the tab for m_curIndex, which is 0 on a fresh dialog, and then loads that tab's
        // data.
        SetTab();
        TabHandler();
    }

    [DoNotToLua]
    public override void Disable()
    {
        base.Disable();
    }
    void closeHandler(BaseEventData evt)
    {
        foreach (var item in useObjlist)
        {
            if (item)
                Destroy(item);
        }
        useObjlist.Clear();
        m_applyInfo.Clear();
        m_oldIndex = -1;
        m_curIndex = 0;
        // The settings are sent only when both fields hold a number. Power maps to needdonate and
        // level maps to needLv, in that argument order.
        int power, lev;
        if(int.TryParse(m_power.text, out power) && int.TryParse(m_lev.text, out lev))
            SendCSetting(tenNumHandler(), power, lev);
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }
    [DoNotToLua]
    public override void OnDestroy()
    {
        base.OnDestroy();
        m_closeBtn.removeClickEvent(closeHandler);

        for (var i = 0; i < 2; i++)
        {
            m_Tabs[i].removeClickEvent(TabsHandler);
        }

        for (int i = 0; i < 6; i++)
        {

            m_setToggle[i].gameObject.removeClickEvent(toggleHandler);
        }

        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SUnionApply, ReceiveUnionApply);
        XSingleton<EventManager>.Singleton.unSubscrib("UnionApplyAcceptOrRefuse", new EventManager.EventHandler(UnionApplyAcceptOrRefuse));
    }

    [DoNotToLua]
    public override void Tick(float deltaTime)
    {
    }

    void TabsHandler(BaseEventData evt)
    {
        PointerEventData ped = (PointerEventData)evt;
        // int.Parse throws if the pressed object's name is not a number.
        m_curIndex = int.Parse(ped.pointerPress.name);

        if (m_oldIndex != m_curIndex)
        {
            m_oldIndex = m_curIndex;

            SetTab();
            TabHandler();
        }
    }

    void SetTab()
    {
        for (int i = 0; i < 2; i++)
        {
            if (m_curIndex == i)
            {
                m_imgTabs[i].SetActive(true);
                CodeHelper.SetTextColor(m_strTabs[i], Enum_LabelType.tableLabel);
                m_contents[i].SetActive(true);
            }
            else
            {
                m_imgTabs[i].SetActive(false);
                CodeHelper.SetTextColor(m_strTabs[i], Enum_LabelType.tableLabel1);
                m_contents[i].SetActive(false);
            }
        }
    }

    void TabHandler()
    {
        switch (m_curIndex)
        {
            case 0:
                ApplicationListHandler();
                break;
            case 1:
                ApplicationSettingHandler();
                break;
        }
    }

    void ApplicationListHandler()
    {
        SendCUnionApply();
    }
    void RefreshList()
    {
        // An empty reply gives a count of 0, which leaves the list with no rows.
        m_Count = m_applyInfo.Count;
        // The list view is initialised only once. Later replies change the item count and rebind
        // the rows shown through OnGetItemByIndex.
        if (isFirstOpen)
        {
            mLoopListView.InitListView(m_Count, OnGetItemByIndex);
            isFirstOpen = false;
        }
        else
        {
            // The false argument keeps the current scroll position instead of resetting it, and
            // RefreshAllShownItem then rebinds the visible rows to the new data.
            mLoopListView.SetListItemCount(m_Count, false);
            mLoopListView.RefreshAllShownItem();
        }

    }
    LoopListViewItem2 OnGetItemByIndex(LoopListView2 listView, int rowIndex)
    {
        if (rowIndex < 0)
        {
            return null;
        }

        // Takes a pooled or new item from the prefab named "UI_RightItemParent", so one object may
        // serve different rows over time.
        LoopListViewItem2 item = listView.NewListViewItem("UI_RightItemParent");
        ListUnionApply itemScript = item.GetComponent<ListUnionApply>();

        // The flag lives on the pooled item, so ListUnionApply.Init runs once per item object and
        // not once per binding.
        if (item.IsInitHandlerCalled == false)
        {
            item.IsInitHandlerCalled = true;
            itemScript.Init();
        }
        itemScript.mItemList[0].gameObject.SetActive(true);
        GameObject obj = itemScript.mItemList[0].gameObject;
        _AddItemPfb(obj, rowIndex);
        return item;
    }
    void _AddItemPfb(GameObject rootPanel, int idx)
    {
        if (rootPanel != null)
        {
            UI_UnionApplyListCard component = rootPanel.GetComponent<UI_UnionApplyListCard>();
            useObjlist.Add(rootPanel);
            // Rows whose index is outside the current data are hidden instead of bound.
            if (idx < m_Count && idx >= 0)
            {
                rootPanel.SetActive(true);
                ApplyInfo ai = m_applyInfo[idx];
                if (ai == null)
                    return;
                component.m_name.text = ai.Name;
                component.m_power.text = ai.Fight.ToString();
                AtlasHelper.SetTexture(component.m_icon, DataPortrait.getData(ai.Icon).getIcon());
                // The title is built from a word, the VIP value and a second word.
                component.m_title.text = CodeHelper.GetWord(106007) + ai.Vip + CodeHelper.GetWord(50720);
                var area = DataLanguage.getData(ai.Area).getLanguage();
                component.m_area.text = area;
                // Pooled rows keep their old listeners, so they are cleared before new ones are
                // added. Otherwise one click would act on every role this row once showed.
                component.m_refuse.onClick.RemoveAllListeners();
                component.m_refuse.onClick.AddListener(()=> {
                    SendCRefuse(ai.Roleid);
                });
                component.m_agree.onClick.RemoveAllListeners();
                component.m_agree.onClick.AddListener(() => {
                    SendCAccept(ai.Roleid);
                });
            }
            else
            {
                rootPanel.SetActive(false);
            }
        }
    }

    void ApplicationSettingHandler()
    {
        //更新数据
        char[] tempChar;
        List<string> tempString;
        // Worked example: setting 1 gives "1". The loop adds "1" for index 0, then inserts "0" at
        // the front three times, which gives 0,0,0,1. Only the first four characters are read, so
        // the list always holds exactly four entries, with the most significant bit first.
        m_two = Convert.ToString(XSingleton<UnionManager>.Singleton.unionInfo.setting, 2);
        tempChar = m_two.ToCharArray();
        tempString = new List<string>();
        for (int i = 0; i < 4; i++)
        {
            if (tempChar.Length > i)
            {
                tempString.Add(tempChar[i].ToString());
            }
            else
            {
                tempString.Insert(0, "0");
            }
        }
        // The mapping is: bit 3 set turns on toggle 1, otherwise toggle 0. Bit 2 set turns on
        // toggle 3, otherwise toggle 2. Bits 1 and 0 turn on toggles 4 and 5.
        if (tempString[0] == "0")
        {
            m_setToggle[0].isOn = true;
            m_setToggle[1].isOn = false;
        }
        else
        {
            m_setToggle[0].isOn = false;
            m_setToggle[1].isOn = true;
        }
        if (tempString[1] == "0")
        {
            m_setToggle[2].isOn = true;
            m_setToggle[3].isOn = false;
            // toggleHandler1 clears toggles 4 and 5 and zeroes both fields, but the lines below
            // reset those toggles from their own bits and the fields from the union info, so those
            // values win.
            toggleHandler1(2);
        }
        else
        {
            m_setToggle[2].isOn = false;
            m_setToggle[3].isOn = true;
            toggleHandler1(3);
        }
        if (tempString[2] == "0")
        {
            m_setToggle[4].isOn = false;
        }
        else
        {
            m_setToggle[4].isOn = true;
        }
        if (tempString[3] == "0")
        {
            m_setToggle[5].isOn = false;
        }
        else
        {
            m_setToggle[5].isOn = true;
        }
        // Filled last so the server's thresholds replace the "0" that toggleHandler1 may have
        // written.
        m_lev.text = XSingleton<UnionManager>.Singleton.unionInfo.needlv.ToString();
        m_power.text = XSingleton<UnionManager>.Singleton.unionInfo.needdonate.ToString();

    }

    /// <summary>
    /// The name argument is a toggle index. Picking 2 turns off both requirement toggles and
    /// picking 3 turns both on. While toggle 2 is on, toggles 4 and 5 are forced off. Otherwise
    /// turning off the last of toggles 4 and 5 is undone, so at least one stays on.
    /// </summary>
    void toggleHandler1(int name)
    {
        if (name == 2)
        {
            m_setToggle[4].isOn = false;
            m_setToggle[5].isOn = false;
        }

        if (name == 3)
        {
            m_setToggle[4].isOn = true;
            m_setToggle[5].isOn = true;
        }

        if (name == 4)
        {
            if (m_setToggle[2].isOn)
            {
                m_setToggle[4].isOn = false;
            }
            else if (!m_setToggle[4].isOn && !m_setToggle[5].isOn)
            {
                m_setToggle[4].isOn = true;
            }
        }

        if (name == 5)
        {
            if (m_setToggle[2].isOn)
            {
                m_setToggle[5].isOn = false;
            }
            else if (!m_setToggle[4].isOn && !m_setToggle[5].isOn)
            {
                m_setToggle[5].isOn = true;
            }
        }
        // A field whose requirement toggle is off is set to "0", which is what closeHandler then
        // sends for that threshold.
        if (!m_setToggle[4].isOn)
            m_lev.text = "0";
        if (!m_setToggle[5].isOn)
            m_power.text = "0";
    }
    void toggleHandler(BaseEventData evt)
    {
        PointerEventData ped = (PointerEventData)evt;
        // The name was set to the toggle index in Init, so it parses as 0 to 5.
        var name = int.Parse(ped.pointerPress.name);
        toggleHandler1(name);

    }

    /// <summary>
    /// 二进制转为十进制返回
    /// </summary>
    /// <returns></returns>
    int tenNumHandler()
    {
        // Builds the inverse of ApplicationSettingHandler's mapping, with the most significant bit
        // first. For example, toggle 0 on, toggle 2 off, toggle 4 on and toggle 5 off give "0110",
        // which is 6.
        string tenbinay = string.Empty;
        if (m_setToggle[0].isOn)
            tenbinay += "0";
        else
            tenbinay += "1";
        if (m_setToggle[2].isOn)
            tenbinay += "0";
        else
            tenbinay += "1";
        if (m_setToggle[4].isOn)
            tenbinay += "1";
        else
            tenbinay += "0";
        if (m_setToggle[5].isOn)
            tenbinay += "1";
        else
            tenbinay += "0";

        return Convert.ToInt32(tenbinay, 2);
    }

    /// <summary>
    /// 申请列表请求
    /// </summary>
    public void SendCUnionApply()
    {
        CUnionApply req = new CUnionApply();
        NetWorkEventMgr.GetInstance().SendMessage(req);
    }
    /// <summary>
    /// 同意 
    /// </summary>
    /// <param name="roleid"></param>
    public void SendCAccept(long roleid)
    {
        CAccept req = new CAccept();
        req.Roleid = roleid;
        NetWorkEventMgr.GetInstance().SendMessage(req);
    }
    /// <summary>
    /// 拒绝
    /// </summary>
    /// <param name="roleid"></param>
    public void SendCRefuse(long roleid)
    {
        CRefuse req = new CRefuse();
        req.Roleid = roleid;
        NetWorkEventMgr.GetInstance().SendMessage(req);
    }
    /// <summary>
    /// 自动审批设置
    /// </summary>
    public void SendCSetting(int num, int needdonate,int needLv)
    {
        CSetting req = new CSetting();
        req.Num = num;
        req.Needdonate = needdonate;
        req.NeedLv = needLv;
        NetWorkEventMgr.GetInstance().SendMessage(req);
    }
    /// <summary>
    /// An accept or refuse result elsewhere triggers a fresh CUnionApply request, and the reply
    /// then redraws the list.
    /// </summary>
    void UnionApplyAcceptOrRefuse(EventData ev)
    {
        ApplicationListHandler();
    }
    void ReceiveUnionApply(ProtoBean data)
    {
        // The raw payload is parsed as SUnionApply, and its ApplyList fully replaces the current
        // entries.
        SUnionApply res = SUnionApply.Parser.ParseFrom(data.getProto());
        m_applyInfo.Clear();
        foreach (var item in res.ApplyList)
        {
            m_applyInfo.Add(item);
        }
        RefreshList();
    }
}

/// <summary>
/// Holds the widgets of one application row. UI_UnionApplyList._AddItemPfb fills these fields and
/// binds the two buttons each time the row is shown.
/// </summary>
public class UI_UnionApplyListCard :MonoBehaviour
{
    public Text m_name;
    public TextMeshProUGUI m_power;
    public Image m_icon;
    public Text m_title;
    public Text m_area;
    public Button m_refuse;
    public Button m_agree;

    // Use this for initialization
    void Start()
    {
        // Sets the label text of the refuse and agree buttons from the word table once, when the
        // row object starts.
        m_refuse.transform.GetComponent<TextMeshProUGUI>("Text").text = CodeHelper.GetWord(104020);
        m_agree.transform.GetComponent<TextMeshProUGUI>("Text").text = CodeHelper.GetWord(104019);
    }
}
