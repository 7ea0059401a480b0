/*
 * Runs the arena window and its three tabs: tab1 shows the info panel, tab2 the reward panel and
 * tab3 the note panel. Init finds the child objects once. Enter wires clicks and events, selects
 * tab1, hides the city, re-registers PVPManager's SArenaInfo handler and requests CArenaInfo,
 * while Disable and OnDestroy undo the subscriptions. SetTab switches text colours, highlight
 * images and panels, and opening tab3 marks the battle logs as seen through
 * PVPManager.LookLogAndSave. InitRedPoint sets the tab2 red point from claimable score rewards and
 * the tab3 red point from haveNewArenaLog, and runs again on GetPvpScoreReward and NewArenaLog
 * events.
 */
using Facebook.Unity;
using SyvaTro;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using XLua;

public class UI_Pvp : BaseActivity
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_InitEvt;
    private static DelegateBridge __Hotfix0_RemoveEvt;
    private static DelegateBridge __Hotfix0_Init;
    private static DelegateBridge __Hotfix0_Enter;
    private static DelegateBridge __Hotfix0_Disable;
    private static DelegateBridge __Hotfix0_OnDestroy;
    private static DelegateBridge __Hotfix0_tabHandler;
    private static DelegateBridge __Hotfix0_SetTab;
    private static DelegateBridge __Hotfix0_InitRedPoint;
    private static DelegateBridge __Hotfix0_GetCanRewardNum;
    private static DelegateBridge __Hotfix0_CloseWindow;
    private static DelegateBridge __Hotfix0_ClosePvpPanel;
    private GameObject backBtn;
    private GameObject tab1;
    private GameObject tab2;
    private GameObject tab3;
    private GameObject tabImg1;
    private GameObject tabImg2;
    private GameObject tabImg3;
    private GameObject info;
    private GameObject reward;
    private GameObject note;
    private TextMeshProUGUI title;
    private TextMeshProUGUI tabTxt1;
    private TextMeshProUGUI tabTxt2;
    private TextMeshProUGUI tabTxt3;
    private UI_PvpInfo pvpInfo;
    private UI_PvpReward pvpReward;
    private UI_PvpNote pvpNote;
    /// <summary>
    /// -1 matches no tab, so the first SetTab call always applies.
    /// </summary>
    private int tabId = -1;

    public UI_Pvp()
    {
        DelegateBridge bridge = _c__Hotfix0_ctor;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
    }

    public void ClosePvpPanel(EventData ev)
    {
        DelegateBridge bridge = __Hotfix0_ClosePvpPanel;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp21(this, ev);
        }
        else
        {
            // Handler for the ClosePvpPanel event; the event data is ignored.
            this.CloseWindow();
        }
    }

    private void CloseWindow()
    {
        DelegateBridge bridge = __Hotfix0_CloseWindow;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
        else
        {
            // Turns the city back on, undoing Enter's OpenOrCloseCity(false).
            CodeHelper.OpenOrCloseCity(true);
            XSingleton<WindowManager>.Singleton.DestroyWindowByName("pvp/UI_Pvp");
        }
    }

    public override void Disable()
    {
        DelegateBridge bridge = __Hotfix0_Disable;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
        else
        {
            base.Disable();
            // Without this reset, SetTab(0) in the next Enter would return early if tab 0 was
            // shown last, leaving the panels untouched.
            this.tabId = -1;
            // Each removal passes a new delegate for the same method and instance, which compares
            // equal to the one Enter added.
            ExtensionUtil.RemoveClickEvent(this.backBtn, new UnityAction(this.CloseWindow));
            ExtensionUtil.removeClickEvent(this.tab1, new UnityAction<BaseEventData>(this.tabHandler));
            ExtensionUtil.removeClickEvent(this.tab2, new UnityAction<BaseEventData>(this.tabHandler));
            ExtensionUtil.removeClickEvent(this.tab3, new UnityAction<BaseEventData>(this.tabHandler));
            this.pvpInfo.CloseUI();
            // OnDestroy also calls RemoveEvt, so both exit paths drop the three subscriptions.
            this.RemoveEvt();
        }
    }

    public override void Enter()
    {
        DelegateBridge bridge = __Hotfix0_Enter;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
        else
        {
            base.Enter();
            ExtensionUtil.AddClickEvent(this.backBtn, new UnityAction(this.CloseWindow));
            ExtensionUtil.AddClickEvent(this.tab1, new UnityAction<BaseEventData>(this.tabHandler));
            ExtensionUtil.AddClickEvent(this.tab2, new UnityAction<BaseEventData>(this.tabHandler));
            ExtensionUtil.AddClickEvent(this.tab3, new UnityAction<BaseEventData>(this.tabHandler));
            // Runs before the network and event setup below. With tabId at -1 it always shows the
            // info panel and calls pvpInfo.Init.
            this.SetTab(0);
            CodeHelper.OpenOrCloseCity(false);
            // Unregisters and then registers, so the SArenaInfo reply to the request below reaches
            // ReceiveSPVPEnemyReport.
            XSingleton<PVPManager>.Singleton.DestroyPVPEnemyReport();
            XSingleton<PVPManager>.Singleton.InitPVPEnemyMapInfo();
            CArenaInfo einfo = new CArenaInfo();
            NetWorkEventMgr.GetInstance().SendMessage(einfo, false, false, CType.CArenaInfo);
            this.pvpInfo.InitEvt();
            this.InitEvt();
            // Passes null because the body never reads its event argument.
            this.InitRedPoint(null);
        }
    }

    private int GetCanRewardNum()
    {
        DelegateBridge bridge = __Hotfix0_GetCanRewardNum;
        if (bridge != null)
        {
            return bridge.__Gen_Delegate_Imp19(this);
        }
        // Counts Arenalevel rows that have a reward and whose minimum score the player has
        // reached, whether or not they have been claimed.
        int num = 0;
        int arenaScore = XSingleton<PVPManager>.Singleton.arenaScore;
        List<DataArenalevel> data = DataArenalevel.getAllData();
        for (int i = 0; i < data.Count; i++)
        {
            // Example: a score of 1200 with rewarded rows at minimums 0, 500, 1000 and 1500 counts
            // 3.
            if ((data[i].getAward() > 0) && (arenaScore >= data[i].getMin()))
            {
                num++;
            }
        }
        return num;
    }

    public void InitEvt()
    {
        DelegateBridge bridge = __Hotfix0_InitEvt;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
        else
        {
            // RemoveEvt unsubscribes these same three event and method pairs.
            XSingleton<EventManager>.Singleton.Subscrib("ClosePvpPanel", new EventManager.EventHandler(this.ClosePvpPanel));
            XSingleton<EventManager>.Singleton.Subscrib("GetPvpScoreReward", new EventManager.EventHandler(this.InitRedPoint));
            XSingleton<EventManager>.Singleton.Subscrib("NewArenaLog", new EventManager.EventHandler(this.InitRedPoint));
        }
    }

    public void InitRedPoint(EventData ev)
    {
        DelegateBridge bridge = __Hotfix0_InitRedPoint;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp21(this, ev);
        }
        else
        {
            Vector3 zero = Vector3.zero;
            RedPointTip.GetCommonOffset(1, ref zero);
            // More reachable rewards than claimed ids means something is left to claim: 3
            // reachable and 2 claimed shows the point, while 3 and 3 removes it.
            if (this.GetCanRewardNum() > XSingleton<PVPManager>.Singleton.arenaScoreGift.Count)
            {
                RedPointTip.ShowRedPointTip(this.tab2.transform, zero, 0, 1f);
            }
            else
            {
                RedPointTip.RemoveRedPointTip(this.tab2.transform);
            }
            // PVPManager sets this when an update brings a log newer than the saved time and
            // clears it when tab3 is opened.
            if (XSingleton<PVPManager>.Singleton.haveNewArenaLog)
            {
                RedPointTip.ShowRedPointTip(this.tab3.transform, zero, 0, 1f);
            }
            else
            {
                RedPointTip.RemoveRedPointTip(this.tab3.transform);
            }
        }
    }

    public override void Init()
    {
        DelegateBridge bridge = __Hotfix0_Init;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
        else
        {
            base.Init();
            // Paths are relative to the window root; the back button is looked up as blackBtn.
            this.backBtn = InterfaceHelper.FindChid(base.root, "blackBtn");
            this.info = InterfaceHelper.FindChid(base.root, "bg/infoPanel");
            this.reward = InterfaceHelper.FindChid(base.root, "bg/rewardPanel");
            this.note = InterfaceHelper.FindChid(base.root, "bg/notePanel");
            this.tab1 = InterfaceHelper.FindChid(base.root, "bg/tabList/tab1");
            this.tab2 = InterfaceHelper.FindChid(base.root, "bg/tabList/tab2");
            this.tab3 = InterfaceHelper.FindChid(base.root, "bg/tabList/tab3");
            this.tabImg1 = InterfaceHelper.FindChid(base.root, "bg/tabList/tab1/Image");
            this.tabImg2 = InterfaceHelper.FindChid(base.root, "bg/tabList/tab2/Image");
            this.tabImg3 = InterfaceHelper.FindChid(base.root, "bg/tabList/tab3/Image");
            this.tabTxt1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(base.root, "bg/tabList/tab1/Text");
            this.tabTxt2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(base.root, "bg/tabList/tab2/Text");
            this.tabTxt3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(base.root, "bg/tabList/tab3/Text");
            // The panel scripts are taken from the panel objects, so info, reward and note must be
            // found first.
            this.pvpInfo = InterfaceHelper.GetComponent<UI_PvpInfo>(this.info.transform);
            this.pvpReward = InterfaceHelper.GetComponent<UI_PvpReward>(this.reward.transform);
            this.pvpNote = InterfaceHelper.GetComponent<UI_PvpNote>(this.note.transform);
            // Captions are looked up by numeric word id through CodeHelper.GetWord.
            this.tabTxt1.text = CodeHelper.GetWord(110901);
            this.tabTxt2.text = CodeHelper.GetWord(110902);
            this.tabTxt3.text = CodeHelper.GetWord(110903);
        }
    }

    public override void OnDestroy()
    {
        DelegateBridge bridge = __Hotfix0_OnDestroy;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
        else
        {
            base.OnDestroy();
            // Repeats Disable's cleanup of pvpInfo and the event subscriptions, but not the click
            // removals.
            this.pvpInfo.CloseUI();
            this.RemoveEvt();
        }
    }

    private void SetTab(int id)
    {
        DelegateBridge bridge = __Hotfix0_SetTab;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp20(this, id);
        }
        else
        {
            // Clicking the tab already shown does nothing, so panel Init and LookLogAndSave run
            // only when the tab changes.
            if (this.tabId == id)
            {
                return;
            }
            this.tabId = id;
            // Each branch colours the chosen caption with tableLabel and the others with
            // tableLabel1, and shows only its own highlight and panel. Ids other than 0, 1 and 2
            // only record tabId.
            if (id == 0)
            {
                CodeHelper.SetTextColor(this.tabTxt1, Enum_LabelType.tableLabel);
                CodeHelper.SetTextColor(this.tabTxt2, Enum_LabelType.tableLabel1);
                CodeHelper.SetTextColor(this.tabTxt3, Enum_LabelType.tableLabel1);
                this.tabImg1.SetActive(true);
                this.tabImg2.SetActive(false);
                this.tabImg3.SetActive(false);
                this.info.SetActive(true);
                this.reward.SetActive(false);
                this.note.SetActive(false);
                this.pvpInfo.Init();
            }
            else if (id == 1)
            {
                CodeHelper.SetTextColor(this.tabTxt1, Enum_LabelType.tableLabel1);
                CodeHelper.SetTextColor(this.tabTxt2, Enum_LabelType.tableLabel);
                CodeHelper.SetTextColor(this.tabTxt3, Enum_LabelType.tableLabel1);
                this.tabImg1.SetActive(false);
                this.tabImg2.SetActive(true);
                this.tabImg3.SetActive(false);
                this.info.SetActive(false);
                this.reward.SetActive(true);
                this.note.SetActive(false);
                this.pvpReward.Init();
            }
            else if (id == 2)
            {
                CodeHelper.SetTextColor(this.tabTxt1, Enum_LabelType.tableLabel1);
                CodeHelper.SetTextColor(this.tabTxt2, Enum_LabelType.tableLabel1);
                CodeHelper.SetTextColor(this.tabTxt3, Enum_LabelType.tableLabel);
                this.tabImg1.SetActive(false);
                this.tabImg2.SetActive(false);
                this.tabImg3.SetActive(true);
                this.info.SetActive(false);
                this.reward.SetActive(false);
                this.note.SetActive(true);
                this.pvpNote.Init();
                // Saves the newest log time as seen and publishes NewArenaLog, which runs
                // InitRedPoint again and clears the tab3 point.
                XSingleton<PVPManager>.Singleton.LookLogAndSave();
            }
        }
    }

    private void tabHandler(BaseEventData evt)
    {
        DelegateBridge bridge = __Hotfix0_tabHandler;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp21(this, evt);
        }
        else
        {
            // The cast throws if the event is not a PointerEventData.
            PointerEventData pData = (PointerEventData) evt;
            // The pressed object's name picks the tab. The names match the last part of the
            // bg/tabList paths used in Init, and any other name is ignored.
            if (pData.pointerPress.name == "tab1")
            {
                this.SetTab(0);
            }
            else if (pData.pointerPress.name == "tab2")
            {
                this.SetTab(1);
            }
            else if (pData.pointerPress.name == "tab3")
            {
                this.SetTab(2);
            }
        }
    }

    private void RemoveEvt()
    {
        DelegateBridge bridge = __Hotfix0_RemoveEvt;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
        else
        {
            // The delegates built here compare equal to those InitEvt subscribed, since each uses
            // the same method on the same instance.
            XSingleton<EventManager>.Singleton.unSubscrib("ClosePvpPanel", new EventManager.EventHandler(this.ClosePvpPanel));
            XSingleton<EventManager>.Singleton.unSubscrib("GetPvpScoreReward", new EventManager.EventHandler(this.InitRedPoint));
            XSingleton<EventManager>.Singleton.unSubscrib("NewArenaLog", new EventManager.EventHandler(this.InitRedPoint));
        }
    }
}
