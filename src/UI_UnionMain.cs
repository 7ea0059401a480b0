/*
 * Runs the alliance main screen. Init finds the UI nodes, fills the fixed labels, wires click
 * handlers, asks the server for alliance data, and registers the network and event-bus handlers
 * that OnDestroy later removes one by one. Server replies are parsed and handed to the shared
 * UnionManager singleton, which holds the alliance state. The screen redraws from
 * UnionManager.unionInfo when the subscribed events arrive and again in Enter, each time the
 * window is shown. An SDiff reply to a leave-alliance request clears that shared state and closes
 * every alliance window, this one included.
 */
using System;
using System.Collections.Generic;
using SyvaTro;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using WorldMap;

public class UI_UnionMain : BaseActivity
{
    //联盟相关窗体列表
    private List<string> unionWindows = new List<string>()
    {
        "union/UI_UnionMember",
        "union/UI_UnionMain",
        "union/UI_UnionMainTechnology",
        "union/UI_UnionMainTechRecom",
        "union/UI_UnionPower",
        "union/UI_UnionBattle",
        "union/UI_UnionChangeName",
        "union/UI_UnionFlag",
        "union/UI_UnionHelp",
        "union/UI_UnionTask"
    };

    #region 左侧部分

    private TextMeshProUGUI title;
    private GameObject backBtn;
    private Image flag;
    private Image flagIconLeftImage;
    private Image flagIconMiddleImage;
    private Image flagIconRightImage;
    private GameObject changeFlagBtn; //旗帜更改按钮
    private Text unionText; //联盟文本

    private Text unionName;
    private GameObject changeUnionNameBtn;
    private Text unionOwnerText;
    private Text unionOwner;
    private Text unionMemberNumText;

    private TextMeshProUGUI unionMemberNum;

    private Text unionLvText; //联盟等级文本
    private TextMeshProUGUI unionLv;
    private Slider unionSlider;
    private TextMeshProUGUI unionEXP;
    private Text unionDonateText; //联盟募集品文本
    private TextMeshProUGUI unionDonate;
    private Text unionLanguageText; //联盟语言设置文本
    private TextMeshProUGUI unionLanguage;
    private TextMeshProUGUI unionBulletinText; //联盟布告文本
    private InputField bulletinInputField;
    private GameObject changeBulletinBtn;
    private TextMeshProUGUI changeBulletinBtnText;
    private GameObject inputShield;

    #endregion

    #region 右侧部分

    private TextMeshProUGUI unionNewsText; //联盟简讯文本
    #endregion

    #region 信息标签下部分

    private GameObject infoBg;
    private GameObject openPage;
    private GameObject closePage;
    private GameObject downPart;
    private TextMeshProUGUI btnname;
    private GameObject infoCard;
    /// <summary>
    /// Clones of the infoCard template, one per news entry. This window owns them: UnionInfoUpdata
    /// destroys them before rebuilding, and OnDestroy destroys them at teardown.
    /// </summary>
    private List<GameObject> infoCardList = new List<GameObject>();
    /// <summary>
    /// True while the news panel is expanded. It starts false, so the panel starts collapsed, and
    /// OnDestroy sets it back to false.
    /// </summary>
    private bool infoSwitchFlag;

    #endregion


    #region 按钮页签

    private TextMeshProUGUI unionWarText;
    private GameObject unionWarBtn;
    private TextMeshProUGUI unionMemberText;
    private GameObject unionMemberBtn;
    private TextMeshProUGUI unionTechText;
    private GameObject unionTechBtn;
    private TextMeshProUGUI unionDepotText;
    private GameObject unionDepotBtn;
    private TextMeshProUGUI unionTaskText;
    private GameObject unionTaskBtn;
    private Image unionTaskRed;
    private TextMeshProUGUI unionHelpText;
    private GameObject unionHelpBtn;
    private Image unionHelpRed;
    private TextMeshProUGUI unionBuildText;
    private GameObject unionBuildBtn;
    private TextMeshProUGUI unionBossText;
    private GameObject unionBossBtn;

    #endregion

    /// <summary>
    /// Logged-in role id, cached in Init and compared against the duty tables to decide which edit
    /// buttons and red dots this player gets.
    /// </summary>
    private long myRoleid;

    /// <summary>
    /// Builds the screen once. It finds nodes, sets localized labels, adds click handlers, sends
    /// the first data request, subscribes to updates and sets the starting red dots and panel
    /// state. Every handler added here has a matching removal in OnDestroy.
    /// </summary>
    public override void Init()
    {
        base.Init();

        myRoleid = XSingleton<LoginManager>.Singleton.roleId;
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "content/title");

        #region 左侧部分

        // These paths and every child path below must match the prefab hierarchy; a renamed node
        // leaves its field unset, and the label or AddClickEvent calls further down then fail on
        // it.
        Transform leftTopPart = root.Find("content/leftPart/topPart");
        Transform leftDownPart = root.Find("content/leftPart/downPart");

        unionText = InterfaceHelper.GetComponent<Text>(leftTopPart, "first/Text");
        unionName = InterfaceHelper.GetComponent<Text>(leftTopPart, "first/willInputText");

        unionOwnerText = InterfaceHelper.GetComponent<Text>(leftTopPart, "second/Text");
        unionOwner = InterfaceHelper.GetComponent<Text>(leftTopPart, "second/willInputText");

        unionMemberNumText = InterfaceHelper.GetComponent<Text>(leftTopPart, "third/Text");
        unionMemberNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(leftTopPart, "third/willInputText");

        unionLvText = InterfaceHelper.GetComponent<Text>(leftTopPart, "fourth/Text");
        unionLv = InterfaceHelper.GetComponent<TextMeshProUGUI>(leftTopPart, "fourth/lvText");
        unionEXP = InterfaceHelper.GetComponent<TextMeshProUGUI>(leftTopPart, "fourth/exp");

        unionDonateText = InterfaceHelper.GetComponent<Text>(leftTopPart, "fifth/Text");
        unionDonate = InterfaceHelper.GetComponent<TextMeshProUGUI>(leftTopPart, "fifth/willInputText");

        unionLanguageText = InterfaceHelper.GetComponent<Text>(leftTopPart, "sixth/Text");
        unionLanguage = InterfaceHelper.GetComponent<TextMeshProUGUI>(leftTopPart, "sixth/willInputText");

        unionBulletinText = InterfaceHelper.GetComponent<TextMeshProUGUI>(leftDownPart, "titlebg/Text");

        #endregion

        #region 右侧部分

        Transform rightTopPart = root.Find("content/rightPart/topPart");
        Transform rightDownPart = root.Find("content/rightPart/downPart");

        unionNewsText = InterfaceHelper.GetComponent<TextMeshProUGUI>(rightTopPart, "titleBg/title");
        unionWarText = InterfaceHelper.GetComponent<TextMeshProUGUI>(rightDownPart, "UnionWar/Button/Text");
        unionMemberText = InterfaceHelper.GetComponent<TextMeshProUGUI>(rightDownPart, "UnionMember/Button/Text");
        unionTechText = InterfaceHelper.GetComponent<TextMeshProUGUI>(rightDownPart, "UnionTech/Button/Text");
        unionDepotText = InterfaceHelper.GetComponent<TextMeshProUGUI>(rightDownPart, "UnionDepot/Button/Text");
        unionTaskText = InterfaceHelper.GetComponent<TextMeshProUGUI>(rightDownPart, "UnionTask/Button/Text");
        unionHelpText = InterfaceHelper.GetComponent<TextMeshProUGUI>(rightDownPart, "UnionHelp/Button/Text");
        unionBuildText = InterfaceHelper.GetComponent<TextMeshProUGUI>(rightDownPart, "UnionBuild/Button/Text");
        unionBossText = InterfaceHelper.GetComponent<TextMeshProUGUI>(rightDownPart, "UnionBoss/Button/Text");
        btnname = InterfaceHelper.GetComponent<TextMeshProUGUI>(rightTopPart, "contenBg/downBtn/btnname");
        #endregion


        #region 节点赋值

        unionSlider = InterfaceHelper.GetComponent<Slider>(leftTopPart, "fourth/Slider");
        flag = InterfaceHelper.GetComponent<Image>(leftTopPart, "Icon/flag");
        flagIconLeftImage = InterfaceHelper.GetComponent<Image>(leftTopPart, "Icon/flag/IconLeft");
        flagIconMiddleImage = InterfaceHelper.GetComponent<Image>(leftTopPart, "Icon/flag/IconMiddle");
        flagIconRightImage = InterfaceHelper.GetComponent<Image>(leftTopPart, "Icon/flag/IconRight");
        bulletinInputField = InterfaceHelper.GetComponent<InputField>(leftDownPart, "InputField");
        changeFlagBtn = InterfaceHelper.FindChid(leftTopPart, "Icon/changeFlagImage");
        changeUnionNameBtn = InterfaceHelper.FindChid(leftTopPart, "first/rightHintBg");
        changeBulletinBtn = InterfaceHelper.FindChid(leftDownPart, "HintIconBg");
        downPart = InterfaceHelper.FindChid(root, "content/rightPart/downPart");
        changeBulletinBtnText = InterfaceHelper.GetComponent<TextMeshProUGUI>(leftDownPart, "HintIconBg/Text");
        inputShield = InterfaceHelper.FindChid(leftDownPart, "InputShield");

        openPage = InterfaceHelper.FindChid(rightTopPart, "contenBg/Button");
        closePage = InterfaceHelper.FindChid(rightTopPart, "contenBg/downBtn");
        infoBg = InterfaceHelper.FindChid(rightTopPart, "contenBg");
        infoCard = InterfaceHelper.FindChid(rightTopPart, "contenBg/Scroll View/Viewport/Content/card");

        unionWarBtn = InterfaceHelper.FindChid(rightDownPart, "UnionWar/Button");
        unionMemberBtn = InterfaceHelper.FindChid(rightDownPart, "UnionMember/Button");
        unionTechBtn = InterfaceHelper.FindChid(rightDownPart, "UnionTech/Button");
        unionDepotBtn = InterfaceHelper.FindChid(rightDownPart, "UnionDepot/Button");
        unionTaskBtn = InterfaceHelper.FindChid(rightDownPart, "UnionTask/Button");
        unionHelpBtn = InterfaceHelper.FindChid(rightDownPart, "UnionHelp/Button");
        unionBuildBtn = InterfaceHelper.FindChid(rightDownPart, "UnionBuild/Button");
        unionBossBtn = InterfaceHelper.FindChid(rightDownPart, "UnionBoss/Button");

        backBtn = InterfaceHelper.FindChid(root, "content/back");
        unionTaskRed = InterfaceHelper.GetComponent<Image>(rightDownPart, "UnionTask/rightIcon");
        unionHelpRed = InterfaceHelper.GetComponent<Image>(rightDownPart, "UnionHelp/rightIcon");
        #endregion

        // Label texts come from the word table by id; only the static captions are set here, and
        // values are filled later by UpdateUnionInfo and related methods.
        unionText.text = CodeHelper.GetWord(104012);
        title.text = CodeHelper.GetWord(104118);


        unionOwnerText.text = CodeHelper.GetWord(104028);
        unionMemberNumText.text = CodeHelper.GetWord(104070);
        unionLvText.text = CodeHelper.GetWord(104031);
        unionDonateText.text = CodeHelper.GetWord(104133);
        unionLanguageText.text = CodeHelper.GetWord(104130);
        unionBulletinText.text = CodeHelper.GetWord(104014);

        unionNewsText.text = CodeHelper.GetWord(104034);
        unionWarText.text = CodeHelper.GetWord(104035);
        unionMemberText.text = CodeHelper.GetWord(104036);
        unionTechText.text = CodeHelper.GetWord(104037);
        unionDepotText.text = CodeHelper.GetWord(104038);
        unionTaskText.text = CodeHelper.GetWord(104039);
        unionHelpText.text = CodeHelper.GetWord(104040);
        unionBuildText.text = CodeHelper.GetWord(104041);
        unionBossText.text = CodeHelper.GetWord(104042);

        changeBulletinBtnText.text = CodeHelper.GetWord(104048);
        btnname.text = CodeHelper.GetWord(104108);


        changeFlagBtn.AddClickEvent(ChangeFlagBtn);
        changeUnionNameBtn.AddClickEvent(ChangeUnionNameBtn);
        changeBulletinBtn.AddClickEvent(ChangeBulletinBtn);

        unionWarBtn.AddClickEvent(UnionWarBtn);
        unionMemberBtn.AddClickEvent(UnionMemberBtn);
        unionTechBtn.AddClickEvent(UnionTechBtn);
        unionDepotBtn.AddClickEvent(UnionDepotBtn);
        unionTaskBtn.AddClickEvent(UnionTaskBtn);
        unionHelpBtn.AddClickEvent(UnionHelpBtn);
        unionBuildBtn.AddClickEvent(UnionBuildBtn);
        unionBossBtn.AddClickEvent(UnionBossBtn);
        // The back button does not close through the base class; CloseWindow also restores the
        // city and map views that Enter hides.
        backBtn.AddClickEvent(CloseWindow);

        openPage.AddClickEvent(PageHandler);
        closePage.AddClickEvent(PageHandler);


        // Asks for the full alliance data. The reply reaches ReceiveSGetUnion, which passes its
        // Diff to UnionManager.InitUnionInfo.
        CGetUnion cGetUnion = new CGetUnion();
        NetWorkEventMgr.GetInstance().SendMessage(cGetUnion, false, false, CType.SGetUnion);

        // These are four network handlers, each removed in OnDestroy with the same method group;
        // removal works because delegates from the same instance method on the same object compare
        // equal.
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int) CType.SGetUnion, ReceiveSGetUnion);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int) CType.SRoleInfo, ReceiveSRoleInfo);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int) CType.SUnionMember, ReceiveSUnionMember);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int) CType.SDiff, ReceiveSDiff);

        // Event-bus subscriptions by string name; each name must match the one used in unSubscrib
        // in OnDestroy exactly, or the handler stays attached to a destroyed window.
        XSingleton<EventManager>.Singleton.Subscrib("UpdateUnionInfo", UpdateUnionInfo);
        XSingleton<EventManager>.Singleton.Subscrib("UpdateUnionFlag", UpdateUnionFlag);
        XSingleton<EventManager>.Singleton.Subscrib("ResetUnionHelpRed", ResetUnionHelpRed);
        XSingleton<EventManager>.Singleton.Subscrib("ResetUnionTaskRed", ResetUnionTaskRed);
        XSingleton<EventManager>.Singleton.Subscrib("UpdateUnionCOIN", UpdateUnionCOIN);
        XSingleton<EventManager>.Singleton.Subscrib("UnionInfoList", UnionInfoUpdata);
        XSingleton<EventManager>.Singleton.Subscrib("UpdateDonateRedPoint", UpdateDonateRedPoint);
        XSingleton<EventManager>.Singleton.Subscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        XSingleton<EventManager>.Singleton.Subscrib("UpdateMemberRed", UpdateMemberRed);
        // The red-dot handlers ignore their EventData argument, so null is passed for this first
        // run.
        ResetUnionHelpRed(null);
        ResetUnionTaskRed(null);
        // Applies the collapsed layout, since infoSwitchFlag is still false here.
        UnionInfoSwitch();
    }


    /// <summary>
    /// Tears down in reverse of Init. It destroys the cloned news cards, resets the panel flag,
    /// then removes click, network and event-bus handlers. Each GameObject check uses Unity's bool
    /// conversion, which is false once the object is destroyed, so only live buttons are unhooked.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();

        foreach (var item in infoCardList)
        {
            Destroy(item);
        }

        infoCardList.Clear();
        infoSwitchFlag = false;

        if (openPage)
        {
            openPage.RemoveClickEvent(PageHandler);
        }

        if (closePage)
        {
            closePage.RemoveClickEvent(PageHandler);
        }

        if (changeFlagBtn)
        {
            changeFlagBtn.RemoveClickEvent(ChangeFlagBtn);
        }

        if (changeUnionNameBtn)
        {
            changeUnionNameBtn.RemoveClickEvent(ChangeUnionNameBtn);
        }

        if (changeBulletinBtn)
        {
            changeBulletinBtn.RemoveClickEvent(ChangeBulletinBtn);
        }

        if (unionWarBtn)
        {
            unionWarBtn.RemoveClickEvent(UnionWarBtn);
        }

        if (unionMemberBtn)
        {
            unionMemberBtn.RemoveClickEvent(UnionMemberBtn);
        }

        if (unionTechBtn)
        {
            unionTechBtn.RemoveClickEvent(UnionTechBtn);
        }

        if (unionDepotBtn)
        {
            unionDepotBtn.RemoveClickEvent(UnionDepotBtn);
        }

        if (unionTaskBtn)
        {
            unionTaskBtn.RemoveClickEvent(UnionTaskBtn);
        }

        if (unionHelpBtn)
        {
            unionHelpBtn.RemoveClickEvent(UnionHelpBtn);
        }

        if (unionBuildBtn)
        {
            unionBuildBtn.RemoveClickEvent(UnionBuildBtn);
        }

        if (unionBossBtn)
        {
            unionBossBtn.RemoveClickEvent(UnionBossBtn);
        }

        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int) CType.SGetUnion, ReceiveSGetUnion);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int) CType.SRoleInfo, ReceiveSRoleInfo);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int) CType.SUnionMember, ReceiveSUnionMember);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int) CType.SDiff, ReceiveSDiff);
        XSingleton<EventManager>.Singleton.unSubscrib("UpdateUnionInfo", UpdateUnionInfo);
        XSingleton<EventManager>.Singleton.unSubscrib("UpdateUnionFlag", UpdateUnionFlag);
        XSingleton<EventManager>.Singleton.unSubscrib("ResetUnionHelpRed", ResetUnionHelpRed);
        XSingleton<EventManager>.Singleton.unSubscrib("ResetUnionTaskRed", ResetUnionTaskRed);
        XSingleton<EventManager>.Singleton.unSubscrib("UpdateUnionCOIN", UpdateUnionCOIN);
        XSingleton<EventManager>.Singleton.unSubscrib("UnionInfoList", UnionInfoUpdata);
        XSingleton<EventManager>.Singleton.unSubscrib("UpdateDonateRedPoint", UpdateDonateRedPoint);
        XSingleton<EventManager>.Singleton.unSubscrib("OpenWindowGotoTab", OpenWindowGoToTab);
        XSingleton<EventManager>.Singleton.unSubscrib("UpdateMemberRed", UpdateMemberRed);
    }

    /// <summary>
    /// Runs each time the window is shown. It requests the member list (throttled), hides the city
    /// and map views, fills the bulletin, asks for the leader's name, then refreshes the news cards
    /// and every red dot from UnionManager state.
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        RequestUnionMember();
        CodeHelper.OpenOrCloseCity(false);
        CodeHelper.OpenOrCloseMap(false);
        bulletinInputField.text = XSingleton<UnionManager>.Singleton.unionInfo.notice;
        // Only when duty has key 1 is a role lookup sent; the id stored there is read as leaderId,
        // and ReceiveSRoleInfo writes the returned name into unionOwner.
        if (XSingleton<UnionManager>.Singleton.unionInfo.duty.ContainsKey(1))
        {
            long leaderId = XSingleton<UnionManager>.Singleton.unionInfo.duty[1];
            CRoleInfo roleInfo = new CRoleInfo();
            roleInfo.Roleid = leaderId;
            NetWorkEventMgr.GetInstance().SendMessage(roleInfo, true, false, CType.SRoleInfo);
        }

        // The war button gets a dot if any of the three war-related flags is set. It sits on the
        // button's parent at offset (-30,-30), and Disable removes it from that same parent.
        if (XSingleton<UnionManager>.Singleton.redDef || XSingleton<UnionManager>.Singleton.redMass ||
            XSingleton<UnionManager>.Singleton.redMilitary)
        {
            RedPointTip.ShowRedPointTip(unionWarBtn.transform.parent.transform, new Vector3(-30, -30, 0));
        }

        // Rebuilds the news cards from unionInfo.unionInfoList so a reopened window does not show
        // stale entries.
        UnionInfoUpdata(null);
        UpdateDonateRedPoint();
        ResetUnionHelpRed(null);
        ResetUnionTaskRed(null);
        UpdateMemberRed();
    }


    /// <summary>
    /// Event-bus overload; it only forwards to the parameterless version that Enter also calls.
    /// </summary>
    void UpdateDonateRedPoint(EventData ev)
    {
        UpdateDonateRedPoint();
    }

    /// <summary>
    /// Shows or clears the donation dot on the tech button. The dot is shown while the value of
    /// DataValue row 78 minus Donatenum is above zero. Example: 10 and 7 give 3, so the dot shows;
    /// 10 and 10 give 0, so it is removed.
    /// </summary>
    void UpdateDonateRedPoint()
    {
        // When Donatenum is null nothing changes, so an existing dot stays as it was.
        if (XSingleton<UnionManager>.Singleton.addunionInfo.Donatenum != null)
        {
            if (DataValue.getData(78).getNum() - (int) XSingleton<UnionManager>.Singleton.addunionInfo.Donatenum > 0)
            {
                var offset = Vector3.zero;
                RedPointTip.GetCommonOffset(5, ref offset);
                RedPointTip.ShowRedPointTip(unionTechBtn.transform, offset);
            }
            else
            {
                RedPointTip.RemoveRedPointTip(unionTechBtn.transform);
            }
        }
    }

    /// <summary>
    /// Event-bus overload forwarding to the parameterless version.
    /// </summary>
    void UpdateMemberRed(EventData ev)
    {
        UpdateMemberRed();
    }

    /// <summary>
    /// Member-button dot driven by UnionManager.redMember.
    /// </summary>
    void UpdateMemberRed()
    {
        // Roles that hold no position in UnionDuty return here without touching the dot at all.
        if (!XSingleton<UnionManager>.Singleton.UnionDuty.ContainsValue(myRoleid))
        {
            return;
        }

        if (XSingleton<UnionManager>.Singleton.redMember)
        {
            var offset = Vector3.zero;
            RedPointTip.GetCommonOffset(5, ref offset);
            RedPointTip.ShowRedPointTip(unionMemberBtn.transform, offset);
        }
        else
        {
            RedPointTip.RemoveRedPointTip(unionMemberBtn.transform);
        }
    }

    /// <summary>
    /// Shows current alliance coin over the historic total as "current/history", for example
    /// "120/500"; UpdateUnionInfo builds the same string.
    /// </summary>
    void UpdateUnionCOIN(EventData ev)
    {
        unionDonate.text =
            $"{CodeHelper.GetAttrsNumByType(AttrType.UNION_COIN)}/{CodeHelper.GetAttrsNumByType(AttrType.UNION_COIN_HISTORY)}";
    }


    /// <summary>
    /// Removes only the war and tech dots; the member, task and help dots are left for Enter and
    /// the event handlers to recompute.
    /// </summary>
    public override void Disable()
    {
        base.Disable();
        RedPointTip.RemoveRedPointTip(unionWarBtn.transform.parent.transform);
        RedPointTip.RemoveRedPointTip(unionTechBtn.transform);
    }

    /// <summary>
    /// Undoes the two OpenOrCloseCity/OpenOrCloseMap(false) calls from Enter before destroying this
    /// window by its name.
    /// </summary>
    void CloseWindow()
    {
        CodeHelper.OpenOrCloseCity(true);
        CodeHelper.OpenOrCloseMap(true);
        XSingleton<WindowManager>.Singleton.DestroyWindowByName(name);
    }


    /// <summary>
    /// Handles state diffs but only acts on the reply to a leave-alliance request whose role data
    /// carries an alliance id of zero or less. It then restores city and map, clears UnionManager,
    /// closes all dialogs, drops alliance battle mail, and removes alliance armies from the map. It
    /// finally clears the military table and closes each alliance window.
    /// </summary>
    private void ReceiveSDiff(ProtoBean pack)
    {
        SDiff resp = SDiff.Parser.ParseFrom(pack.getProto());
        if (resp.Reqid != null && resp.Reqid == (int) CType.PExitUnion)
        {
            if (resp.Role.UnionInfo != null && resp.Role.UnionInfo.Unionid != null && resp.Role.UnionInfo.Unionid <= 0)
            {
                CodeHelper.OpenOrCloseCity(true);
                CodeHelper.OpenOrCloseMap(true);
                XSingleton<UnionManager>.Singleton.Clear();
                XSingleton<WindowManager>.Singleton.DestroyAllDialogs();
                XSingleton<UI_MapModel>.Singleton.m_unionBattleReportMail.Clear();
                // The map scene check runs for each entry; outside the map scene the armies are
                // not removed from MapManager, but the table is still cleared below.
                foreach (var item in XSingleton<UI_MapModel>.Singleton.m_allianceMilitary.Values)
                {
                    if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
                    {
                        // The army key joins left role and army ids, an underscore, then right
                        // role and army ids. Example: 11, 2, 35, 4 gives "112_354".
                        XSingleton<MapManager>.Singleton.DelUnionArmy(string.Concat(item.LeftRoleid.ToString(),
                            item.LeftArmyid.ToString(), "_", item.RightRoleid.ToString(), item.RightArmyid.ToString()));
                    }
                }

                XSingleton<UnionManager>.Singleton.redMilitary = false;
                // Cleared only after the loop, because clearing the dictionary while enumerating
                // its Values would throw.
                XSingleton<UI_MapModel>.Singleton.m_allianceMilitary.Clear();
                // This list includes this window's own name, so the screen destroys itself here as
                // well.
                for (int i = 0; i < unionWindows.Count; i++)
                {
                    XSingleton<WindowManager>.Singleton.DestroyWindowByName(unionWindows[i]);
                }
            }
        }
    }

    /// <summary>
    /// Only updates UnionManager from the reply's Diff; this method does not touch any widget.
    /// </summary>
    private void ReceiveSGetUnion(ProtoBean pack)
    {
        SGetUnion resp = SGetUnion.Parser.ParseFrom(pack.getProto());
        XSingleton<UnionManager>.Singleton.InitUnionInfo(resp.Diff, 0);
    }

    /// <summary>
    /// Redraws the info panel from UnionManager.unionInfo and sets edit rights. If no level row
    /// exists for unionInfo.lv, it returns before changing anything, so the panel keeps its old
    /// values.
    /// </summary>
    private void UpdateUnionInfo(EventData ev)
    {
        UnionInfo unionInfo = XSingleton<UnionManager>.Singleton.unionInfo;
        DataUnionlevel dataUnionlevel = DataUnionlevel.getData(unionInfo.lv);
        if (dataUnionlevel == null)
        {
            return;
        }

        // Shows the tag in brackets before the name: nick "ABC" and name "Wolves" give
        // "[ABC]Wolves".
        unionName.text = $"[{unionInfo.nick}]{unionInfo.name}";
        // Shows members over the capacity from the level row, for example "18/30".
        unionMemberNum.text = $"{unionInfo.member.Count}/{dataUnionlevel.getNum()}";
        unionLv.text = "Lv." + unionInfo.lv;
        unionSlider.minValue = 0;
        int maxNum = dataUnionlevel.getMax();
        unionSlider.maxValue = maxNum;
        unionSlider.value = unionInfo.exp;
        // A level row with max -1 shows "MAX" instead of the "exp/max" text.
        if (maxNum == -1)
        {
            unionEXP.text = "MAX";
        }
        else
        {
            unionEXP.text = $"{unionInfo.exp}/{maxNum}";
        }

        unionDonate.text =
            $"{CodeHelper.GetAttrsNumByType(AttrType.UNION_COIN)}/{CodeHelper.GetAttrsNumByType(AttrType.UNION_COIN_HISTORY)}";
        var language = DataLanguage.getData(unionInfo.language);
        unionLanguage.text = language.getLanguage();
        bulletinInputField.text = unionInfo.notice;
        // Only roles found among the duty values can edit the bulletin; for everyone else the
        // button is hidden and inputShield is shown over the input field.
        if (!unionInfo.duty.ContainsValue(myRoleid))
        {
            changeBulletinBtn.SetActive(false);
            inputShield.SetActive(true);
        }
        else
        {
            changeBulletinBtn.SetActive(true);
            inputShield.SetActive(false);
        }

        // Flag and name buttons are hidden only when key 1 exists and holds another role; if duty
        // has no key 1, every member sees them.
        if (unionInfo.duty.ContainsKey(1) && unionInfo.duty[1] != myRoleid)
        {
            changeFlagBtn.SetActive(false);
            changeUnionNameBtn.SetActive(false);
        }
        else
        {
            changeFlagBtn.SetActive(true);
            changeUnionNameBtn.SetActive(true);
        }
    }


    /// <summary>
    /// Reply to the lookup sent in Enter; the name is stored on unionInfo.leader as well as shown.
    /// </summary>
    private void ReceiveSRoleInfo(ProtoBean pack)
    {
        SRoleInfo resp = SRoleInfo.Parser.ParseFrom(pack.getProto());
        XSingleton<UnionManager>.Singleton.unionInfo.leader = resp.Name;
        unionOwner.text = resp.Name;
    }

    /// <summary>
    /// Opens the flag dialog and, in the open callback, seeds it with mode 2 and the current left,
    /// middle, right and color parts of the flag.
    /// </summary>
    private void ChangeFlagBtn()
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("union/UI_UnionFlag", varObj =>
        {
            UI_UnionFlag unionFlag = (UI_UnionFlag) varObj;
            unionFlag.InitPanel(2, XSingleton<UnionManager>.Singleton.unionInfo.flag.Left.Value,
                XSingleton<UnionManager>.Singleton.unionInfo.flag.Middle.Value,
                XSingleton<UnionManager>.Singleton.unionInfo.flag.Right.Value,
                XSingleton<UnionManager>.Singleton.unionInfo.flag.Color.Value);
        });
    }


    /// <summary>
    /// Draws the flag from unionInfo.flag. The three parts map through DataUnioflag rows to icons.
    /// The color part's row stores a hex string in its icon field, which gets a "#" prefix before
    /// parsing into the flag image's color.
    /// </summary>
    private void UpdateUnionFlag(EventData ev)
    {
        int flaglefttmp = XSingleton<UnionManager>.Singleton.unionInfo.flag.Left.Value;
        DataUnioflag left = DataUnioflag.getData(flaglefttmp);
        AtlasHelper.SetTexture(flagIconLeftImage, left.getIcon());

        int flagmiddletmp = XSingleton<UnionManager>.Singleton.unionInfo.flag.Middle.Value;
        DataUnioflag middle = DataUnioflag.getData(flagmiddletmp);
        AtlasHelper.SetTexture(flagIconMiddleImage, middle.getIcon());

        int flagrighttmp = XSingleton<UnionManager>.Singleton.unionInfo.flag.Right.Value;
        DataUnioflag right = DataUnioflag.getData(flagrighttmp);
        AtlasHelper.SetTexture(flagIconRightImage, right.getIcon());

        int flagcolortmp = XSingleton<UnionManager>.Singleton.unionInfo.flag.Color.Value;
        Color outcolor;
        ColorUtility.TryParseHtmlString("#" + DataUnioflag.getData(flagcolortmp).getIcon(), out outcolor);
        flag.color = outcolor;
    }

    /// <summary>
    /// Uses UnionManager.UnionDuty rather than unionInfo.duty for the check. It reads key 1 by
    /// index, so that key must be present here.
    /// </summary>
    void ChangeUnionNameBtn()
    {
        if (XSingleton<UnionManager>.Singleton.UnionDuty[1] != myRoleid)
        {
            //“非联盟盟主无法更变联盟信息”
            CodeHelper.SimpleTips(7062);
            return;
        }

        XSingleton<WindowManager>.Singleton.OpenDialog("union/UI_UnionChangeName");
    }

    /// <summary>
    /// Sends an edited bulletin. Unchanged text and text of 51 or more characters are rejected with
    /// a tip, so 50 characters is the longest accepted.
    /// </summary>
    void ChangeBulletinBtn()
    {
        if (bulletinInputField.text.Equals(XSingleton<UnionManager>.Singleton.unionInfo.notice))
        {
            bulletinInputField.text = XSingleton<UnionManager>.Singleton.unionInfo.notice;
            //联盟布告未修改
            CodeHelper.SimpleTips(7117);
            return;
        }

        if (bulletinInputField.text.Length >= 51)
        {
            // 联盟布告超出限制
            CodeHelper.SimpleTips(7072);
            return;
        }

        // Sent with the PUnionDiff type. The success tip below shows as soon as the message is
        // sent, not when a reply arrives.
        CEditNotice call = new CEditNotice();
        call.Notice = bulletinInputField.text;
        NetWorkEventMgr.GetInstance().SendMessage(call, true, false, CType.PUnionDiff);
        //“发布成功”
        CodeHelper.SimpleTips(7115);
    }

    void UnionWarBtn()
    {
        XSingleton<WindowManager>.Singleton.OpenWindow("union/UI_UnionBattle");
    }

    /// <summary>
    /// Opening the member dialog resets the bulletin field to the stored notice, discarding any
    /// unsent edit; UnionTechBtn does the same.
    /// </summary>
    void UnionMemberBtn()
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("union/UI_UnionMember");
        bulletinInputField.text = XSingleton<UnionManager>.Singleton.unionInfo.notice;
    }

    /// <summary>
    /// Sends a member request only while UnionManager reports no cooldown. The send time is stored
    /// in preReqUnionMemberTime before sending.
    /// </summary>
    void RequestUnionMember()
    {
        if (!XSingleton<UnionManager>.Singleton.isReqUnionMemberCD)
        {
            XSingleton<UnionManager>.Singleton.preReqUnionMemberTime = XSingleton<LoginManager>.Singleton.serverTime;
            CUnionMember call = new CUnionMember();
            NetWorkEventMgr.GetInstance().SendMessage(call, true, false, CType.SUnionMember);
        }
    }

    /// <summary>
    /// Hands the member list to UnionManager.InitMemberInfo; this method does not touch any widget.
    /// </summary>
    private void ReceiveSUnionMember(ProtoBean pack)
    {
        SUnionMember resp = SUnionMember.Parser.ParseFrom(pack.getProto());
        XSingleton<UnionManager>.Singleton.InitMemberInfo(resp);
    }

    void UnionTechBtn()
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("union/UI_UnionMainTechnology");
        bulletinInputField.text = XSingleton<UnionManager>.Singleton.unionInfo.notice;
    }

    void UnionDepotBtn()
    {
    }

    void UnionTaskBtn()
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("union/UI_UnionTask");
    }

    void UnionHelpBtn()
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("union/UI_UnionHelp");
    }

    void UnionBuildBtn()
    {
    }

    void UnionBossBtn()
    {
    }

    /// <summary>
    /// Task dot follows UnionManager.redTask, placed with common offset 5 like the other button
    /// dots.
    /// </summary>
    private void ResetUnionTaskRed(EventData ev)
    {
        var offset = Vector3.zero;
        RedPointTip.GetCommonOffset(5, ref offset);
        if (XSingleton<UnionManager>.Singleton.redTask)
        {
            RedPointTip.ShowRedPointTip(unionTaskBtn.transform, offset);
        }
        else
        {
            RedPointTip.RemoveRedPointTip(unionTaskBtn.transform);
        }
    }

    /// <summary>
    /// Help dot follows UnionManager.redHelp with the same offset.
    /// </summary>
    private void ResetUnionHelpRed(EventData ev)
    {
        var offset = Vector3.zero;
        RedPointTip.GetCommonOffset(5, ref offset);
        if (XSingleton<UnionManager>.Singleton.redHelp)
        {
            RedPointTip.ShowRedPointTip(unionHelpBtn.transform, offset);
        }
        else
        {
            RedPointTip.RemoveRedPointTip(unionHelpBtn.transform);
        }
    }

    /// <summary>
    /// Shared by the open and close buttons; each click flips the flag and reapplies the layout.
    /// </summary>
    private void PageHandler()
    {
        infoSwitchFlag = !infoSwitchFlag;
        UnionInfoSwitch();
    }

    /// <summary>
    /// Expanded, the news background is 886x666 and the tab buttons below are hidden. Collapsed, it
    /// is 886x90 with the tab buttons shown. Only one of openPage and closePage is active at a
    /// time.
    /// </summary>
    private void UnionInfoSwitch()
    {
        if (infoSwitchFlag)
        {
            infoBg.GetComponent<RectTransform>().sizeDelta = new Vector2(886, 666);
            closePage.SetActive(true);
            openPage.SetActive(false);
            downPart.SetActive(false);
        }
        else
        {
            infoBg.GetComponent<RectTransform>().sizeDelta = new Vector2(886, 90);
            closePage.SetActive(false);
            openPage.SetActive(true);
            downPart.SetActive(true);
        }
    }

    /// <summary>
    /// Rebuilds the news list. Old clones are destroyed, then each entry clones the hidden template
    /// card and fills it from a broadcast template chosen by Type. The parts come from splitting
    /// Str on '_'.
    /// </summary>
    private void UnionInfoUpdata(EventData ev)
    {
        foreach (var item in infoCardList)
        {
            Destroy(item);
        }

        infoCardList.Clear();
        foreach (var item in XSingleton<UnionManager>.Singleton.unionInfo.unionInfoList)
        {
            GameObject card = Instantiate(infoCard);
            // Clones go under the template's parent, with position and scale reset so they lay out
            // like the template.
            card.transform.parent = infoCard.transform.parent;
            card.transform.localPosition = Vector3.zero;
            card.transform.localScale = Vector3.one;
            infoCardList.Add(card);
            DataBroadcast dataUnion = DataBroadcast.getData((int) item.Type);
            string[] str = item.Str.Split('_');
            string tmp = string.Empty;
            switch (item.Type)
            {
                // Part 1 is a member-table id whose name text replaces the id. Example:
                // "PlayerA_3" fills the template with "PlayerA" and the word for member row 3.
                case 1001:
                    DataUnionmenber dataUnionmenber = DataUnionmenber.getData(int.Parse(str[1]));
                    tmp = string.Format(dataUnion.getContent(), str[0], CodeHelper.GetWord(dataUnionmenber.getNametext()));
                    break;
                case 1005:
                    // Part 3 is a collect-table id, replaced by that row's name word; the other
                    // parts pass through as text.
                    DataCollect dataCollect5 = DataCollect.getData(int.Parse(str[3]));
                    // A name part is wrapped in 【】 unless it is exactly one space, so an empty tag
                    // stays unwrapped; types 1006 and 1009 wrap part 1 the same way.
                    if (str[0] != " ")
                    {
                        str[0] = "【" + str[0] + "】";
                    }

                    tmp = string.Format(dataUnion.getContent(), str[0], str[1], str[2],
                        CodeHelper.GetWord(dataCollect5.getName()), str[4], str[5]);
                    break;
                case 1006:
                    if (str[1] != " ")
                    {
                        str[1] = "【" + str[1] + "】";
                    }

                    tmp = string.Format(dataUnion.getContent(), str[0], str[1], str[2]);
                    break;
                case 1007:
                    if (str[0] != " ")
                    {
                        str[0] = "【" + str[0] + "】";
                    }

                    tmp = string.Format(dataUnion.getContent(), str[0], str[1], str[2]);
                    break;
                case 1008:
                    // Part 1 is a tech-table id, replaced by the tech's name word.
                    DataUniontech dataUniontech = DataUniontech.getData(int.Parse(str[1]));
                    tmp = string.Format(dataUnion.getContent(), str[0], CodeHelper.GetWord(dataUniontech.getName()));
                    break;
                case 1009:
                    DataCollect dataCollect = DataCollect.getData(int.Parse(str[3]));
                    if (str[1] != " ")
                    {
                        str[1] = "【" + str[1] + "】";
                    }

                    tmp = string.Format(dataUnion.getContent(), str[0], str[1], str[2],
                        CodeHelper.GetWord(dataCollect.getName()), str[4], str[5]);
                    break;
                default:
                {
                    // Other types pass the parts straight into the template. One to six parts are
                    // handled; seven or more leave tmp empty, so the card shows blank text.
                    if (str.Length == 1)
                    {
                        tmp = string.Format(dataUnion.getContent(), str[0]);
                    }
                    else if (str.Length == 2)
                    {
                        tmp = string.Format(dataUnion.getContent(), str[0], str[1]);
                    }
                    else if (str.Length == 3)
                    {
                        tmp = string.Format(dataUnion.getContent(), str[0], str[1], str[2]);
                    }
                    else if (str.Length == 4)
                    {
                        tmp = string.Format(dataUnion.getContent(), str[0], str[1], str[2], str[3]);
                    }
                    else if (str.Length == 5)
                    {
                        tmp = string.Format(dataUnion.getContent(), str[0], str[1], str[2], str[3], str[4]);
                    }
                    else if (str.Length == 6)
                    {
                        tmp = string.Format(dataUnion.getContent(), str[0], str[1], str[2], str[3], str[4], str[5]);
                    }

                    break;
                }
            }


            // The card's own Text component gets the result, and the card is activated because the
            // template it was cloned from is hidden.
            card.GetComponent<Text>().text = tmp;
            card.SetActive(true);
        }
    }

    /// <summary>
    /// Lets other code open a tab by index while this window is active: 0 war, 1 members, 2 tech, 3
    /// task, 4 help. Any other value, or an inactive window, does nothing.
    /// </summary>
    private void OpenWindowGoToTab(EventData ev)
    {
        if (Active)
        {
            int i = (int) ev.data;
            if (i == 0)
            {
                UnionWarBtn();
            }
            else if (i == 1)
            {
                UnionMemberBtn();
            }
            else if (i == 2)
            {
                UnionTechBtn();
            }
            else if (i == 3)
            {
                UnionTaskBtn();
            }
            else if (i == 4)
            {
                UnionHelpBtn();
            }
        }
    }
}
