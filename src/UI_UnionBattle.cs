/*
 * Runs a four-tab union battle window. Tab 0 lists mass armies fetched from the server, tab 1
 * lists help-defense entries fetched from the server, tab 2 shows alliance military entries copied
 * from the map model, and tab 3 shows up to 20 battle report mails. Tabs 0–2 share one
 * LoopListView2, whose row callback picks a fill method by m_curTabIndex; the mail tab instead
 * clones a template card into a second scroll. Network replies and event-manager events registered
 * in Init rebuild the per-tab lists, and most redraw only when their tab is current; OnDestroy
 * removes those registrations and destroys the tracked panels. Clicks on rows move the world map
 * to a position, ask for mass team info, or start a march through MapManager.
 */
using System.Collections.Generic;
using System.Linq;
using SyvaTro;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using SuperScrollView;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.U2D;
using UnityEngine.UI;

public class UI_UnionBattle : BaseActivity
{
    /// <summary>
    /// Clicking it runs closeHandler, which reopens the union main window and destroys this dialog.
    /// </summary>
    private GameObject blackBtn;

    /// <summary>
    /// Window title; Enter sets its text, and the tab labels, from word ids.
    /// </summary>
    private TextMeshProUGUI title;
    private TextMeshProUGUI redTxt1;
    private TextMeshProUGUI redTxt2;
    private TextMeshProUGUI redTxt3;
    private TextMeshProUGUI redTxt4;

    /// <summary>
    /// Click targets for the four tabs; tabHandler tells them apart by GameObject name
    /// "tab1".."tab4", so renaming these objects in the prefab stops the tab switching.
    /// </summary>
    private GameObject tab1;
    private GameObject tab2;
    private GameObject tab3;
    private GameObject tab4;

    /// <summary>
    /// Per-tab red objects; setRed hides all four on every Enter, and red points are shown through
    /// RedPointTip instead.
    /// </summary>
    private GameObject red1;
    private GameObject red2;
    private GameObject red3;
    private GameObject red4;

    /// <summary>
    /// Shown for tabs 0–2 and hidden for tab 3; Init finds it under the child name "itemScroll",
    /// while otherScroll is found under "battleScroll", so the field names and child names are
    /// crossed.
    /// </summary>
    private GameObject battleScroll;
    private GameObject otherScroll;

    /// <summary>
    /// Both lists are filled by the Init loop in tab order, so index 0..3 matches the tab index
    /// used by SetTab and m_curTabIndex.
    /// </summary>
    private List<TextMeshProUGUI> tabTxt = new List<TextMeshProUGUI>();
    private List<GameObject> tabImg = new List<GameObject>();

    /// <summary>
    /// Last id passed to SetTab.
    /// </summary>
    private int tabId = -1;

    /// <summary>
    /// Template cloned once per mail in ReportMailRefreshList; the clones are placed under the
    /// template's own parent.
    /// </summary>
    public GameObject otherCard;

    public GameObject battleCard;
    /// <summary>
    /// Single list view shared by the mass, defense and military tabs; the row count and fill
    /// method change with m_curTabIndex.
    /// </summary>
    public LoopListView2 mLoopListView;

    public SpriteAtlas m_heroSA;
    /// <summary>
    /// 0 = mass, 1 = defense, 2 = military, 3 = mail. Async replies, Tick, _AddItemPfb and
    /// GreenBtnHandler all check it, so it must be set before a tab's request is sent.
    /// </summary>
    private int m_curTabIndex = 0;

    /// <summary>
    /// Sorted copy of m_MassList, newest Time first. Mass rows and green button names index into
    /// this list, so it has to be rebuilt whenever m_MassList changes.
    /// </summary>
    private List<KeyValuePair<string, DiffMassArmy>> m_MassListValue = new List<KeyValuePair<string, DiffMassArmy>>();

    //集結戰報列表資料
    private Dictionary<string, DiffMassArmy> m_MassList = new Dictionary<string, DiffMassArmy>();

    //集結戰報列表 個數
    private int massNum = 0;

    //是否為第一次打開集結戰報
    private bool isMassOpen = true;

    //打開的集結戰報列表
    private List<GameObject> massObjlist = new List<GameObject>();

    //集結戰報集結人數上限
    private int massMaxNum = 5;

    //援防戰報列表資料
    private List<HelpDef> m_helpDefList = new List<HelpDef>();
    //援防戰報列表 個數
    private int defNum = 0;
    //是否為第一次打開援助戰報列表
    private bool listViewUninitialised = true;
    //打開的援助戰報列表
    private List<GameObject> defObjlist = new List<GameObject>();

    //軍情
    private List<Information> m_MilitarysList = new List<Information>();

    /// <summary>
    /// Row count for the military tab; AddMilitaryItemPfb fills only rows with 0 &lt;= idx &lt;
    /// militaryNum.
    /// </summary>
    private int militaryNum = 0;
    /// <summary>
    /// Every panel the military fill receives is appended, so a recycled panel can appear more than
    /// once; OnDestroy destroys them all.
    /// </summary>
    private List<GameObject> militaryObjlist = new List<GameObject>();

    /// <summary>
    /// Parallel to timeNum: entry i is the label showing the remaining march time held in
    /// timeNum[i], in seconds.
    /// </summary>
    private List<TextMeshProUGUI> timeTxt = new List<TextMeshProUGUI>();
    private List<int> timeNum = new List<int>();
    /// <summary>
    /// Seconds gathered since the last timer step in Tick.
    /// </summary>
    private float m_cd = 0.0f;
    //戰報
    private List<DiffBattleReportMail> m_MailList = new List<DiffBattleReportMail>();
    /// <summary>
    /// Cards cloned for tab 3; Clear and OnDestroy destroy them.
    /// </summary>
    private List<GameObject> m_MailCards = new List<GameObject>();

    /// <summary>
    /// Registers three network handlers and three event subscriptions, then finds child objects
    /// under root and "bg". Every registration here has a matching removal in OnDestroy, so a
    /// handler added here also needs its removal there.
    /// </summary>
    public override void Init()
    {
        base.Init();
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SUnionDefInfo, ReceiveSUnionDefInfo); //援防戰報
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetMassList, ReceiveSGetMassList); //集結列表
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SDiffMassTeam, ReceiveSDiffMassTeam); //部隊發生變化 推送
        XSingleton<EventManager>.Singleton.Subscrib("UnionBattleInfo", UpdataUnionBattleInfo);
        XSingleton<EventManager>.Singleton.Subscrib("UnionBattleReportMail", UpdataUnionBattleReportMail);
        XSingleton<EventManager>.Singleton.Subscrib("CPushMassTeam", CPushMassTeamHandler);

        blackBtn = InterfaceHelper.FindChid(root, "blackBtn");

        Transform bg = root.Find("bg");

        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(bg, "titleTxt");

        Transform bg1 = bg.Find("bg1");

        battleScroll = InterfaceHelper.FindChid(bg1, "itemScroll");
        otherScroll = InterfaceHelper.FindChid(bg1, "battleScroll");

        tabTxt.Clear();
        tabImg.Clear();

        // i runs 1..4, so tab i lands at list index i-1; for example i = 1 reads
        // "tabList/tab1/Text" into tabTxt[0].
        for (int i = 1; i < 5; i++)
        {
            TextMeshProUGUI textPro =
                InterfaceHelper.GetComponent<TextMeshProUGUI>(bg, "tabList/tab" + i + "/Text");
            tabTxt.Add(textPro);

            GameObject shadow = InterfaceHelper.FindChid(bg, "tabList/tab" + i + "/Image");
            tabImg.Add(shadow);
        }

        tab1 = InterfaceHelper.FindChid(bg, "tabList/tab1");
        tab2 = InterfaceHelper.FindChid(bg, "tabList/tab2");
        tab3 = InterfaceHelper.FindChid(bg, "tabList/tab3");
        tab4 = InterfaceHelper.FindChid(bg, "tabList/tab4");

        red1 = InterfaceHelper.FindChid(bg, "tabList/tab1/red");
        red2 = InterfaceHelper.FindChid(bg, "tabList/tab2/red");
        red3 = InterfaceHelper.FindChid(bg, "tabList/tab3/red");
        red4 = InterfaceHelper.FindChid(bg, "tabList/tab4/red");

        redTxt1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(bg, "tabList/tab1/red/num");
        redTxt2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(bg, "tabList/tab2/red/num");
        redTxt3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(bg, "tabList/tab3/red/num");
        redTxt4 = InterfaceHelper.GetComponent<TextMeshProUGUI>(bg, "tabList/tab4/red/num");

        // The union main window is removed while this one is open; closeHandler and DefHandler
        // deal with reopening or closing it.
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("union/UI_UnionMain");
    }

    /// <summary>
    /// Every Enter resets the window to the mass tab, shows red-point tips for defense and military
    /// from UnionManager flags, clears the mass flag, and requests the mass list.
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        // Hides the old red objects; the tips placed below on the tab transforms take their place.
        setRed();
        title.text = CodeHelper.GetWord(104197);
        tabTxt[0].text = CodeHelper.GetWord(104162);
        tabTxt[1].text = CodeHelper.GetWord(104163);
        tabTxt[2].text = CodeHelper.GetWord(104164);
        tabTxt[3].text = CodeHelper.GetWord(104165);

        //Close event 
        blackBtn.AddClickEvent(closeHandler);
        tab1.AddClickEvent(tabHandler);
        tab2.AddClickEvent(tabHandler);
        tab3.AddClickEvent(tabHandler);
        tab4.AddClickEvent(tabHandler);

        // Starts on the mass tab: the shared scroll is shown and the mail scroll is hidden.
        otherScroll.SetActive(false);
        battleScroll.SetActive(true);
        m_curTabIndex = 0;
        SetTab(0);

        // The flag is cleared when the player opens tab 2 in tabHandler, which also removes the
        // tip.
        if (XSingleton<UnionManager>.Singleton.redDef)
        {
            Vector3 pixOffset = Vector3.zero;
            RedPointTip.GetCommonOffset(1, ref pixOffset);
            RedPointTip.ShowRedPointTip(tabTxt[1].transform.parent.transform, pixOffset);
        }

        if (XSingleton<UnionManager>.Singleton.redMilitary)
        {
            Vector3 pixOffset = Vector3.zero;
            RedPointTip.GetCommonOffset(1, ref pixOffset);
            RedPointTip.ShowRedPointTip(tabTxt[2].transform.parent.transform, pixOffset);
        }

        // Opening the window counts as viewing the mass tab, so its flag and tip are cleared at
        // once.
        XSingleton<UnionManager>.Singleton.redMass = false;
        RedPointTip.RemoveRedPointTip(tabTxt[0].transform.parent.transform);

        // Asks the server for the mass list; ReceiveSGetMassList fills the list when the reply
        // arrives.
        CUnionMassInfo();
    }

    /// <summary>
    /// evt is not read, so DefHandler can call this with null.
    /// </summary>
    private void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.OpenWindow("union/UI_UnionMain");
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }
    public override void Disable()
    {
        base.Disable();
    }

    /// <summary>
    /// Removes tips, resets the MapManager mass selection, drops subscriptions, destroys tracked
    /// panels and mail cards, and unregisters network handlers.
    /// </summary>
    public override void OnDestroy()
    {
        // Only the defense and military tips are removed here; the mass tip is already removed in
        // Enter.
        RedPointTip.RemoveRedPointTip(tabTxt[1].transform.parent.transform);
        RedPointTip.RemoveRedPointTip(tabTxt[2].transform.parent.transform);

        // -1 means no caption or team is chosen, so a later mass-list reply will not request team
        // info; m_isNeedTeam set by ReceiveSGetMassList is reset as well.
        XSingleton<WorldMap.MapManager>.Singleton.m_curCaptionId = -1;
        XSingleton<WorldMap.MapManager>.Singleton.m_curCaptionTeamId = -1;
        XSingleton<WorldMap.MapManager>.Singleton.m_isNeedTeam = 0;

        XSingleton<EventManager>.Singleton.unSubscrib("UnionBattleInfo", UpdataUnionBattleInfo);
        XSingleton<EventManager>.Singleton.unSubscrib("UnionBattleReportMail", UpdataUnionBattleReportMail);
        XSingleton<EventManager>.Singleton.unSubscrib("CPushMassTeam", CPushMassTeamHandler);

        base.OnDestroy();

        // defObjlist holds the panels filled by both the mass and the defense fill, since
        // AddItemPfbMass also appends to it.
        foreach (var item in defObjlist)
        {
            Object.Destroy(item);
        }

        defObjlist.Clear();
        m_helpDefList.Clear();

        foreach (GameObject t in militaryObjlist)
        {
            Object.Destroy(t);
        }

        militaryObjlist.Clear();
        m_MilitarysList.Clear();

        for (int i = 0; i < m_MailCards.Count; i++)
        {
            Object.Destroy(m_MailCards[i]);
        }
        m_MailCards.Clear();
        m_MailList.Clear();

        NetWorkEventMgr.GetInstance()
            .UnRegisterNetWorkEvent((int)CType.SUnionDefInfo, ReceiveSUnionDefInfo); //援防戰報
        NetWorkEventMgr.GetInstance()
            .UnRegisterNetWorkEvent((int)CType.SGetMassList, ReceiveSGetMassList); //集結列表
        NetWorkEventMgr.GetInstance()
            .UnRegisterNetWorkEvent((int)CType.SDiffMassTeam, ReceiveSDiffMassTeam); //部隊發生變化 推送
        XSingleton<UI_MailModel>.Singleton.NetWorkEventDestroy();
    }

    /// <summary>
    /// Counts down the military march timers only while tab 2 is shown.
    /// </summary>
    public override void Tick(float deltaTime)
    {
        base.Tick(deltaTime);
        if (m_curTabIndex == 2)
        {
            m_cd += deltaTime;
            // Steps once per full second and resets to zero, so the remainder is dropped: a 1.3 s
            // frame counts as one second.
            if (m_cd >= 1.0f)
            {
                m_cd = 0.0f;
                for (int i = 0; i < timeNum.Count; i++)
                {
                    // Each timer goes down by one and stops at 0; for example 125 becomes 124 and
                    // the label is rewritten through ConvertTimeToHours.
                    timeNum[i] = timeNum[i] - 1;
                    if (timeNum[i] < 0)
                    {
                        timeNum[i] = 0;
                    }
                    timeTxt[i].text = CodeHelper.GetWord(104180) + ":" + CodeHelper.ConvertTimeToHours(timeNum[i]);
                }
            }
        }
    }
    /// <summary>
    /// Hides all four tab red objects.
    /// </summary>
    private void setRed()
    {
        red1.SetActive(false);
        red2.SetActive(false);
        red3.SetActive(false);
        red4.SetActive(false);
    }

    /// <summary>
    /// Destroys mail cards only when the mail tab is current; the callers run only after
    /// m_curTabIndex has been set to 3.
    /// </summary>
    private void Clear()
    {
        if (m_curTabIndex == 3)
        {
            for (int i = 0; i < m_MailCards.Count; i++)
            {
                // DestroyImmediate removes the old cards at once, before ReportMailRefreshList
                // clones new ones in the same frame.
                Object.DestroyImmediate(m_MailCards[i].gameObject);
            }
            m_MailCards.Clear();
        }
    }
    /// <summary>
    /// Switches tabs by the name of the pressed object. Each branch sets m_curTabIndex before it
    /// requests or loads data, so replies and row callbacks use the new tab.
    /// </summary>
    private void tabHandler(BaseEventData evt)
    {
        PointerEventData eventData = (PointerEventData)evt;

        if (eventData.pointerPress.name == "tab1")
        {
            otherScroll.SetActive(false);
            battleScroll.SetActive(true);
            m_curTabIndex = 0;
            SetTab(0);
            CUnionMassInfo();
            XSingleton<UnionManager>.Singleton.redMass = false;
            RedPointTip.RemoveRedPointTip(tabTxt[0].transform.parent.transform);
        }
        else if (eventData.pointerPress.name == "tab2")
        {
            // Tabs 1–3 clear the chosen mass caption and team, so a later mass-list reply does not
            // request info for a team chosen earlier.
            XSingleton<WorldMap.MapManager>.Singleton.m_curCaptionId = -1;
            XSingleton<WorldMap.MapManager>.Singleton.m_curCaptionTeamId = -1;
            otherScroll.SetActive(false);
            battleScroll.SetActive(true);
            m_curTabIndex = 1;
            SetTab(1);
            CUnionDefInfo();

            XSingleton<UnionManager>.Singleton.redDef = false;
            RedPointTip.RemoveRedPointTip(tabTxt[1].transform.parent.transform);
        }
        else if (eventData.pointerPress.name == "tab3")
        {
            XSingleton<WorldMap.MapManager>.Singleton.m_curCaptionId = -1;
            XSingleton<WorldMap.MapManager>.Singleton.m_curCaptionTeamId = -1;
            otherScroll.SetActive(false);
            battleScroll.SetActive(true);
            m_curTabIndex = 2;
            SetTab(2);
            // The military data is already held locally in UI_MapModel, so the list is built here
            // with no server request.
            ReceiveAllianceMilitaryList();

            XSingleton<UnionManager>.Singleton.redMilitary = false;
            RedPointTip.RemoveRedPointTip(tabTxt[2].transform.parent.transform);
        }
        else if (eventData.pointerPress.name == "tab4")
        {
            XSingleton<WorldMap.MapManager>.Singleton.m_curCaptionId = -1;
            XSingleton<WorldMap.MapManager>.Singleton.m_curCaptionTeamId = -1;
            // Only the mail tab swaps the scrolls, showing the card scroll in place of the shared
            // list view.
            m_curTabIndex = 3;
            otherScroll.SetActive(true);
            battleScroll.SetActive(false);
            SetTab(3);

            ReceiveReportMailList();
        }
    }

    /// <summary>
    /// Highlights tab id and dims the rest; for id 2, tabTxt[2] gets tableLabel and tabImg[2] is
    /// shown, while the other three get tableLabel1 and are hidden.
    /// </summary>
    private void SetTab(int id, bool MoveUp = true)
    {
        tabId = id;

        for (int i = 0; i < 4; i++)
        {
            if (i == id)
            {
                CodeHelper.SetTextColor(tabTxt[i], Enum_LabelType.tableLabel);
                tabImg[i].SetActive(true);
            }
            else
            {
                CodeHelper.SetTextColor(tabTxt[i], Enum_LabelType.tableLabel1);
                tabImg[i].SetActive(false);
            }
        }
    }
    private void ReceiveReportMailList()
    {
        // Old cards are removed before the empty check, so an empty model still leaves the tab
        // empty.
        Clear();
        m_MailList.Clear();
        if (XSingleton<UI_MapModel>.Singleton.m_unionBattleReportMail.Count <= 0)
        {
            return;
        }
        // Sorts the model's own list in place, newest first, so its order also changes for any
        // other reader of UI_MapModel.
        XSingleton<UI_MapModel>.Singleton.m_unionBattleReportMail.Sort(SortListMail);

        int num = 0;
        // Keeps at most 20 mails: 35 stored mails give the 20 newest, and 7 give all 7.
        if (XSingleton<UI_MapModel>.Singleton.m_unionBattleReportMail.Count >= 20)
        {
            num = 20;
        }
        else
        {
            num = XSingleton<UI_MapModel>.Singleton.m_unionBattleReportMail.Count;
        }
        for (int i = 0; i < num; i++)
        {
            m_MailList.Add(XSingleton<UI_MapModel>.Singleton.m_unionBattleReportMail[i]);
        }
        ReportMailRefreshList();
    }
    /// <summary>
    /// Orders mails by Time with the larger value first; for example 200 comes before 100. Equal
    /// times return 1.
    /// </summary>
    int SortListMail(DiffBattleReportMail a1, DiffBattleReportMail a2)
    {
        if (a1.Time.Value.CompareTo(a2.Time.Value) != 0)
        {
            return -(a1.Time.Value.CompareTo(a2.Time.Value));
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// Clones otherCard for each kept mail, names the clone by Mailid, hands the mail to
    /// UI_UnionBattleOtherCard.Init and tracks the clone in m_MailCards.
    /// </summary>
    private void ReportMailRefreshList()
    {
        if (m_MailList.Count <= 0)
        {
            return;
        }

        foreach (var reportMail in m_MailList)
        {
            GameObject card = Instantiate(otherCard);
            // Parenting to the template's parent puts each clone in the same layout as the
            // template, with position and scale reset.
            card.transform.parent = otherCard.transform.parent;
            card.transform.localPosition = Vector3.zero;
            card.transform.localScale = Vector3.one;
            card.name = reportMail.Mailid.ToString();
            card.SetActive(true);
            UI_UnionBattleOtherCard cs =
                InterfaceHelper.GetComponent<UI_UnionBattleOtherCard>(card.transform);
            cs.Init(reportMail);

            m_MailCards.Add(card);
        }
    }


    //自己集結部隊出發后推送
    public void ReceiveSDiffMassTeam(ProtoBean data)
    {
        // Applies one pushed change keyed by "CaptionId_CaptionTeamId", for example "123_2". An
        // empty CaptionNick removes an existing entry. Otherwise the entry is replaced, or added
        // if the key is new.
        SDiffMassTeam sreMasslist = SDiffMassTeam.Parser.ParseFrom(data.getProto());
        DiffMassArmy diffMassArmy = null;

        if (m_MassList.TryGetValue(sreMasslist.Info.CaptionId + "_" + sreMasslist.Info.CaptionTeamId, out diffMassArmy))
        {
            if (sreMasslist.Info.CaptionNick == string.Empty)
            {
                m_MassList.Remove(sreMasslist.Info.CaptionId + "_" + sreMasslist.Info.CaptionTeamId);
            }
            else
            {
                m_MassList[sreMasslist.Info.CaptionId + "_" + sreMasslist.Info.CaptionTeamId] = sreMasslist.Info;
            }

        }
        else
        {
            if (sreMasslist.Info.CaptionNick != string.Empty)
            {
                m_MassList.Add(sreMasslist.Info.CaptionId + "_" + sreMasslist.Info.CaptionTeamId, sreMasslist.Info);
            }
            
        }

        // Re-sorts only when entries remain.
        if (m_MassList.Count > 0)
        {
            GetSortListValue();
        }
        // The data is kept up to date on every tab, but rows are redrawn only on the mass tab.
        if (m_curTabIndex == 0)
        {
            MassRefreshList();
        }
    }

    //集結信息
    public void ReceiveSGetMassInfo(ProtoBean data)
    {
        // Opens UI_UnionGather and sets its m_massArmy from the reply before InitData, so the
        // dialog builds from this team's data.
        SGetMassInfo sgetuid = SGetMassInfo.Parser.ParseFrom(data.getProto());
        XSingleton<WindowManager>.Singleton.OpenDialog("union/UI_UnionGather", (varObj) =>
        {
            UI_UnionGather jhui = (UI_UnionGather)varObj;
            jhui.m_massArmy = sgetuid.Info;
            jhui.InitData();
        }, false);
    }

    //返回集結列表
    private void ReceiveSGetMassList(ProtoBean data)
    {
        // Replaces the whole mass dictionary with the server list. Dictionary.Add throws if two
        // entries share the same caption and team key.
        SGetMassList sreMasslist = SGetMassList.Parser.ParseFrom(data.getProto());
        m_MassList.Clear();
        for (int i = 0; i < sreMasslist.Infos.Count; i++)
        {
            m_MassList.Add(sreMasslist.Infos[i].CaptionId + "_" + sreMasslist.Infos[i].CaptionTeamId, sreMasslist.Infos[i]);
        }

        if (m_MassList.Count > 0)
        {
            GetSortListValue();
        }
        MassRefreshList();

        //打開對應的集結部隊
        if (XSingleton<WorldMap.MapManager>.Singleton.m_curCaptionId != -1 && XSingleton<WorldMap.MapManager>.Singleton.m_curCaptionTeamId != -1)
        {
            XSingleton<WorldMap.MapManager>.Singleton.m_isNeedTeam = 1;
            XSingleton<UI_MarchModel>.Singleton.SendCGetMassInfo(XSingleton<WorldMap.MapManager>.Singleton.m_curCaptionId, XSingleton<WorldMap.MapManager>.Singleton.m_curCaptionTeamId, 1);
        }
    }

    /// <summary>
    /// Rebuilds the sorted snapshot that row indices and green button names refer to.
    /// </summary>
    private void GetSortListValue()
    {
        m_MassListValue.Clear();
        m_MassListValue = m_MassList.ToList();
        if (m_MassListValue.Count > 1)
        {
            m_MassListValue.Sort(SortList);
        }
    }

    /// <summary>
    /// Newest Time first, for example 300 before 120; equal times return 1.
    /// </summary>
    int SortList(KeyValuePair<string, DiffMassArmy> a1, KeyValuePair<string, DiffMassArmy> a2)
    {
        if (a1.Value.Time.Value.CompareTo(a2.Value.Time.Value) != 0)
        {
            return -(a1.Value.Time.Value.CompareTo(a2.Value.Time.Value));
        }
        else
        {
            return 1;
        }
    }

    //联盟集结信息
    private void CUnionMassInfo()
    {
        // Sends an empty list request; the answer goes to ReceiveSGetMassList.
        CGetMassList cameinfo = new CGetMassList();
        NetWorkEventMgr.GetInstance().SendMessage(cameinfo);
    }

    private void MassRefreshList()
    {
        massNum = m_MassList.Count;
        // One LoopListView2 is shared by all three list tabs, so whichever tab loads first calls
        // InitListView and the others only reset the item count.
        if (listViewUninitialised)
        {
            // The first call sets OnGetVigilanceByIndex as the row callback for all three list
            // tabs.
            mLoopListView.InitListView(massNum, OnGetVigilanceByIndex);
            listViewUninitialised = false;
        }
        else
        {
            mLoopListView.SetListItemCount(massNum, false);
            mLoopListView.RefreshAllShownItem();
        }
        // Every refresh scrolls back to the first row.
        mLoopListView.MovePanelToItemIndex(0, 0);
    }

    /// <summary>
    /// Fills one recycled panel as a mass row. Each fill method sets all three m_Texts groups,
    /// because the same pooled panel may last have shown another tab.
    /// </summary>
    private void AddItemPfbMass(GameObject rootPanel, int idx)
    {
        UnionBattleCard cs = rootPanel.GetComponent<UnionBattleCard>();
        defObjlist.Add(rootPanel);

        // Rows outside 0..massNum-1 are only tracked and keep their earlier content.
        if (idx < massNum & idx >= 0)
        {
            cs.m_Texts[2].SetActive(false);
            cs.m_Texts[1].SetActive(false);
            cs.m_Texts[0].SetActive(true);

            var item = m_MassListValue[idx];
            var value = item.Value;

            cs.m_RedArrow.gameObject.SetActive(true);
            cs.m_RedArrowTxt.text = CodeHelper.GetWord(50082);
            cs.m_BlueArrow.gameObject.SetActive(false);
            cs.m_BlueArrowTxt.text = CodeHelper.GetWord(50083);
            cs.m_MassPosTxt.text = CodeHelper.GetWord(50752) + "：";
            cs.m_MassPositionText.text = "(" + value.TargetX + "," + value.TargetY + ")";
            // The object name holds "x_y" so that PosHandler can split it back into map
            // coordinates.
            cs.m_MassPositionText.name = value.TargetX + "_" + value.TargetY;
            TextHelper.CreateLink(cs.m_MassPositionText, cs.m_MassPositionText1);

            //计算加入人数
            int addNum = value.Member.Count;
            // Shows members against a fixed limit of 5; for example 3 members shows "…：3/5".
            cs.m_MassAddNumTxt.text = CodeHelper.GetWord(104218) + "：" + addNum + "/" + massMaxNum;

            //集结行军时间
            int couttime = XSingleton<LoginManager>.Singleton.serverTime - value.Time.Value;
            string nowTime = CodeHelper.ConvertTimeToOffline(couttime);
            if (nowTime == string.Empty || nowTime == "----")
            {
                nowTime = CodeHelper.GetWord(107315);
            }
            cs.m_MyFight.text = CodeHelper.GetWord(50782) + " " + nowTime;
            cs.m_RBtn.SetActive(false);
            cs.m_GBtn.SetActive(true);
            cs.m_RBtnTxt.text = CodeHelper.GetWord(100146);
            cs.m_GBtnTxt.text = CodeHelper.GetWord(100146);

            cs.m_MyHeroLv.text = value.CaptionLv.ToString();
            cs.m_MyHeroName.text = value.CaptionNick;

            cs.m_MyHeroIcon.SetTexture(BRIRINIA.DataPortrait.getData(value.CaptionIcon.Value).getIcon());

            if (value.Monster.Value == 0)
            {
                cs.m_EnemyHeroLv.text = value.TargetLv.ToString();
                cs.m_EnemyHeroName.text = value.TargetNick;
                cs.m_EnemyHeroIcon.SetTexture(BRIRINIA.DataPortrait.getData(value.TargetIcon.Value).getIcon());
            }
            else
            {
                DataMonster monsterData = BRIRINIA.DataMonster.getData(value.Monster.Value);
                cs.m_EnemyHeroLv.text = monsterData.getLevel().ToString();
                cs.m_EnemyHeroName.text = CodeHelper.GetWord(monsterData.getName());
                cs.m_EnemyHeroIcon.SetTextureByPath(monsterData.getAtlas(), monsterData.getIcon());
            }
            CodeHelper.SetShader(cs.m_GBtn.GetComponent<Image>(), eBtnEffectTpye.None);
            // The button name holds the row index, which GreenBtnHandler parses to index
            // m_MassListValue. Removing before adding keeps a recycled panel from gaining a second
            // handler.
            cs.m_GBtn.name = idx.ToString();
            cs.m_GBtn.gameObject.removeClickEvent(GreenBtnHandler);
            cs.m_GBtn.gameObject.AddClickEvent(GreenBtnHandler);


            // A full team, with at least 5 members, shows its count in orange; otherwise it is
            // white.
            if (addNum >= massMaxNum)
            {
                cs.m_MassAddNumTxt.color = new Color(1.0f, 0.5058824f, 0.2901961f, 1.0f);
            }
            else
            {
                cs.m_MassAddNumTxt.color = Color.white;
            }

            // The joined icon is shown when any member's Roleid equals the player's roleId.
            bool isJoin = false;

            //右侧图标，已加入/滿了
            foreach (var role in value.Member)
            {
                long? rRoleId = role.Roleid;

                if (rRoleId == XSingleton<LoginManager>.Singleton.roleId)
                {
                    isJoin = true;
                    break;
                }
            }
            cs.m_HaveJoined.gameObject.SetActive(isJoin);


            cs.m_MassPositionText.gameObject.removeClickEvent(PosHandler);
            cs.m_MassPositionText.gameObject.AddClickEvent(PosHandler);

        }
    }

    //打开联盟军情
    private void ReceiveAllianceMilitaryList()
    {
        // Lets the model update its dictionary first, then copies its values. The timer lists are
        // cleared because each filled row adds its own entry again.
        XSingleton<UI_MapModel>.Singleton.DelAllianceMilitaryZero();
        timeTxt.Clear();
        timeNum.Clear();

        m_MilitarysList.Clear();
        foreach (KeyValuePair<string, Information> item in XSingleton<UI_MapModel>.Singleton.m_allianceMilitary)
        {
            m_MilitarysList.Add(item.Value);
        }
        AllianceMilitaryRefreshList();
    }

    //联盟军情列表
    private void AllianceMilitaryRefreshList()
    {
        // Same shared list view pattern as MassRefreshList, with the military row count.
        militaryNum = m_MilitarysList.Count;
        if (listViewUninitialised)
        {
            mLoopListView.InitListView(militaryNum, OnGetVigilanceByIndex);
            listViewUninitialised = false;
        }
        else
        {
            mLoopListView.SetListItemCount(militaryNum, false);
            mLoopListView.RefreshAllShownItem();
        }
        mLoopListView.MovePanelToItemIndex(0, 0);
    }

    /// <summary>
    /// Fills one panel as a military row. FightSide 1 shows the right-side coordinates with a green
    /// jump button. FightSide 2 shows the left-side coordinates with a red join button. For any
    /// other FightSide the position shows (0,0) and the buttons keep their earlier state.
    /// </summary>
    private void AddMilitaryItemPfb(GameObject rootPanel, int idx)
    {
        UnionBattleCard cs = rootPanel.GetComponent<UnionBattleCard>();
        militaryObjlist.Add(rootPanel);

        if (idx < militaryNum & idx >= 0)
        {
            int posX = 0;
            int posY = 0;
            cs.m_Texts[2].SetActive(true);
            cs.m_Texts[1].SetActive(false);
            cs.m_Texts[0].SetActive(false);
            cs.m_HaveJoined.gameObject.SetActive(false);

            CodeHelper.SetShader(cs.m_GBtn.GetComponent<Image>(), eBtnEffectTpye.None);


            if (m_MilitarysList[idx].FightSide == 1)//左侧
            {
                posX = m_MilitarysList[idx].RightX;
                posY = m_MilitarysList[idx].RightY;

                cs.m_RedArrow.gameObject.SetActive(true);
                cs.m_BlueArrow.gameObject.SetActive(false);
                cs.m_BlueArrowTxt.text = CodeHelper.GetWord(50082);
                //右
                cs.m_Texts[2].transform.GetComponent<Text>("Txt1").color =
                    new Color(1.0f, 0.5058824f, 0.2901961f, 1.0f);
                cs.m_Texts[2].transform.GetComponent<Text>("Txt1").text = CodeHelper.GetWord(104178);
                cs.m_GBtn.SetActive(true);
                // The name "x_y" is parsed by MilitaryGreenBtnHandler.
                cs.m_GBtn.name = posX + "_" + posY;
                cs.m_GBtn.gameObject.removeClickEvent(MilitaryGreenBtnHandler);
                cs.m_GBtn.gameObject.AddClickEvent(MilitaryGreenBtnHandler);
                cs.m_RBtn.SetActive(false);
                cs.m_GBtnTxt.text = CodeHelper.GetWord(104181);
            }
            else if (m_MilitarysList[idx].FightSide == 2)//右侧
            {
                cs.m_RedArrow.gameObject.SetActive(false);
                cs.m_BlueArrow.gameObject.SetActive(true);
                cs.m_BlueArrowTxt.text = CodeHelper.GetWord(50083);
                cs.m_Texts[2].transform.GetComponent<Text>("Txt1").color =
                    new Color(0.0f, 0.87058824f, 1f, 1f);
                cs.m_Texts[2].transform.GetComponent<Text>("Txt1").text = CodeHelper.GetWord(104179);


                posX = m_MilitarysList[idx].LeftX;
                posY = m_MilitarysList[idx].LeftY;
                cs.m_GBtn.SetActive(false);
                cs.m_RBtn.SetActive(true);
                // Joins the role and army ids without separators inside each side; for example
                // left role 10 army 3 and right role 20 army 4 give "103_204".
                // MilitaryRedBtnHandler passes this string on to MapManager.
                cs.m_RBtn.name = m_MilitarysList[idx].LeftRoleid.ToString() + m_MilitarysList[idx].LeftArmyid + "_" +
                                 m_MilitarysList[idx].RightRoleid + m_MilitarysList[idx].RightArmyid;
                cs.m_RBtn.gameObject.removeClickEvent(MilitaryRedBtnHandler);
                cs.m_RBtn.gameObject.AddClickEvent(MilitaryRedBtnHandler);
                cs.m_RBtnTxt.text = CodeHelper.GetWord(104182);
            }
            //军情位置
            cs.m_Texts[2].transform.GetComponent<TextMeshProUGUI>("Txt2").text = CodeHelper.GetWord(50752) + "：";
            string tmStr = posX + "_" + posY;
            cs.m_MilitaryPositionText.text = "(" + posX + "," + posY + ")";
            TextHelper.CreateLink(cs.m_MilitaryPositionText, cs.m_MilitaryPositionText1);
            cs.m_MilitaryPositionText.name = tmStr;
            cs.m_MilitaryPositionText.gameObject.removeClickEvent(PosHandler);
            cs.m_MilitaryPositionText.gameObject.AddClickEvent(PosHandler);

            //行军时间
            int counttime = m_MilitarysList[idx].ReachTime - m_MilitarysList[idx].Starttime - (XSingleton<LoginManager>.Singleton.serverTime - m_MilitarysList[idx].Starttime);
            cs.m_Texts[2].transform.GetComponent<TextMeshProUGUI>("Txt3").text = CodeHelper.GetWord(104180) + ":" + CodeHelper.ConvertTimeToHours(counttime);
            // One timer entry is added for every fill call, and Tick updates all of them.
            timeTxt.Add(cs.m_Texts[2].transform.GetComponent<TextMeshProUGUI>("Txt3"));
            timeNum.Add(counttime);

            string mynick = string.Empty;
            // When the player has a union id above 0, the player's name is prefixed with the union
            // nick in parentheses.
            if (XSingleton<UnionManager>.Singleton.addunionInfo != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid > 0)
            {
                mynick = "(" + XSingleton<UnionManager>.Singleton.unionInfo.nick + ")";
            }
            cs.m_MyHeroName.text = mynick + m_MilitarysList[idx].LeftNick;

            string enemynick = string.Empty;
            // The enemy name is prefixed with its union nick only when that nick is not empty.
            if (m_MilitarysList[idx].UnionNick != string.Empty)
            {
                enemynick = "(" + m_MilitarysList[idx].UnionNick + ")";
            }
            cs.m_EnemyHeroName.text = enemynick + m_MilitarysList[idx].RightNick;

            cs.m_MyHeroIcon.SetTexture(BRIRINIA.DataPortrait.getData(m_MilitarysList[idx].LeftIcon).getIcon());
            cs.m_EnemyHeroIcon.SetTexture(BRIRINIA.DataPortrait.getData(m_MilitarysList[idx].RightIcon).getIcon());

            cs.m_MyHeroLv.text = m_MilitarysList[idx].LeftLv.ToString();
            cs.m_EnemyHeroLv.text = m_MilitarysList[idx].RightLv.ToString();

        }
    }

    /// <summary>
    /// A mass team push triggers a fresh list request, but only while the mass tab is shown.
    /// </summary>
    private void CPushMassTeamHandler(EventData ev)
    {
        if (m_curTabIndex == 0)
        {
            CUnionMassInfo();
        }
    }

    /// <summary>
    /// Military data changes redraw the list only while tab 2 is current.
    /// </summary>
    private void UpdataUnionBattleInfo(EventData ev)
    {
        if (m_curTabIndex == 2)
        {
            ReceiveAllianceMilitaryList();
        }
    }

    /// <summary>
    /// New report mails rebuild the cards only while tab 3 is current.
    /// </summary>
    private void UpdataUnionBattleReportMail(EventData ev)
    {
        if (m_curTabIndex == 3)
        {
            ReceiveReportMailList();
        }
    }
    /// <summary>
    /// 军情返回按钮
    /// </summary>
    /// <param name="evt"></param>
    private void MilitaryGreenBtnHandler(BaseEventData evt)
    {
        // The button name is "x_y", as set in AddMilitaryItemPfb.
        PointerEventData eventData = (PointerEventData)evt;
        string objName = eventData.pointerPress.name;

        string[] curPos = objName.Split('_');

        // From the city, stores the jump position and switches to the map scene. With a map
        // camera, moves to the target, and the callback loads the tile and calls IsMarchOrTeam
        // with key y*1000+x; for example x = 250 and y = 37 give 37250. The two checks are
        // separate ifs, so both can run.
        if (XSingleton<Gameplay.BuildManager>.Singleton.cityCamera)
        {
            XSingleton<WorldMap.MapManager>.Singleton.m_InitJumpPos = new Vector2(float.Parse(curPos[0]), float.Parse(curPos[1]));
            XSingleton<WorldMap.MapManager>.Singleton.isShowTeamReady = 2;
            XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Map, SceneType.City);
        }
        if (XSingleton<WorldMap.MapManager>.Singleton.GetMapCamera())
        {

            XSingleton<WorldMap.MapManager>.Singleton.MoveTarHandler(float.Parse(curPos[0]), float.Parse(curPos[1]), () =>
            {
                XSingleton<WorldMap.MapManager>.Singleton.m_curMapData = XSingleton<WorldMap.MapManager>.Singleton.GetMapData(int.Parse(curPos[0]), int.Parse(curPos[1]));
                XSingleton<WorldMap.MapManager>.Singleton.IsMarchOrTeam(int.Parse(curPos[1]) * 1000 + int.Parse(curPos[0]), string.Empty, 2);		//1=行军|2=跳转|3=侦察|4=集结'
                CodeHelper.OpenOrCloseMap(true);
            });
        }
        // Both union windows are closed after the jump.
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("union/UI_UnionBattle");
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("union/UI_UnionMain");
    }

    /// <summary>
    /// 军情加入按钮
    /// </summary>
    /// <param name="evt"></param>
    private void MilitaryRedBtnHandler(BaseEventData evt)
    {
        // Passes the joined role and army string from the red button name through m_unionTeamid,
        // then calls IsMarchOrTeam with mode 6 and no map key.
        PointerEventData eventData = (PointerEventData)evt;
        string objName = eventData.pointerPress.name;
        XSingleton<WorldMap.MapManager>.Singleton.m_unionTeamid = objName;
        XSingleton<WorldMap.MapManager>.Singleton.IsMarchOrTeam(0, string.Empty, 6);
    }



    #region 联盟援防部队

    //联盟援防部队
    private void CUnionDefInfo()
    {
        // Sends an empty request; the answer goes to ReceiveSUnionDefInfo.
        CUnionDefInfo def = new CUnionDefInfo();
        NetWorkEventMgr.GetInstance().SendMessage(def);
    }

    //接受援防列表
    private void ReceiveSUnionDefInfo(ProtoBean data)
    {
        // Replaces the defense list with the reply, sorts it newest first and redraws.
        SUnionDefInfo receive = SUnionDefInfo.Parser.ParseFrom(data.getProto());
        m_helpDefList.Clear();
        for (int i = 0; i < receive.Uniondef.Count; i++)
        {
            m_helpDefList.Add(receive.Uniondef[i]);
        }
        m_helpDefList.Sort(DefSortList);
        DefRefreshList();
    }

    /// <summary>
    /// Larger Time first; equal times return 1.
    /// </summary>
    int DefSortList(HelpDef a1, HelpDef a2)
    {
        if (a1.Time.CompareTo(a2.Time) != 0)
        {
            return -(a1.Time.CompareTo(a2.Time));
        }
        else
        {
            return 1;
        }
    }

    //刷新列表
    private void DefRefreshList()
    {
        // Same shared list view pattern as MassRefreshList, with the defense row count.
        defNum = m_helpDefList.Count;
        if (listViewUninitialised)
        {
            mLoopListView.InitListView(defNum, OnGetVigilanceByIndex);
            listViewUninitialised = false;
        }
        else
        {
            mLoopListView.SetListItemCount(defNum, false);
            mLoopListView.RefreshAllShownItem();
        }
        mLoopListView.MovePanelToItemIndex(0, 0);
    }

    /// <summary>
    /// Row callback for the shared list view. A negative index returns null. Otherwise it takes a
    /// pooled "ItemParent" item, runs the item script's Init only once per pooled item, activates
    /// the first entry of mItemList and hands it to _AddItemPfb.
    /// </summary>
    private SuperScrollView.LoopListViewItem2 OnGetVigilanceByIndex(SuperScrollView.LoopListView2 listView, int rowIndex)
    {
        if (rowIndex < 0 )
        {
            return null;
        }

        LoopListViewItem2 item = listView.NewListViewItem("ItemParent");
        ListUnionBattleInfo itemScript = item.GetComponent<ListUnionBattleInfo>();

        if (item.IsInitHandlerCalled == false)
        {
            item.IsInitHandlerCalled = true;

            itemScript.Init();
        }

        itemScript.mItemList[0].gameObject.SetActive(true);
        GameObject _item = itemScript.mItemList[0].gameObject;

        _AddItemPfb(_item, rowIndex);

        return item;
    }

    /// <summary>
    /// Tab 3 has no branch here, because mail cards do not use the list view.
    /// </summary>
    private void _AddItemPfb(GameObject rootPanel, int idx)
    {
        if (m_curTabIndex == 1)
        {
            AddDefItemPfb(rootPanel, idx);
        }
        else if (m_curTabIndex == 2)
        {
            AddMilitaryItemPfb(rootPanel, idx);
        }
        else if (m_curTabIndex == 0)
        {
            AddItemPfbMass(rootPanel, idx);
        }
    }

    /// <summary>
    /// Fills one panel as a defense row. The button is active only for other players' entries that
    /// are below the defender limit taken from DataValue 100.
    /// </summary>
    private void AddDefItemPfb(GameObject rootPanel, int idx)
    {
        UnionBattleCard cd = rootPanel.GetComponent<UnionBattleCard>();
        defObjlist.Add(rootPanel);

        if (idx < defNum & idx >= 0)
        {
            cd.m_Texts[2].SetActive(false);
            cd.m_Texts[1].SetActive(true);
            cd.m_Texts[0].SetActive(false);
            cd.m_HaveJoined.gameObject.SetActive(false);
            cd.m_RedArrow.gameObject.SetActive(false);
            cd.m_BlueArrow.gameObject.SetActive(true);
            cd.m_BlueArrowTxt.text = CodeHelper.GetWord(50083);
            cd.m_PosTxt.text = CodeHelper.GetWord(50752) + "：";
            // Pos is "x_y"; for example "120_45" is shown as "(120,45)", and the raw string
            // becomes the object name for PosHandler.
            string[] pos = m_helpDefList[idx].Pos.Split('_');
            cd.m_PositionText.text = "(" + pos[0] + "," + pos[1] + ")";
            cd.m_PositionText.name = m_helpDefList[idx].Pos;
            TextHelper.CreateLink(cd.m_PositionText, cd.m_PositionText1);
            cd.m_DefNumTxt.text = CodeHelper.GetWord(104176) + m_helpDefList[idx].Defnum + "/" + BRIRINIA.DataValue.getData(100).getNum();
            //接受戰報的時間
            int tm = XSingleton<LoginManager>.Singleton.serverTime - m_helpDefList[idx].Time;
            string time = CodeHelper.ConvertTimeToOffline(tm);
            if (time == string.Empty)
            {
                time = CodeHelper.GetWord(107315);
            }
            cd.m_HelpTimeTxt.text = CodeHelper.GetWord(104177) + time;

            cd.m_RBtn.SetActive(false);
            cd.m_GBtn.SetActive(true);
            cd.m_GBtnTxt.text = CodeHelper.GetWord(104163);
            cd.m_RBtnTxt.text = CodeHelper.GetWord(104163);

            cd.m_MyHeroLv.text = m_helpDefList[idx].Lv.ToString();
            cd.m_EnemyHeroLv.text = string.Empty;

            cd.m_MyHeroName.text = m_helpDefList[idx].Name;
            cd.m_EnemyHeroName.text = CodeHelper.GetWord(104175);

            cd.m_GBtn.name = idx.ToString();
            cd.m_MyHeroIcon.SetTexture(BRIRINIA.DataPortrait.getData(m_helpDefList[idx].Icon).getIcon());
            cd.m_EnemyHeroIcon.SetTextureByPath("MailAtlas", "union_img_04");

            // The handler is always removed first and added back only in the last branch, so the
            // player's own entry and a full entry stay gray and do nothing when clicked.
            cd.m_GBtn.removeClickEvent(GreenBtnHandler);
            if (m_helpDefList[idx].Roleid == XSingleton<LoginManager>.Singleton.roleId)
            {
                CodeHelper.SetShader(cd.m_GBtn.GetComponent<Image>(), eBtnEffectTpye.Gray);
            }
            else if (m_helpDefList[idx].Defnum >= BRIRINIA.DataValue.getData(100).getNum())
            {
                CodeHelper.SetShader(cd.m_GBtn.GetComponent<Image>(), eBtnEffectTpye.Gray);
            }
            else
            {
                CodeHelper.SetShader(cd.m_GBtn.GetComponent<Image>(), eBtnEffectTpye.None);
                cd.m_GBtn.AddClickEvent(GreenBtnHandler);
            }

            cd.m_PositionText.gameObject.removeClickEvent(PosHandler);
            cd.m_PositionText.gameObject.AddClickEvent(PosHandler);
        }
    }

    private void GreenBtnHandler(BaseEventData evt)
    {
        // The button name is the row index set by the fill method; the current tab decides which
        // list it indexes.
        PointerEventData eventData = (PointerEventData)evt;
        string objName = eventData.pointerPress.name;

        if (m_curTabIndex == 1)
        {
            DefHandler(int.Parse(objName));
        }
        else if (m_curTabIndex == 0)
        {
            MassHandler(int.Parse(objName));
        }
    }

    private void MassHandler(int index)
    {
        // The recorded caption and team make later mass-list replies request this team again,
        // until a tab switch or OnDestroy resets them to -1.
        XSingleton<WorldMap.MapManager>.Singleton.m_curCaptionId = m_MassListValue[index].Value.CaptionId.Value;
        XSingleton<WorldMap.MapManager>.Singleton.m_curCaptionTeamId = m_MassListValue[index].Value.CaptionTeamId.Value;

        XSingleton<UI_MarchModel>.Singleton.SendCGetMassInfo(m_MassListValue[index].Value.CaptionId.Value, m_MassListValue[index].Value.CaptionTeamId.Value, 1);
    }

    //援防
    private void DefHandler(int index)
    {
        // The player's own entry does nothing.
        if (m_helpDefList[index].Roleid == XSingleton<LoginManager>.Singleton.roleId)
        {
            return;
        }
        // closeHandler reopens the union main window and destroys this dialog, and the next line
        // destroys the main window again.
        closeHandler(null);
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("union/UI_UnionMain");
        CodeHelper.OpenOrCloseCity(true);
        CodeHelper.OpenOrCloseMap(true);
        // Pos "x_y" is split into coordinates for the jump.
        string[] curPos = m_helpDefList[index].Pos.Split('_');

        // Unlike the military handler, this uses else-if, so only one path runs. From the city,
        // the jump position, m_pos and isShowTeamReady 10 are stored before the scene switch. On
        // the map, the camera moves and the callback stores the tile and m_pos before calling
        // IsMarchOrTeam with key y*1000+x.
        if (XSingleton<Gameplay.BuildManager>.Singleton.cityCamera)
        {
            XSingleton<WorldMap.MapManager>.Singleton.m_InitJumpPos = new Vector2(float.Parse(curPos[0]), float.Parse(curPos[1]));
            XSingleton<WorldMap.MapManager>.Singleton.isShowTeamReady = 10;
            XSingleton<WorldMap.MapManager>.Singleton.m_pos = new Vector2(int.Parse(curPos[0]), int.Parse(curPos[1]));
            XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Map, SceneType.City);
        }
        else if (XSingleton<WorldMap.MapManager>.Singleton.GetMapCamera())
        {

            XSingleton<WorldMap.MapManager>.Singleton.MoveTarHandler(float.Parse(curPos[0]), float.Parse(curPos[1]), () =>
            {
                XSingleton<WorldMap.MapManager>.Singleton.m_curMapData = XSingleton<WorldMap.MapManager>.Singleton.GetMapData(int.Parse(curPos[0]), int.Parse(curPos[1]));
                XSingleton<WorldMap.MapManager>.Singleton.m_pos = new Vector2(int.Parse(curPos[0]), int.Parse(curPos[1]));
                XSingleton<WorldMap.MapManager>.Singleton.IsMarchOrTeam(int.Parse(curPos[1]) * 1000 + int.Parse(curPos[0]), string.Empty, 10);		//1=行军|2=跳转|3=侦察|10=援助|4=集結'
            });
            XSingleton<WorldMap.MapManager>.Singleton.SetCameraPos(int.Parse(curPos[0]), int.Parse(curPos[1]));
        }
    }

    private void PosHandler(BaseEventData evt)
    {
        // The name "x_y" comes from the position text of a mass, defense or military row.
        PointerEventData eventData = (PointerEventData)evt;
        string objName = eventData.pointerPress.name;
        string[] curPos = objName.Split('_');
        //x  y
        if (XSingleton<Gameplay.BuildManager>.Singleton.cityCamera)
        {
            XSingleton<WorldMap.MapManager>.Singleton.m_InitJumpPos = new Vector2(float.Parse(curPos[0]), float.Parse(curPos[1]));
            XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Map, SceneType.City);
        }
        if (XSingleton<WorldMap.MapManager>.Singleton.GetMapCamera())
        {

            XSingleton<WorldMap.MapManager>.Singleton.MoveTarHandler(float.Parse(curPos[0]), float.Parse(curPos[1]));
            XSingleton<WorldMap.MapManager>.Singleton.SetCameraPos(int.Parse(curPos[0]), int.Parse(curPos[1]));
            CodeHelper.OpenOrCloseMap(true);
        }
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("union/UI_UnionBattle");
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("union/UI_UnionMain");
    }

    #endregion
}
