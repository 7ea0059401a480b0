/*
 * Drives the leaderboard window. Each of four tabs records its ranking kind in
 * RankManager.curRequestType and asks RankManager for that list. When the "RefreshRankShowItem"
 * event fires, the window reads the shared RankManager state (TotalRankNum, rankinfos and the my*
 * rank fields) back. That refresh fills the footer with the player's own standing, toggles the
 * empty-list text and the join button, requests the detail of row 0 and resizes the recycled
 * LoopListView2. Detail replies arrive through four registered network handlers that fill the
 * matching right-hand panel, and the "ShowRankInfoByID" event requests the detail of any other
 * row; OnDestroy removes the event-bus, network and AddClickEvent handlers that Init registers.
 */
#pragma warning disable 649
using System.Collections.Generic;
using PrineLia.Effect;
using SyvaTro;
using BRIRINIA;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Org.Star.Io.Protobuf;
using network;
using network.socket;
using SuperScrollView;

/// <summary>
/// Tabs map to kinds out of order: tab1 is kind 1 (player power, powerPanel), tab2 is kind 3
/// (union, unionPanel), tab3 is kind 2 (machine, machinePanel) and tab4 is kind 4 (arena,
/// arenaPanel). Every branch below dispatches on RankManager.curRequestType using these kind
/// numbers, not tab numbers.
/// </summary>
public class UI_Rank : BaseActivity
{
    private TextMeshProUGUI title;

    //底部标题
    private TextMeshProUGUI downTitleText_str;
    private Text downRankText_str;
    private Text downNameText_str;
    private Text downGodText_str;
    private Text downFightText_str;
    //玩家榜无数据
    private GameObject not;
    private Text notText;

    private TextMeshProUGUI rankTitleText_str;
    private TextMeshProUGUI playerTitleText_str;
    private TextMeshProUGUI godTitleText_str;
    private TextMeshProUGUI powerTitleText_str;

    private TextMeshProUGUI tabTxt1, tabTxt2, tabTxt3, tabTxt4;
    private GameObject tabImg1, tabImg2, tabImg3, tabImg4;
    private GameObject tab1, tab2, tab3, tab4;
    private GameObject blackBtn;

    private GameObject powerPanel;
    private Text playerUnionName, playerLevel, playerVip, playerCity, playerId;
    private Image playerIcon;
    //右框right
    private Text playerName_str;
    private Text powerUnionName_str, powerLevel_str, powerVip_str, powerCity_str, powerId_str;

    private GameObject unionPanel;
    private Text unionChairManName, unionLevel, unionMerits, unionMemberCounts, unionLanguage, unionCondition;
    private Image flag;
    private Image flagIconLeftImage;
    private Image flagIconMiddleImage;
    private Image flagIconRightImage;
    //右框right
    private Text unionName_str, unionChairManName_str, unionLevel_str, unionMerits_str, unionMemberCounts_str, unionLanguage_str, unionCondition_str;
    private GameObject joinBtn;
    private TextMeshProUGUI joinBtnText;
    /// <summary>
    /// joinNeedVipExp, joinNeedLv and joinSeeting are overwritten by each ReceiveRankInfoForUnion
    /// reply, and joinUnionId is written by the TryParse calls before a union detail request.
    /// JoinUnion therefore always acts on the union whose detail was requested or shown most
    /// recently.
    /// </summary>
    private int joinNeedVipExp;
    private int joinNeedLv;
    private int joinUnionId;
    private int joinSeeting;

    private GameObject machinePanel;
    private TextMeshProUGUI machinePropertyTitle;
    private Button tip1;
    private Button tip2;
    private Button tip3;
    private Button tip4;
    private Button tip5;

    private GameObject petParent;
    private TextMeshProUGUI pro1;
    private TextMeshProUGUI pro2;
    private TextMeshProUGUI pro3;
    private TextMeshProUGUI pro4;
    private TextMeshProUGUI pro5;

    //竞技场榜
    private GameObject arenaPanel;
    private Text arenaUnionName, arenaLevel, arenaVip, arenaCity, arenaId;
    private Image arenaPlayerIcon;
    private Image arenaPvpIcon;
    //右框right
    private Text arenaPlayerName_str, arenaUnionName_str, arenaLevel_str, arenaVip_str, arenaCity_str, arenaId_str;

    /// <summary>
    /// Caches instantiated models keyed by DataMachine avatar name, so showing the same machine
    /// again reactivates the existing object instead of loading it again. Entries are destroyed
    /// only in ClearMachineModel.
    /// </summary>
    private Dictionary<string, GameObject> petClones = new Dictionary<string, GameObject>();
    /// <summary>
    /// The model currently on display. ShowTargetModel hides it before switching, and
    /// _EvtItemOnDown rotates it.
    /// </summary>
    private GameObject prePetClone;
    /// <summary>
    /// Degrees of Y rotation applied per pixel of horizontal drag.
    /// </summary>
    private float RotationNum = 0.21f;
    private OnDragEvt onDragEvt;
    /// <summary>
    /// Y angle every model is reset to when it is shown, read once in Init from a DataValue config
    /// row.
    /// </summary>
    private int petInitAngle;

    /// <summary>
    /// Assigned in the inspector, because Init uses it before any lookup from root.
    /// </summary>
    [SerializeField]
    LoopListView2 loopListView2;

    public override void Init()
    {
        base.Init();

        // Sets up the recycled list with whatever row count RankManager holds at this point.
        // RefreshRankShowItem later calls SetListItemCount with the real count after each server
        // reply.
        loopListView2.InitListView(XSingleton<RankManager>.Singleton.TotalRankNum, loopOnGetItemByIndex, null);
        petInitAngle = BRIRINIA.DataValue.getData(48).getNum();
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/title");
        blackBtn = InterfaceHelper.FindChid(root, "blackBtn");
        Transform tabList = root.Find("bg/tabList");
        tab1 = InterfaceHelper.FindChid(tabList, "tab1");
        tab2 = InterfaceHelper.FindChid(tabList, "tab2");
        tab3 = InterfaceHelper.FindChid(tabList, "tab3");
        tab4 = InterfaceHelper.FindChid(tabList, "tab4");
        tabTxt1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab1.transform, "Text");
        tabTxt2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab2.transform, "Text");
        tabTxt3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab3.transform, "Text");
        tabTxt4 = InterfaceHelper.GetComponent<TextMeshProUGUI>(tab4.transform, "Text");
        tabImg1 = InterfaceHelper.FindChid(tab1.transform, "Image");
        tabImg2 = InterfaceHelper.FindChid(tab2.transform, "Image");
        tabImg3 = InterfaceHelper.FindChid(tab3.transform, "Image");
        tabImg4 = InterfaceHelper.FindChid(tab4.transform, "Image");
        Transform rightRoot = root.Find("bg/right");
        rankTitleText_str = InterfaceHelper.GetComponent<TextMeshProUGUI>(rightRoot, "titleBg/Text1");
        playerTitleText_str = InterfaceHelper.GetComponent<TextMeshProUGUI>(rightRoot, "titleBg/Text2");
        godTitleText_str = InterfaceHelper.GetComponent<TextMeshProUGUI>(rightRoot, "titleBg/Text3");
        powerTitleText_str = InterfaceHelper.GetComponent<TextMeshProUGUI>(rightRoot, "titleBg/Text4");
        downTitleText_str = InterfaceHelper.GetComponent<TextMeshProUGUI>(rightRoot, "down/titleText");
        downRankText_str = InterfaceHelper.GetComponent<Text>(rightRoot, "down/rank");
        downNameText_str = InterfaceHelper.GetComponent<Text>(rightRoot, "down/name");
        downGodText_str = InterfaceHelper.GetComponent<Text>(rightRoot, "down/god");
        downFightText_str = InterfaceHelper.GetComponent<Text>(rightRoot, "down/fighting");
        arenaPanel = InterfaceHelper.FindChid(root, "bg/arenaPanel");
        arenaUnionName = InterfaceHelper.GetComponent<Text>(arenaPanel.transform, "union");
        arenaLevel = InterfaceHelper.GetComponent<Text>(arenaPanel.transform, "level");
        arenaVip = InterfaceHelper.GetComponent<Text>(arenaPanel.transform, "vip");
        arenaCity = InterfaceHelper.GetComponent<Text>(arenaPanel.transform, "city");
        arenaId = InterfaceHelper.GetComponent<Text>(arenaPanel.transform, "id");
        arenaPlayerIcon = InterfaceHelper.GetComponent<Image>(arenaPanel.transform, "iconBg/icon");
        arenaPvpIcon = InterfaceHelper.GetComponent<Image>(arenaPanel.transform, "arena");
        arenaPlayerName_str = InterfaceHelper.GetComponent<Text>(arenaPanel.transform, "nameStr");
        arenaUnionName_str = InterfaceHelper.GetComponent<Text>(arenaPanel.transform, "unionStr");
        arenaLevel_str = InterfaceHelper.GetComponent<Text>(arenaPanel.transform, "levelStr");
        arenaVip_str = InterfaceHelper.GetComponent<Text>(arenaPanel.transform, "vipStr");
        arenaCity_str = InterfaceHelper.GetComponent<Text>(arenaPanel.transform, "cityStr");
        arenaId_str = InterfaceHelper.GetComponent<Text>(arenaPanel.transform, "idStr");
        powerPanel = InterfaceHelper.FindChid(root, "bg/fightingPanel");
        playerUnionName = InterfaceHelper.GetComponent<Text>(powerPanel.transform, "union");
        playerLevel = InterfaceHelper.GetComponent<Text>(powerPanel.transform, "level");
        playerVip = InterfaceHelper.GetComponent<Text>(powerPanel.transform, "vip");
        playerCity = InterfaceHelper.GetComponent<Text>(powerPanel.transform, "city");
        playerId = InterfaceHelper.GetComponent<Text>(powerPanel.transform, "id");
        playerIcon = InterfaceHelper.GetComponent<Image>(powerPanel.transform, "iconBg/icon");
        playerName_str = InterfaceHelper.GetComponent<Text>(powerPanel.transform, "nameStr");
        powerUnionName_str = InterfaceHelper.GetComponent<Text>(powerPanel.transform, "unionStr");
        powerLevel_str = InterfaceHelper.GetComponent<Text>(powerPanel.transform, "levelStr");
        powerVip_str = InterfaceHelper.GetComponent<Text>(powerPanel.transform, "vipStr");
        powerCity_str = InterfaceHelper.GetComponent<Text>(powerPanel.transform, "cityStr");
        powerId_str = InterfaceHelper.GetComponent<Text>(powerPanel.transform, "idStr");

        unionPanel = InterfaceHelper.FindChid(root, "bg/unionPanel");
        unionChairManName = InterfaceHelper.GetComponent<Text>(unionPanel.transform, "union");
        unionLevel = InterfaceHelper.GetComponent<Text>(unionPanel.transform, "level");
        unionMerits = InterfaceHelper.GetComponent<Text>(unionPanel.transform, "merit");
        unionMemberCounts = InterfaceHelper.GetComponent<Text>(unionPanel.transform, "member");
        unionLanguage = InterfaceHelper.GetComponent<Text>(unionPanel.transform, "id");
        unionCondition = InterfaceHelper.GetComponent<Text>(unionPanel.transform, "join");
        flag = InterfaceHelper.GetComponent<Image>(unionPanel.transform, "flag");
        flagIconLeftImage = InterfaceHelper.GetComponent<Image>(unionPanel.transform, "flag/IconLeft");
        flagIconMiddleImage = InterfaceHelper.GetComponent<Image>(unionPanel.transform, "flag/IconMiddle");
        flagIconRightImage = InterfaceHelper.GetComponent<Image>(unionPanel.transform, "flag/IconRight");

        unionName_str = InterfaceHelper.GetComponent<Text>(unionPanel.transform, "unionName");
        unionChairManName_str = InterfaceHelper.GetComponent<Text>(unionPanel.transform, "unionStr");
        unionLevel_str = InterfaceHelper.GetComponent<Text>(unionPanel.transform, "levelStr");
        unionMerits_str = InterfaceHelper.GetComponent<Text>(unionPanel.transform, "meritStr");
        unionMemberCounts_str = InterfaceHelper.GetComponent<Text>(unionPanel.transform, "memberStr");
        unionLanguage_str = InterfaceHelper.GetComponent<Text>(unionPanel.transform, "idStr");
        unionCondition_str = InterfaceHelper.GetComponent<Text>(unionPanel.transform, "joinStr");
        joinBtn = InterfaceHelper.FindChid(unionPanel.transform, "joinBtn");
        joinBtnText = InterfaceHelper.GetComponent<TextMeshProUGUI>(joinBtn.transform, "Text");

        machinePanel = InterfaceHelper.FindChid(root, "bg/petPanel");
        machinePropertyTitle = InterfaceHelper.GetComponent<TextMeshProUGUI>(machinePanel.transform, "title/Text");

        tip1 = InterfaceHelper.GetComponent<Button>(machinePanel.transform, "character0/IconBg");
        tip2 = InterfaceHelper.GetComponent<Button>(machinePanel.transform, "character1/IconBg");
        tip3 = InterfaceHelper.GetComponent<Button>(machinePanel.transform, "character2/IconBg");
        tip4 = InterfaceHelper.GetComponent<Button>(machinePanel.transform, "character3/IconBg");
        tip5 = InterfaceHelper.GetComponent<Button>(machinePanel.transform, "character4/IconBg");
        petParent = InterfaceHelper.FindChid(machinePanel.transform, "iconBg/bg/PetParent");
        pro1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(machinePanel.transform, "character0/count");
        pro2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(machinePanel.transform, "character1/count");
        pro3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(machinePanel.transform, "character2/count");
        pro4 = InterfaceHelper.GetComponent<TextMeshProUGUI>(machinePanel.transform, "character3/count");
        pro5 = InterfaceHelper.GetComponent<TextMeshProUGUI>(machinePanel.transform, "character4/count");
        // Drag events over the model area are routed to _EvtItemOnDown, which turns prePetClone.
        onDragEvt = InterfaceHelper.GetComponent<OnDragEvt>(machinePanel.transform, "iconBg/OnDragModel");
        onDragEvt.dragAction = _EvtItemOnDown;
        // The first argument of each CreateAttrBox call is the attribute id, and it matches the
        // Attr index that ReceiveRankInfoForMachine writes into the count text beside the same
        // icon (18, 19, 20, 24, 25 for pro1 to pro5).
        tip1.onClick.AddListener(() =>
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(18, 1, tip1.transform);
        });
        tip2.onClick.AddListener(() =>
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(19, 1, tip2.transform);
        });
        tip3.onClick.AddListener(() =>
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(20, 1, tip3.transform);
        });
        tip4.onClick.AddListener(() =>
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(24, 1, tip4.transform);
        });
        tip5.onClick.AddListener(() =>
        {
            XSingleton<UI_BubbleModel>.Singleton.CreateAttrBox(25, 1, tip5.transform);
        });

        // The "no data" text inside the scroll view. RefreshRankShowItem shows it only when
        // TotalRankNum is zero or less.
        not = InterfaceHelper.FindChid(root, "bg/Scroll View/Text");
        notText = not.GetComponent<Text>();

        notText.text = CodeHelper.GetWord(107826);
        downTitleText_str.text = CodeHelper.GetWord(110908);
        title.text = CodeHelper.GetWord(107823);
        tabTxt1.text = CodeHelper.GetWord(107801);
        tabTxt2.text = CodeHelper.GetWord(107802);
        tabTxt3.text = CodeHelper.GetWord(107803);
        tabTxt4.text = CodeHelper.GetWord(107829);        
        arenaUnionName.text = CodeHelper.GetWord(107815);
        arenaLevel.text = CodeHelper.GetWord(107805);
        arenaVip.text = CodeHelper.GetWord(107816);
        arenaCity.text = CodeHelper.GetWord(107817);
        arenaId.text = CodeHelper.GetWord(107818);
        playerUnionName.text = CodeHelper.GetWord(107815);
        playerLevel.text = CodeHelper.GetWord(107805);
        playerVip.text = CodeHelper.GetWord(107816);
        playerCity.text = CodeHelper.GetWord(107817);
        playerId.text = CodeHelper.GetWord(107818);
        unionChairManName.text = CodeHelper.GetWord(107804);
        unionLevel.text = CodeHelper.GetWord(107805);
        unionMerits.text = CodeHelper.GetWord(107806);
        unionMemberCounts.text = CodeHelper.GetWord(107807);
        unionLanguage.text = CodeHelper.GetWord(107808);
        unionCondition.text = CodeHelper.GetWord(107809);
        joinBtnText.text = CodeHelper.GetWord(104002);
        machinePropertyTitle.text = CodeHelper.GetWord(100211);
        rankTitleText_str.text = CodeHelper.GetWord(107811);

        // Each of these six click handlers is removed again in OnDestroy.
        tab1.AddClickEvent(Tab1Btn);
        tab2.AddClickEvent(Tab2Btn);
        tab3.AddClickEvent(Tab3Btn);
        tab4.AddClickEvent(Tab4Btn);
        joinBtn.AddClickEvent(JoinUnion);
        blackBtn.AddClickEvent(CloseWindow);

        // The event names here must match the strings used in OnDestroy's unSubscrib calls, or the
        // handlers stay attached after the window is gone.
        XSingleton<EventManager>.Singleton.Subscrib("RefreshRankShowItem", RefreshRankShowItem);
        XSingleton<EventManager>.Singleton.Subscrib("ShowRankInfoByID", ShowRankInfoByID);
        XSingleton<EventManager>.Singleton.Subscrib("RankMyUnionChange", RankMyUnionChange);
        // Each detail reply type gets its own handler, and ShowRankInfoFirst and ShowRankInfoByID
        // pick the reply type from curRequestType.
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetRankInfoForStrength, ReceiveRankInfoForStrength);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetRankInfoForUnion, ReceiveRankInfoForUnion);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetRankInfoForMachine, ReceiveRankInfoForMachine);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetRankInfoForArena, ReceiveRankInfoForArena);
    }
    public override void Enter()
    {
        base.Enter();

        // Enter and Disable are paired: the day state and the city and map visibility changed here
        // are restored in Disable.
        DayNightEffect.SetTempDayState();
        CodeHelper.OpenOrCloseCity(false);
        CodeHelper.OpenOrCloseMap(false);
        XSingleton<RankManager>.Singleton.Init();
        // Opens on the player power tab. If curRequestType is already 1, Tab1Btn returns without
        // requesting anything.
        Tab1Btn();
    }

    public override void Disable()
    {
        base.Disable();

        DayNightEffect.BackTempDayState();
        CodeHelper.OpenOrCloseCity(true);
        CodeHelper.OpenOrCloseMap(true);
        // Counterpart to RankManager.Init in Enter.
        XSingleton<RankManager>.Singleton.ResInit();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();

        // Zeroing the kind matches no tab guard, so the first tab click on a fresh window is never
        // skipped as "already selected".
        XSingleton<RankManager>.Singleton.curRequestType = 0;
        XSingleton<EventManager>.Singleton.unSubscrib("RankMyUnionChange", RankMyUnionChange);
        XSingleton<EventManager>.Singleton.unSubscrib("RefreshRankShowItem", RefreshRankShowItem);
        XSingleton<EventManager>.Singleton.unSubscrib("ShowRankInfoByID", ShowRankInfoByID);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetRankInfoForStrength, ReceiveRankInfoForStrength);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetRankInfoForUnion, ReceiveRankInfoForUnion);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetRankInfoForMachine, ReceiveRankInfoForMachine);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetRankInfoForArena, ReceiveRankInfoForArena);
        
        // Unity's bool conversion is false for destroyed objects as well as null, so removal is
        // skipped for tab objects already torn down.
        if (tab1)
            tab1.RemoveClickEvent(Tab1Btn);
        if (tab2)
            tab2.RemoveClickEvent(Tab2Btn);
        if (tab3)
            tab3.RemoveClickEvent(Tab3Btn);
        if (tab4)
            tab4.RemoveClickEvent(Tab4Btn);
        if (joinBtn)
            joinBtn.RemoveClickEvent(JoinUnion);
        if (blackBtn)
            blackBtn.RemoveClickEvent(CloseWindow);
    }

    private void CloseWindow()
    {
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(transform.name);
        // Destroys the cached models after asking WindowManager to remove this window, so the
        // models are not left behind as separate scene objects.
        ClearMachineModel();
    }
    private void JoinUnion()
    {
        // joinSeeting is read as a bit string, most significant bit first. For example 12 gives
        // "1100", so index 0 is "1" and index 1 is "1".
        string binaryStr = System.Convert.ToString(joinSeeting, 2);
        char[] binaryChar = binaryStr.ToCharArray();
        List<string> binaryCharList = new List<string>();
        // The first four binary digits are kept. A shorter string gets "0" inserted at the front
        // for each missing position. For example 5 gives "101": the loop adds "1", "0", "1", then
        // inserts "0" at index 0, producing 0,1,0,1.
        for (int i = 0; i < 4; i++)
        {
            if (binaryChar.Length > i)
            {
                binaryCharList.Add(binaryChar[i].ToString());
            }
            else
            {
                //补零
                binaryCharList.Insert(0, "0");
            }
        }
        //申请条件'是否立即加入'
        if (binaryCharList[1] == "1")
        {
            // When index 1 is "1", the player must meet both the donation (VIP_EXP attribute) and
            // level needs from the last union detail. Failing either one shows the same tip and
            // sends nothing.
            if (CodeHelper.GetAttrsNumByType(AttrType.VIP_EXP) < joinNeedVipExp)
            {
                CodeHelper.SimpleTips(CodeHelper.GetWord(7011));
                return;
            }
            if (XSingleton<LoginManager>.Singleton.level < joinNeedLv)
            {
                CodeHelper.SimpleTips(CodeHelper.GetWord(7011));
                return;
            }
        }
        //是否需要审批'申请后等待会长同意'
        if (binaryCharList[0] == "1")
        {
            // Index 0 only adds an informational tip. The apply request below is still sent.
            CodeHelper.SimpleTips(CodeHelper.GetWord(107827));
        }
        // joinUnionId comes from the TryParse in ShowRankInfoFirst or ShowRankInfoByID. A failed
        // parse leaves it 0, and no union detail is requested in that case.
        CApplyUnion union = new CApplyUnion();
        union.Unionid = joinUnionId;
        NetWorkEventMgr.GetInstance().SendMessage(union, false, false, CType.CApplyUnion);
    }
    private void RankMyUnionChange(EventData ev)
    {
        // Zeroes the request time that ShowRankInfo records, so RankManager's cooldown check no
        // longer refers to the last list request.
        XSingleton<RankManager>.Singleton.preRequestCDTime = 0;        
        // When the player now belongs to a union (id above 1), the leaderboard closes and the
        // union main window opens instead.
        if (XSingleton<UnionManager>.Singleton.addunionInfo.Unionid != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid > 1)
        {
            CloseWindow();
            XSingleton<WindowManager>.Singleton.OpenWindow("union/UI_UnionMain", null, false);
        }
    }
    private void Tab1Btn()
    {
        // Clicking the tab that is already active does nothing, which avoids a second list request
        // for the same kind.
        if (XSingleton<RankManager>.Singleton.curRequestType == 1)
        {
            return;
        }
        // Only the selected tab gets the tableLabel colour and the visible highlight image. The
        // other three get tableLabel1 and a hidden image.
        CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel);
        CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt4, Enum_LabelType.tableLabel1);
        tabImg1.SetActive(true);
        tabImg2.SetActive(false);
        tabImg3.SetActive(false);
        tabImg4.SetActive(false);
        powerPanel.SetActive(true);
        unionPanel.SetActive(false);
        machinePanel.SetActive(false);
        arenaPanel.SetActive(false);
        // Only the second to fourth column headers change per tab. The rank column header is set
        // once in Init.
        playerTitleText_str.text = CodeHelper.GetWord(107820);
        godTitleText_str.text = CodeHelper.GetWord(107819);
        powerTitleText_str.text = CodeHelper.GetWord(107822);
        // The kind must be stored before ShowRankInfo, because ShowRankInfo passes no kind to
        // RankManager itself.
        XSingleton<RankManager>.Singleton.curRequestType = 1;
        ShowRankInfo();
    }
    private void Tab2Btn()
    {
        if (XSingleton<RankManager>.Singleton.curRequestType == 3)
        {
            return;
        }
        CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel);
        CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt4, Enum_LabelType.tableLabel1);
        tabImg1.SetActive(false);
        tabImg2.SetActive(true);
        tabImg3.SetActive(false);
        tabImg4.SetActive(false);
        powerPanel.SetActive(false);
        unionPanel.SetActive(true);
        machinePanel.SetActive(false);
        arenaPanel.SetActive(false);
        // The join button starts hidden on the union tab. RefreshRankShowItem shows it once data
        // has arrived and the player has no union.
        joinBtn.SetActive(false);
        playerTitleText_str.text = CodeHelper.GetWord(107812);
        godTitleText_str.text = CodeHelper.GetWord(107813);
        powerTitleText_str.text = CodeHelper.GetWord(107814);
        XSingleton<RankManager>.Singleton.curRequestType = 3;
        ShowRankInfo();
    }
    private void Tab3Btn()
    {
        if (XSingleton<RankManager>.Singleton.curRequestType == 2)
        {
            return;
        }
        CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel);
        CodeHelper.SetTextColor(tabTxt4, Enum_LabelType.tableLabel1);
        tabImg1.SetActive(false);
        tabImg2.SetActive(false);
        tabImg3.SetActive(true);
        tabImg4.SetActive(false);
        powerPanel.SetActive(false);
        unionPanel.SetActive(false);
        machinePanel.SetActive(true);
        arenaPanel.SetActive(false);
        playerTitleText_str.text = CodeHelper.GetWord(107820);
        godTitleText_str.text = CodeHelper.GetWord(107821);
        powerTitleText_str.text = CodeHelper.GetWord(50714);
        XSingleton<RankManager>.Singleton.curRequestType = 2;
        ShowRankInfo();
    }
    private void Tab4Btn()
    {
        if (XSingleton<RankManager>.Singleton.curRequestType == 4)
        {
            return;
        }
        CodeHelper.SetTextColor(tabTxt1, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt2, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt3, Enum_LabelType.tableLabel1);
        CodeHelper.SetTextColor(tabTxt4, Enum_LabelType.tableLabel);
        tabImg1.SetActive(false);
        tabImg2.SetActive(false);
        tabImg3.SetActive(false);
        tabImg4.SetActive(true);
        powerPanel.SetActive(false);
        unionPanel.SetActive(false);
        machinePanel.SetActive(false);
        arenaPanel.SetActive(true);
        playerTitleText_str.text = CodeHelper.GetWord(107820);
        godTitleText_str.text = CodeHelper.GetWord(107828);
        powerTitleText_str.text = CodeHelper.GetWord(110930);
        XSingleton<RankManager>.Singleton.curRequestType = 4;
        ShowRankInfo();
    }
    /// <summary>
    /// 显示
    /// </summary>
    private void ShowRankInfo()
    {
        // When RankManager reports a cooldown, only SetRequestType is called and no new request
        // goes out. Otherwise a fresh list request is sent and the current server time is stored
        // as the start of the next cooldown.
        if (XSingleton<RankManager>.Singleton.requestCD)
        {
            XSingleton<RankManager>.Singleton.SetRequestType();
        }
        else
        {
            XSingleton<RankManager>.Singleton.RequestRankInfoByType(-1, 0);
            XSingleton<RankManager>.Singleton.preRequestCDTime = XSingleton<LoginManager>.Singleton.serverTime;
        }
    }

    private void ShowRankInfoFirst()
    {
        // With no rows there is no first entry to describe, so the detail panel keeps its previous
        // content.
        if (XSingleton<RankManager>.Singleton.TotalRankNum <= 0)
        {
            return;
        }
        CGetRankInfo info = new CGetRankInfo();
        info.Kind = XSingleton<RankManager>.Singleton.curRequestType;
        // The detail request carries the current kind plus the id of the top-ranked row. The reply
        // type passed to SendMessage selects which Receive handler fills the panel.
        info.Id = XSingleton<RankManager>.Singleton.rankinfos[0].Id;
        if (XSingleton<RankManager>.Singleton.curRequestType == 1)
        {
            //玩家
            NetWorkEventMgr.GetInstance().SendMessage(info, true, false, CType.SGetRankInfoForStrength);
        }
        else if (XSingleton<RankManager>.Singleton.curRequestType == 2)
        {
            NetWorkEventMgr.GetInstance().SendMessage(info, true, false, CType.SGetRankInfoForMachine);
        }
        else if (XSingleton<RankManager>.Singleton.curRequestType == 3)
        {
            //公会
            if (XSingleton<RankManager>.Singleton.rankinfos[0] != null)
            {
                // Union ids arrive as strings. Only a row id that parses as an int is requested,
                // and the parsed value becomes joinUnionId for JoinUnion.
                if (int.TryParse(XSingleton<RankManager>.Singleton.rankinfos[0].Id, out joinUnionId))//rankinfos[0].Id是string
                {
                    NetWorkEventMgr.GetInstance().SendMessage(info, true, false, CType.SGetRankInfoForUnion);
                }
            }
        }
        else if (XSingleton<RankManager>.Singleton.curRequestType == 4)
        {
            NetWorkEventMgr.GetInstance().SendMessage(info, true, false, CType.SGetRankInfoForArena);
        }
    }

    private void ShowRankInfoByID(EventData ev)
    {
        // The event payload must be a string row id, because the cast throws for any other type.
        // The branches mirror ShowRankInfoFirst but use this id instead of row 0.
        string id = (string)ev.data;
        CGetRankInfo info = new CGetRankInfo();
        info.Kind = XSingleton<RankManager>.Singleton.curRequestType;
        info.Id = id;
        if (XSingleton<RankManager>.Singleton.curRequestType == 1)
        {
            //玩家
            NetWorkEventMgr.GetInstance().SendMessage(info, true, false, CType.SGetRankInfoForStrength);
        }
        else if (XSingleton<RankManager>.Singleton.curRequestType == 2)
        {
            NetWorkEventMgr.GetInstance().SendMessage(info, true, false, CType.SGetRankInfoForMachine);
        }
        else if (XSingleton<RankManager>.Singleton.curRequestType == 3)
        {
            //公会
            if (int.TryParse(id, out joinUnionId))
            {
                // As in ShowRankInfoFirst, a non-numeric id sends no union request and sets
                // joinUnionId to 0.
                NetWorkEventMgr.GetInstance().SendMessage(info, true, false, CType.SGetRankInfoForUnion);
            }
        }
        else if (XSingleton<RankManager>.Singleton.curRequestType == 4)
        {
            NetWorkEventMgr.GetInstance().SendMessage(info, true, false, CType.SGetRankInfoForArena);
        }
    }
    
    /// <summary>
    /// 个人排名信息
    /// </summary>
    private void ShowMyRankInfo()
    {
        // Fills the footer line with the player's own entry for the active kind. RankManager's my*
        // positions are zero-based indexes, and a negative value means not ranked.
        if (XSingleton<RankManager>.Singleton.curRequestType == 1)
        {
            // The zero-based index is shown one-based. For example myPower 0 displays "1". This
            // kind has no negative check.
            downRankText_str.text = (XSingleton<RankManager>.Singleton.myPower + 1).ToString();
            // With no ranked entry from the server, the footer falls back to the login nick, god
            // type and strength.
            if (XSingleton<RankManager>.Singleton.myPowerInfo == null)
            {
                downNameText_str.text = XSingleton<LoginManager>.Singleton.nick;
                BRIRINIA.DataGod dataGod = BRIRINIA.DataGod.getData(XSingleton<LoginManager>.Singleton.godtype);
                downGodText_str.text = CodeHelper.GetWord(dataGod.getName());
                downFightText_str.text = XSingleton<LoginManager>.Singleton.strength.ToString();
            }
            else
            {
                downNameText_str.text = XSingleton<RankManager>.Singleton.myPowerInfo.Name;
                // For this kind Info holds a DataGod id as decimal text. int.Parse throws
                // FormatException if it does not.
                BRIRINIA.DataGod dataGod = BRIRINIA.DataGod.getData(int.Parse(XSingleton<RankManager>.Singleton.myPowerInfo.Info));
                downGodText_str.text = CodeHelper.GetWord(dataGod.getName());
                downFightText_str.text = XSingleton<RankManager>.Singleton.myPowerInfo.Score.ToString();
            }
        }
        else if (XSingleton<RankManager>.Singleton.curRequestType == 3)
        {
            // A negative position shows the unranked word and blanks the other three columns. The
            // same pattern repeats for the machine and arena kinds.
            if (XSingleton<RankManager>.Singleton.myUnion < 0)
            {
                downRankText_str.text = CodeHelper.GetWord(107825);
                downNameText_str.text = string.Empty;
                downGodText_str.text = string.Empty;
                downFightText_str.text = string.Empty;
            }
            else
            {
                downRankText_str.text = (XSingleton<RankManager>.Singleton.myUnion + 1).ToString();
                if (XSingleton<RankManager>.Singleton.myUnionInfo != null)
                {
                    downNameText_str.text = XSingleton<RankManager>.Singleton.myUnionInfo.Name;
                    // For unions Info is displayed as-is rather than parsed as an id.
                    downGodText_str.text = XSingleton<RankManager>.Singleton.myUnionInfo.Info;
                    downFightText_str.text = XSingleton<RankManager>.Singleton.myUnionInfo.Score.ToString();
                }
                else
                {
                    // Ranked but without a server entry, the footer uses the locally held union
                    // data: name, leader and vipexp.
                    downNameText_str.text = XSingleton<UnionManager>.Singleton.unionInfo.name;
                    downGodText_str.text = XSingleton<UnionManager>.Singleton.unionInfo.leader;
                    downFightText_str.text = XSingleton<UnionManager>.Singleton.unionInfo.vipexp.ToString();
                }
            }
        }
        else if (XSingleton<RankManager>.Singleton.curRequestType == 2)
        {
            // The machine kind has no local fallback, so a missing entry is treated as unranked
            // even when the position is valid.
            if (XSingleton<RankManager>.Singleton.myMachine < 0 || XSingleton<RankManager>.Singleton.myMachineInfo == null)
            {
                downRankText_str.text = CodeHelper.GetWord(107825);
                downNameText_str.text = string.Empty;
                downGodText_str.text = string.Empty;
                downFightText_str.text = string.Empty;
            }
            else
            {

                downRankText_str.text = (XSingleton<RankManager>.Singleton.myMachine + 1).ToString();
                downNameText_str.text = XSingleton<RankManager>.Singleton.myMachineInfo.Name;
                // Info is parsed as a DataMachine id here, with the same FormatException rule as
                // the player kind.
                BRIRINIA.DataMachine dataMachinel = BRIRINIA.DataMachine.getData(int.Parse(XSingleton<RankManager>.Singleton.myMachineInfo.Info));
                downGodText_str.text = CodeHelper.GetWord(dataMachinel.getName());
                downFightText_str.text = XSingleton<RankManager>.Singleton.myMachineInfo.Score.ToString();
            }
        }
        else if (XSingleton<RankManager>.Singleton.curRequestType == 4)
        {
            if (XSingleton<RankManager>.Singleton.myArena < 0)
            {
                downRankText_str.text = CodeHelper.GetWord(107825);
                downNameText_str.text = string.Empty;
                downGodText_str.text = string.Empty;
                downFightText_str.text = string.Empty;
            }
            else
            {
                downRankText_str.text = (XSingleton<RankManager>.Singleton.myArena + 1).ToString();
                if (XSingleton<RankManager>.Singleton.myArenaInfo == null)
                {
                    downNameText_str.text = XSingleton<LoginManager>.Singleton.nick;
                    // Both arena branches derive the tier name from a score through the
                    // DataArenalevel ranges.
                    downGodText_str.text = GetArenaNameByScore(XSingleton<PVPManager>.Singleton.arenaScore);
                    downFightText_str.text = XSingleton<PVPManager>.Singleton.arenaScore.ToString();
                }
                else
                {
                    downNameText_str.text = XSingleton<RankManager>.Singleton.myArenaInfo.Name;
                    downGodText_str.text = GetArenaNameByScore(XSingleton<RankManager>.Singleton.myArenaInfo.Score);
                    downFightText_str.text = XSingleton<RankManager>.Singleton.myArenaInfo.Score.ToString();
                }
            }
        }
    }

    private void RefreshRankShowItem(EventData ev)
    {
        //不在排名里
        if (XSingleton<RankManager>.Singleton.TotalRankNum <= 0)
        {
            // An empty list blanks the footer directly rather than through ShowMyRankInfo, and
            // shows the "no data" text.
            not.SetActive(true);
            downRankText_str.text = CodeHelper.GetWord(107825);
            downNameText_str.text = string.Empty;
            downGodText_str.text = string.Empty;
            downFightText_str.text = string.Empty;
        }
        else
        {
            not.SetActive(false);
            ShowMyRankInfo();
        }

        // On the union tab the join button appears only when the list has rows and the player's
        // addunionInfo has no union id above 0.
        if (XSingleton<RankManager>.Singleton.curRequestType == 3)
        {
            if (XSingleton<UnionManager>.Singleton.addunionInfo != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid > 0)
            {
                joinBtn.SetActive(false);
            }
            else
            {
                if (XSingleton<RankManager>.Singleton.TotalRankNum > 0)
                    joinBtn.SetActive(true);
            }
            if (XSingleton<RankManager>.Singleton.TotalRankNum <= 0)
            {
                // The flag is hidden for an empty list. ReceiveRankInfoForUnion shows it again
                // when a union detail arrives.
                flag.gameObject.SetActive(false);
            }
        }
        else if (XSingleton<RankManager>.Singleton.curRequestType == 4)
        {
            // The arena icons are hidden for an empty list. ReceiveRankInfoForArena enables them
            // again.
            if (XSingleton<RankManager>.Singleton.TotalRankNum <= 0)
            {
                arenaPlayerIcon.enabled = false;
                arenaPvpIcon.enabled = false;
            }
        }
        // Requests the top row's detail before the list is resized. The panel fills asynchronously
        // when the reply arrives.
        ShowRankInfoFirst();
        // Resets the list to the new row count and then redraws the visible rows, so rows from the
        // previous kind are replaced.
        loopListView2.SetListItemCount(XSingleton<RankManager>.Singleton.TotalRankNum, true);
        loopListView2.RefreshAllShownItem();
    }

    LoopListViewItem2 loopOnGetItemByIndex(LoopListView2 listView, int index)
    {
        // Called by LoopListView2 for each visible index. Returning null for an out-of-range index
        // or a missing row tells the list there is nothing to draw there.
        if (index < 0 || index >= XSingleton<RankManager>.Singleton.TotalRankNum)
        {
            return null;
        }
        RankInfo rowdata = XSingleton<RankManager>.Singleton.rankinfos[index];
        if (rowdata == null)
        {
            return null;
        }
        // Takes a pooled item built from the "item" prefab, so the same object can be reused for
        // different rows.
        LoopListViewItem2 item = listView.NewListViewItem("item");
        ListiItem8 rankshowitem = item.GetComponent<ListiItem8>();
        // Init on ListiItem8 runs only once per pooled object. SetItemData runs every time the
        // item is bound to a row.
        if (item.IsInitHandlerCalled == false)
        {
            item.IsInitHandlerCalled = true;
            rankshowitem.Init();
        }
        rankshowitem.SetItemData(rowdata, index);
        return item;
    }

    private void ReceiveRankInfoForArena(ProtoBean data)
    {
        // Fills the arena panel. The icons hidden by an empty refresh are re-enabled here.
        SGetRankInfoForArena info = SGetRankInfoForArena.Parser.ParseFrom(data.getProto());
        DataPortrait rolePortrait = DataPortrait.getData(info.Icon);
        AtlasHelper.SetTexture(arenaPlayerIcon, rolePortrait.getIcon());
        arenaPlayerIcon.enabled = true;
        // The tier icon sprite name is "sports_icon_" plus the icon suffix of the score's range.
        // With no matching range only the bare prefix is used.
        AtlasHelper.SetTextureByPath(arenaPvpIcon, "PvpAtlas", "sports_icon_" + GetArenaIconNameByScore(info.Score));
        arenaPvpIcon.enabled = true;
        arenaPlayerName_str.text = info.Name;
        // An empty union name is replaced by a localized placeholder word.
        if (info.Unionname.Equals(string.Empty))
        {
            arenaUnionName_str.text = CodeHelper.GetWord(50878);
        }
        else
        {
            arenaUnionName_str.text = info.Unionname;
        }
        arenaLevel_str.text = info.Lv.ToString();
        arenaCity_str.text = info.CityLv.ToString();
        arenaId_str.text = info.Roleid.ToString();
        // The vip value is a DataDuke id, and the panel shows that row's localized name, not the
        // number.
        DataDuke vip = BRIRINIA.DataDuke.getData(info.Vip);
        arenaVip_str.text = CodeHelper.GetWord(vip.getName());
    }
    /// <summary>
    /// 某玩家-》玩家信息
    /// </summary>
    private void ReceiveRankInfoForStrength(ProtoBean data)
    {
        // Fills the player power panel in the same way as the arena panel, minus the tier icon.
        SGetRankInfoForStrength info = SGetRankInfoForStrength.Parser.ParseFrom(data.getProto());
        DataPortrait rolePortrait = DataPortrait.getData(info.Icon);
        AtlasHelper.SetTexture(playerIcon, rolePortrait.getIcon());
        playerName_str.text = info.Name;
        if (info.Union.Equals(string.Empty))
        {
            powerUnionName_str.text = CodeHelper.GetWord(50878);
        }
        else
        {
            powerUnionName_str.text = info.Union;
        }
        powerLevel_str.text = info.Lv.ToString();
        powerCity_str.text = info.Maincitylv.ToString();
        powerId_str.text = info.Roleid.ToString();
        DataDuke vip = BRIRINIA.DataDuke.getData(info.Vip);
        powerVip_str.text = CodeHelper.GetWord(vip.getName());
    }
    /// <summary>
    /// 某工会-》工会信息
    /// </summary>
    private void ReceiveRankInfoForUnion(ProtoBean data)
    {
        SGetRankInfoForUnion info = SGetRankInfoForUnion.Parser.ParseFrom(data.getProto());
        // The flag is built from three DataUnioflag icon layers. The Color field also indexes
        // DataUnioflag, and that row's icon text is read as a hex colour.
        BRIRINIA.DataUnioflag dataUnioflagLeft = BRIRINIA.DataUnioflag.getData((int)info.Flag.Left);
        AtlasHelper.SetTexture(flagIconLeftImage, dataUnioflagLeft.getIcon());
        DataUnioflag dataUnioflagMiddle = BRIRINIA.DataUnioflag.getData((int)info.Flag.Middle);
        AtlasHelper.SetTexture(flagIconMiddleImage, dataUnioflagMiddle.getIcon());
        DataUnioflag dataUnioflagRight = BRIRINIA.DataUnioflag.getData((int)info.Flag.Right);
        AtlasHelper.SetTexture(flagIconRightImage, dataUnioflagRight.getIcon());
        Color HLColor;
        // The icon string is prefixed with "#" so ColorUtility can parse it as an HTML colour.
        ColorUtility.TryParseHtmlString("#" + BRIRINIA.DataUnioflag.getData((int)info.Flag.Color).getIcon(), out HLColor);
        flag.color = HLColor;
        flag.gameObject.SetActive(true);
        unionName_str.text = info.Unionname;
        //会长名字
        unionChairManName_str.text = info.CaptionNick;
        unionLevel_str.text = info.Lv.ToString();
        //功勋
        unionMerits_str.text = info.Vipexp.ToString();
        // Shown as current over maximum, for example 12 and 30 give "12/30".
        unionMemberCounts_str.text = info.MemberCount.ToString() + "/" + info.MaxMemberCount.ToString();
        unionLanguage_str.text = BRIRINIA.DataLanguage.getData((int)info.Language).getLanguage();
        // Exactly one of the four branches matches: neither need shows one word, a single need
        // shows its label plus the value, and both needs show donation then level on two lines.
        if (info.Needdonate == 0 && info.Needlv == 0)
        {
            unionCondition_str.text = CodeHelper.GetWord(104007);
        }
        else if (info.Needdonate == 0 && info.Needlv != 0)
        {
            unionCondition_str.text = CodeHelper.GetWord(104139) + info.Needlv.ToString();
        }
        else if (info.Needdonate != 0 && info.Needlv == 0)
        {
            unionCondition_str.text = CodeHelper.GetWord(104138) + info.Needdonate.ToString();
        }
        else if (info.Needdonate != 0 && info.Needlv != 0)
        {
            unionCondition_str.text = CodeHelper.GetWord(104138) + info.Needdonate.ToString();
            unionCondition_str.text += "\n" + CodeHelper.GetWord(104139) + info.Needlv.ToString();
        }
        // Stored for JoinUnion's requirement checks and bit flags. These values are overwritten by
        // every union detail reply.
        joinNeedVipExp = info.Needdonate;
        joinNeedLv = info.Needlv;
        joinSeeting = info.Setting;
    }
    /// <summary>
    /// 某船长-》船长信息
    /// </summary>
    private void ReceiveRankInfoForMachine(ProtoBean data)
    {
        // Shows the machine's model and then five attribute values, whose indexes match the
        // attribute ids the tip buttons pass to CreateAttrBox.
        SGetRankInfoForMachine info = SGetRankInfoForMachine.Parser.ParseFrom(data.getProto());
        ShowTargetModel(info.Machineid);
        pro1.text = info.Attr[18].ToString();
        pro2.text = info.Attr[19].ToString();
        pro3.text = info.Attr[20].ToString();
        pro4.text = info.Attr[24].ToString();
        pro5.text = info.Attr[25].ToString();
    }
    private void ShowTargetModel(int _machineID)
    {
        // The previous model is hidden rather than destroyed, so it stays in petClones for reuse.
        if (prePetClone != null) prePetClone.SetActive(false);
        BRIRINIA.DataMachine dataMachine = BRIRINIA.DataMachine.getData(_machineID);
        //如果字典里存有代表已经下载过了
        if (petClones.ContainsKey(dataMachine.getAvatar()) == true)
        {
            // Cache hit: reactivates the stored object and resets its Y angle to petInitAngle,
            // undoing any earlier drag rotation.
            prePetClone = petClones[dataMachine.getAvatar()];
            prePetClone.SetActive(true);
            prePetClone.transform.localEulerAngles = new Vector3(0, petInitAngle, 0);
        }
        else
        {
            // The path prefix depends on avatype 1, 2 or 3. Any other value leaves the prefix
            // empty, so only the avatar name plus ".prefab" is loaded.
            string preUrl = string.Empty;
            if (dataMachine.getAvatype() == 1)
            {
                preUrl = CodeHelper.pHeroPath;
            }
            else if (dataMachine.getAvatype() == 2)
            {
                preUrl = CodeHelper.pMachinePath;
            }
            else if (dataMachine.getAvatype() == 3)
            {
                preUrl = CodeHelper.pSoldierPath;
            }
            // The load completes later in the callback, so until then no model is shown and
            // prePetClone may be null.
            Util.LoadOneResource(preUrl + dataMachine.getAvatar() + ".prefab", (LoadFile file) =>
            {
                GameObject Pet = GameObject.Instantiate(file._Data as GameObject);
                Pet.transform.parent = petParent.transform;
                // Scale is uniform at getRanking() times 100. For example a ranking value of 0.5
                // gives scale 50 on every axis.
                Pet.transform.localScale = new Vector3(dataMachine.getRanking() * 100f, dataMachine.getRanking() * 100f, dataMachine.getRanking() * 100f);
                Pet.transform.localPosition = Vector3.zero;
                Pet.transform.localEulerAngles = new Vector3(0, petInitAngle, 0);
                CodeHelper.ChangeLayer(Pet.transform, "UI");

                // Checked again inside the callback because the cache may have gained this avatar
                // while the load was pending.
                if (petClones.ContainsKey(dataMachine.getAvatar()) == false)
                {
                    petClones.Add(dataMachine.getAvatar(), Pet);
                }

                prePetClone = Pet;
            }, null);
        }
    }
    /// <summary>
    /// 清理这个界面已经生成的模型
    /// </summary>
    private void ClearMachineModel()
    {
        // Unity's overloaded null check skips entries whose objects were already destroyed. The
        // dictionary is emptied afterwards so no stale references remain.
        foreach (KeyValuePair<string, GameObject> item in petClones)
        {
            if (item.Value != null)
            {
                GameObject.Destroy(item.Value);
            }
        }
        petClones.Clear();
    }
    private void _EvtItemOnDown(PointerEventData vector2)
    {
        if (prePetClone != null)
        {
            Transform tf = prePetClone.transform;
            // Dragging right lowers the Y angle. For example a delta of 100 pixels turns the model
            // by -21 degrees at RotationNum 0.21.
            tf.localEulerAngles -= new Vector3(0, vector2.delta.x * RotationNum, 0);
        }
    }
    /// <summary>
    /// 排名界面
    /// 段位
    /// </summary>
    private string GetArenaNameByScore(int score)
    {
        // Ranges are inclusive at both ends and the first matching row wins. A score outside every
        // range returns an empty name.
        List<DataArenalevel> list = DataArenalevel.getAllData();
        for (int i = 0; i < list.Count; i++)
        {
            if (score >= list[i].getMin() && score <= list[i].getMax())
            {
                return CodeHelper.GetWord(list[i].getName());
            }
        }
        return string.Empty;
    }
    /// <summary>
    /// 排名界面
    /// 图标
    /// </summary>
    private string GetArenaIconNameByScore(int score)
    {
        // Uses the same range lookup as GetArenaNameByScore but returns the row's icon suffix
        // instead of its localized name.
        List<DataArenalevel> list = DataArenalevel.getAllData();
        for (int i = 0; i < list.Count; i++)
        {
            if (score >= list[i].getMin() && score <= list[i].getMax())
            {
                return list[i].getIcon();
            }
        }
        return string.Empty;
    }
}
