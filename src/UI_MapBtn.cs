/*
 * Drives one map-screen button whose behaviour depends entirely on the mapbtn value. Start wires
 * the click to OpenWindow, which publishes two clearing events and then does one of several
 * things: opens a window or dialog by resource path, switches scene, shows a tip or bubble, or
 * runs the story-forward flow. Badges follow a separate path. RegisterRedPointTip subscribes a
 * per-button event name, and each event either re-reads manager state through SetRedPointTip() or
 * uses the bool it carries; SetRedPointTip(bool) then places or removes the badge. A subscription
 * made with RegisterRedPointTip(true) is removed only by calling it again with false for the same
 * mapbtn.
 */
using SyvaTro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using BRIRINIA;
using Gameplay;
using System;
using UnityEngine.Events;

/// <summary>
/// Unity adds a Button whenever this component is added, so the GameObject that Start wires for
/// clicks always has one.
/// </summary>
[RequireComponent(typeof(Button))]
public class UI_MapBtn : MonoBehaviour
{
    /// <summary>
    /// Every switch in this class branches on this value: badge source, badge placement, event name
    /// and click action. A value without a case in a given switch does nothing there.
    /// </summary>
    public MapBtn mapbtn;
    /// <summary>
    /// Resource path chosen by OpenWindow, kept in a field so the shared open step after the switch
    /// can read it. Buttons that hit no case leave whatever value it already held, initially empty.
    /// </summary>
    private string windowName = string.Empty;
    /// <summary>
    /// Assigned only when the asynchronous load in InitGuideForwardPlot completes; until then
    /// GuideForwardPlot(bool) returns without doing anything.
    /// </summary>
    private GuideEffect guideBtnEffect = null;
    /// <summary>
    /// Set before the load begins, so a second registration cannot start another load while
    /// guideBtnEffect is still null.
    /// </summary>
    private bool isLoadGuideBtnEffect = false;

    #region 外部接口
    void Start()
    {
        // The click is wired once for the component's lifetime, and OpenWindow takes no arguments,
        // so the click's behaviour comes only from mapbtn.
        ExtensionUtil.AddClickEvent(gameObject, OpenWindow);
    }

    /// <summary>
    /// 红点显示
    /// 红点的位置显示的规则：全局暂时规则为右上角，特殊的按钮需要特殊处理
    /// </summary>
    public void SetRedPointTip()
    {
        // Reads the current state from the matching manager and forwards one bool to
        // SetRedPointTip(bool). Buttons with no case here, such as Chat or Shop, never get a badge
        // from this path.
        switch (mapbtn)
        {
            case MapBtn.Hero://英雄
                SetRedPointTip(XSingleton<HeroManager>.Singleton.IsHaveCanCall);
                break;
            case MapBtn.Union://联盟
                // The badge shows if any one of the seven union flags is set, and hides only when
                // all seven are false.
                SetRedPointTip(XSingleton<UnionManager>.Singleton.redDef
                    || XSingleton<UnionManager>.Singleton.redMass
                    || XSingleton<UnionManager>.Singleton.redMilitary
                    || XSingleton<UnionManager>.Singleton.redHelp
                    || XSingleton<UnionManager>.Singleton.redTask
                    || XSingleton<UnionManager>.Singleton.redDonate
					|| XSingleton<UnionManager>.Singleton.redMember
					);
                break;
            case MapBtn.Team://队伍
                SetRedPointTip(XSingleton<TeamManager>.Singleton.redPoint);
                break;
            case MapBtn.Task://任务
                SetRedPointTip(XSingleton<TaskManager>.Singleton.AllTaskRedPoint());
                break;
            case MapBtn.Mail://邮件
                SetRedPointTip(XSingleton<UI_MailModel>.Singleton.redPoint);
                break;
            case MapBtn.Signin://运营活动- 签到
                SetRedPointTip(XSingleton<SigninManager>.Singleton.AllSigninRedPoint());
                break;
            case MapBtn.Head://设置 - 联网每日领取奖励
                // The value CodeHelper.zero returns for the server time is compared with
                // vipGiftTime. Only a strictly greater value shows the badge, so equal values hide
                // it.
                if (CodeHelper.zero(XSingleton<LoginManager>.Singleton.serverTime) > XSingleton<LoginManager>.Singleton.vipGiftTime)
                {
                    SetRedPointTip(true);
                }
                else
                {
                    SetRedPointTip(false);
                }
                break;
            case MapBtn.Bag://背包
                SetRedPointTip(XSingleton<BagManager>.Singleton.haveNew());
                break;
        }
    }

    /// <summary>
    /// 显示或删除按钮上红点提示，红点具体位置与按钮相关，在这方法中需要做针对不同按钮设置红点的不同位置；一般默认为右上角
    /// </summary>
    /// <param name="isshow"></param>
    public void SetRedPointTip(bool isshow)
    {
        // Each button shows and removes its badge on the same transform, so a later false removes
        // what an earlier true placed. Task, Mail, Team, Hero, Union and Bag use offset type 2_2
        // at scale 1. Signin uses 2_7 at scale 0.7, and Head uses 2_7 at scale 1 on a child.
        switch (mapbtn)
        {
            case MapBtn.Task://任务
            case MapBtn.Mail://邮件
            case MapBtn.Team://队伍
            case MapBtn.Hero://英雄
                if (isshow)
                {
                    Vector3 commonOffset = Vector3.zero;
                    RedPointTip.GetCommonOffset(RedPointSystemType.StrengthenTypeSubType_2_2, ref commonOffset);
                    RedPointTip.ShowRedPointTip(this.transform, commonOffset, 0, 1f);
                }
                else
                {
                    RedPointTip.RemoveRedPointTip(this.transform);
                }
                break;
            case MapBtn.Union://联盟
                if (isshow)
                {
                    Vector3 commonOffset = Vector3.zero;
                    RedPointTip.GetCommonOffset(RedPointSystemType.StrengthenTypeSubType_2_2, ref commonOffset);
                    RedPointTip.ShowRedPointTip(this.transform, commonOffset, 0, 1f);
                }
                else
                {
                    RedPointTip.RemoveRedPointTip(this.transform);
                }
                break;
            case MapBtn.Signin://运营活动- 签到
                if (isshow)
                {
                    Vector3 commonOffset = Vector3.zero;
                    RedPointTip.GetCommonOffset(RedPointSystemType.StrengthenTypeSubType_2_7, ref commonOffset);
                    RedPointTip.ShowRedPointTip(this.transform, commonOffset, 0, 0.7f);
                }
                else
                {
                    RedPointTip.RemoveRedPointTip(this.transform);
                }
                break;
            case MapBtn.Head://设置 - 联网每日领取奖励
                if (isshow)
                {
                    // The Head badge attaches to the child named head rather than the button root.
                    // The remove branch finds the same child, so both calls target one transform.
                    Transform t = transform.Find("head");
                    Vector3 commonOffset = Vector3.zero;
                    RedPointTip.GetCommonOffset(RedPointSystemType.StrengthenTypeSubType_2_7, ref commonOffset);
                    RedPointTip.ShowRedPointTip(t, commonOffset, 0, 1f);
                }
                else
                {
                    Transform t = transform.Find("head");
                    RedPointTip.RemoveRedPointTip(t);
                }
                break;
            case MapBtn.Bag://背包
                if (isshow)
                {
                    Vector3 commonOffset = Vector3.zero;
                    RedPointTip.GetCommonOffset(RedPointSystemType.StrengthenTypeSubType_2_2, ref commonOffset);
                    RedPointTip.ShowRedPointTip(this.transform, commonOffset, 0, 1f);
                }
                else
                {
                    RedPointTip.RemoveRedPointTip(this.transform);
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 红点提示注册、取消注册(统一一个入口)
    /// </summary>
    /// <param name="isRegister"></param>
    public void RegisterRedPointTip(bool isRegister)
    {
        // Hero listens with RedPointHero, which takes the bool from the event data. Every other
        // badge button listens with RedPoint, which ignores the data and re-reads manager state.
        // Subscribe and unsubscribe pass the same method group and instance, so the delegates are
        // equal.
        switch (mapbtn)
        {
            case MapBtn.Hero:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("havacancallevt", RedPointHero);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("havacancallevt", RedPointHero);
                }
                break;
            case MapBtn.Team:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("TeamRed", RedPoint);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("TeamRed", RedPoint);
                }
                break;
            case MapBtn.Task:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("TaskRed", RedPoint);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("TaskRed", RedPoint);
                }
                break;
            case MapBtn.Mail:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("MailRed", RedPoint);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("MailRed", RedPoint);
                }
                break;
            case MapBtn.Signin:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("SigninRed", RedPoint);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("SigninRed", RedPoint);
                }
                break;
            case MapBtn.Head:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("DailyAwardRed", RedPoint);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("DailyAwardRed", RedPoint);
                }
                break;
            case MapBtn.Bag:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("BagRed", RedPoint);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("BagRed", RedPoint);
                }
                break;
            case MapBtn.Story://关注剧情按钮 - 关注剧情是动态可用，切换显示通过事件通知
                if (isRegister)
                {
                    // The effect load starts before the subscription. Events that arrive before
                    // the load completes are dropped by the null check in GuideForwardPlot(bool).
                    InitGuideForwardPlot();
                    XSingleton<EventManager>.Singleton.Subscrib("GuideForwardPlot", GuideForwardPlot);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("GuideForwardPlot", GuideForwardPlot);
                }
                break;
            case MapBtn.Union:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("UnionMainRed", RedPoint);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("UnionMainRed", RedPoint);
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 关注剧情按钮 - 关注剧情是动态可用，切换显示通过事件通知
    /// </summary>
    private void InitGuideForwardPlot()
    {
        // Loads at most once. It skips the load when the effect already exists or when a load has
        // already been started.
        if(guideBtnEffect == null)
        {
            if (isLoadGuideBtnEffect)
            {
                return;
            }
            isLoadGuideBtnEffect = true;
            // The effect is initialised with the nearest BaseWindow above this button. If none is
            // found, nothing is loaded, but the flag above stays set.
            BaseWindow tmpCity = transform.GetComponentInParent<BaseWindow>();
            if (tmpCity != null)
            {
                // The callback runs once the resource arrives. It parents the instance under the
                // button at the local origin with unit scale and initialises it before assigning
                // guideBtnEffect, so GuideForwardPlot only ever sees a fully set-up effect.
                Util.LoadOneResource(CodeHelper.pGuideEffectPath + ".prefab", (file) =>
                {
                    GameObject guideEffect = UnityEngine.Object.Instantiate((file._Data) as GameObject);
                    guideEffect.transform.parent = this.transform;
                    guideEffect.transform.localPosition = Vector3.zero;
                    guideEffect.transform.localScale = Vector3.one;
                    GuideEffect efc_tmp = guideEffect.GetComponent<GuideEffect>();
                    efc_tmp.Init(tmpCity);
                    this.guideBtnEffect = efc_tmp;
                });
            }
        }
    }

    private void GuideForwardPlot(EventData evt)
    {
        // The payload is cast straight to bool; a payload of any other type throws
        // InvalidCastException before anything changes.
        bool isshow = (bool)evt.data;
        GuideForwardPlot(isshow);
    }

    private void GuideForwardPlot(bool isshow)
    {
        if (this.guideBtnEffect == null)
        {
            return;
        }
        this.guideBtnEffect.SetEffectState(isshow);
        // Arrow animation state 2 goes with showing the effect and state 0 with hiding it.
        if(isshow)
        {
            this.guideBtnEffect.SetGuideArrawAnimState(2);
        }
        else
        {
            this.guideBtnEffect.SetGuideArrawAnimState(0);
        }
    }

    /// <summary>
    /// Ignores the event data and recomputes the badge from the managers' current state.
    /// </summary>
    private void RedPoint(EventData evt)
    {
        SetRedPointTip();
    }

    /// <summary>
    /// Uses the bool sent with the event rather than reading HeroManager again.
    /// </summary>
    private void RedPointHero(EventData evt)
    {
        bool isshow = (bool)evt.data;
        SetRedPointTip(isshow);
    }

    /// <summary>
    /// handle click behavior
    /// </summary>
    public void OpenWindow()
    {
        // Both events are published on every click, before any branch can return, including
        // branches that end up opening nothing.
        XSingleton<EventManager>.Singleton.Publish(new EventData("ClearClickTip"));
        XSingleton<EventManager>.Singleton.Publish(new EventData("ClearCameraFollow"));
        // Branches ending in return finish their whole action inside the switch. Branches ending
        // in break only set windowName and fall through to the shared open step below.
        switch (mapbtn)
        {
            case MapBtn.Head:
                windowName = "setting/UI_Setting";
                break;
            case MapBtn.Build:
                windowName = "citybuild/UI_CityBuild";
                break;
            case MapBtn.Lock:
                // An empty name makes the shared open step skip opening anything.
                windowName = string.Empty;
                break;
            case MapBtn.City:
                // Switches from the Map scene to the City scene instead of opening a window.
                XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.City, SceneType.Map, new LoadingAppearTransition(), new LoadingDisAppearTransition());
                return;
            case MapBtn.Task:
                windowName = "task/UI_TaskDailyAndAchievement";
                break;
            case MapBtn.Chat:
                windowName = "chat/UI_Chat";
                break;
            case MapBtn.Mail:
                windowName = "mail/UI_Mail";
                break;
            case MapBtn.Bag:
                windowName = "bag/UI_Bag";
                break;
            case MapBtn.Pos:
                windowName = "map/UI_MapPosTip";
                // Opens as a dialog, not a window, and returns before the shared open step.
                XSingleton<WindowManager>.Singleton.OpenDialog(windowName);
                return;
            case MapBtn.Find://查看主城
                XSingleton<EventManager>.Singleton.Publish(new EventData("FindHandler", 0));
                return;
            case MapBtn.Goto:
                windowName = "map/UI_FindPosition";
                break;
            case MapBtn.SmallMap:
                windowName = "map/UI_WorldMapInfo";
                break;
            case MapBtn.Hero:
                windowName = "hero/UI_HeroInfo";
                break;
            case MapBtn.Team:
                // Once the window exists, its depth is forced into the Team top-dialog layer
                // relative to the lowest window depth. SetTeamTab is then published with 0.
                XSingleton<WindowManager>.Singleton.OpenWindow("team/UI_Team", delegate (BaseWindow win)
                {
                    XSingleton<WindowManager>.Singleton.SetForceTopDialogDepth(win, TopDialogLayer.Team, XSingleton<WindowManager>.Singleton.GetWindowMinDepth());
                    XSingleton<EventManager>.Singleton.Publish(new EventData("SetTeamTab", 0));
                });
                return;
            case MapBtn.Buff:
                windowName = "bossbuff/UI_BossBuff";
                break;
            case MapBtn.AddStrength:
                // timeMax comes from the data row for the current VIP level. Once powercount
                // reaches it, only a tip is shown and no purchase dialog opens.
                int timeMax = DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getPowertime();
                if (XSingleton<LoginManager>.Singleton.powercount >= timeMax)
                {
                    CodeHelper.SimpleTips(7058);
                    return;
                }
                else
                {
                    // Cost rises by 50 every two purchases and is capped at 200. For example,
                    // powercount 0 or 1 gives 50, 2 or 3 gives 100, 4 or 5 gives 150, and 6 or
                    // more gives 200 (8 would compute 250).
                    int costShow = Mathf.Min(200, XSingleton<LoginManager>.Singleton.powercount / 2 * 50 + 50);
                    // The text receives the cost, the value of DataValue entry 55 and the
                    // purchases left; for example, timeMax 10 with powercount 3 leaves 7.
                    string content = string.Format(CodeHelper.GetWord(101525), costShow,
                        DataValue.getData(55).getNum(), (timeMax - XSingleton<LoginManager>.Singleton.powercount));
                    // Confirming runs PowerEvents, which recomputes the cost before sending the
                    // purchase. This branch then breaks, so windowName still goes to the shared
                    // open step.
                    CodeHelper.Common2Tip(CodeHelper.GetWord(50054), DataUtil.ConvertBreakLine(ref content), null, PowerEvents);
                }
                break;
            case MapBtn.AddStrengthShow:
                // The DataValue entry 76 value is divided by 60 for the text, and a literal {0} is
                // inserted back, leaving a placeholder in atstr.
                string atstr = string.Format(CodeHelper.GetWord(106601), DataValue.getData(76).getNum() / 60, "{0}");
                int maxPowerNum = DataLordlevel.getData(XSingleton<LoginManager>.Singleton.level).getPower();
                // powerTime at int.MaxValue is checked first. In that case and in the full-power
                // case, the bubble's end time is simply the current server time.
                if (XSingleton<LoginManager>.Singleton.powerTime >= int.MaxValue)//满体力与上限时间差异
                {
                    XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(atstr,
                        InterfaceHelper.FindChid(gameObject.transform.parent, "fighting").transform,
                        true, XSingleton<LoginManager>.Singleton.serverTime);//无限显示
                }
                else if (CodeHelper.GetAttrsNumByType(AttrType.POWER) >= maxPowerNum)
                {
                    XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(atstr,
                        InterfaceHelper.FindChid(gameObject.transform.parent, "fighting").transform,
                        true, XSingleton<LoginManager>.Singleton.serverTime);//显示到0
                }
                else 
                {
                    // Remaining time is the time until the next point plus one DataValue 76 period
                    // for each further missing point. With powerTime − serverTime = 30, period
                    // 300, max 100 and current 97: 30 + 300 × 2 = 630, and the bubble ends at
                    // serverTime + 630.
                    int surTime = (XSingleton<LoginManager>.Singleton.powerTime - XSingleton<LoginManager>.Singleton.serverTime)
                        + DataValue.getData(76).getNum() * (maxPowerNum - CodeHelper.GetAttrsNumByType(AttrType.POWER) - 1);
                    XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(atstr,
                        InterfaceHelper.FindChid(gameObject.transform.parent, "fighting").transform,
                        true, surTime + XSingleton<LoginManager>.Singleton.serverTime);//显示变化值
                }
                return;
            case MapBtn.WatchTower:
                // Both BuildManager fields are set before the scene switch, and the switch then
                // goes to City as the City button does.
                XSingleton<BuildManager>.Singleton.lookBuildModelId = 1038;
                XSingleton<BuildManager>.Singleton.lookBuildOpenUI = true;
                XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.City, SceneType.Map, new LoadingAppearTransition(), new LoadingDisAppearTransition());
                return;
            case MapBtn.Union:
                windowName = "union/UI_Union";
                // UI_UnionMain replaces UI_Union only when addunionInfo exists and its Unionid is
                // above zero; a null Unionid counts as 0.
                if (XSingleton<UnionManager>.Singleton.addunionInfo!=null&&(XSingleton<UnionManager>.Singleton.addunionInfo.Unionid??0)>0)
                {
                    windowName = "union/UI_UnionMain";
                }
                break;
            case MapBtn.Shop:
                windowName = "shop/UI_Shop";
                break;
            case MapBtn.Rank:
                windowName = "rank/UI_Rank";
                break;
            case MapBtn.Signin:
                windowName = "signin/UI_SignIn";
                break;
            case MapBtn.ChatPrivate:
                windowName = "chat/UI_Chat";
                break;
            case MapBtn.Story:
                // The guide effect is hidden on every Story click, even when the click then stops
                // at the tip below.
                GuideForwardPlot(false);
                windowName = "task/UI_TaskOnWork";
                // A storyQuest of 0 or less shows a tip and opens nothing.
                if(XSingleton<TaskManager>.Singleton.storyQuest <= 0)
                {
                    CodeHelper.SimpleTips(CodeHelper.GetWord(107006) + CodeHelper.GetWord(107307));
                    return;
                }
                
                DataStoryquest storyquest = DataStoryquest.getData(XSingleton<TaskManager>.Singleton.storyQuest);
                // If the quest has a storyTerm entry and a show value of -1, a term of 0 or more
                // travels to the forward target, and a negative term completes the story. Neither
                // path opens UI_TaskOnWork; any other quest falls through and opens it.
                if (XSingleton<TaskManager>.Singleton.storyTerm.ContainsKey(XSingleton<TaskManager>.Singleton.storyQuest) && storyquest.getShow() == -1)
                {
                    if (XSingleton<TaskManager>.Singleton.storyTerm[XSingleton<TaskManager>.Singleton.storyQuest] >= 0)
                    {
                        Goto(storyquest.getForward());
                    }
                    else
                    {
                        XSingleton<TaskManager>.Singleton.CompleteStory();
                    }
                    return;
                }
                break;
        }
       // ChatPrivate opens the same window as Chat and then switches it to the private tab. The
       // cast expects the opened window to be a UI_Chat.
       if(mapbtn == MapBtn.ChatPrivate)
        {
            XSingleton<WindowManager>.Singleton.OpenWindow(windowName, (BaseWindow varObj) =>
            {
                UI_Chat newChat = (UI_Chat)varObj;
                newChat.OpenTabBtnPrivate();
            });
        }
       else if(mapbtn == MapBtn.Signin)//签到，只使用dialog
        {
            if (!string.IsNullOrEmpty(windowName))
            {
                XSingleton<WindowManager>.Singleton.OpenDialog(windowName);
            }
        }
        else
        {
            // Every other button opens windowName as a normal window, skipping an empty name.
            if (!string.IsNullOrEmpty(windowName))
            {
                XSingleton<WindowManager>.Singleton.OpenWindow(windowName);
            }
        }
    }

    /// <summary>
    /// Uses the same cost formula as OpenWindow with the current powercount. With fewer diamonds
    /// than the cost, only a tip appears and the confirm dialog stays open. Otherwise the buy
    /// request is sent and the dialog is destroyed.
    /// </summary>
    private void PowerEvents()
    {
        int costShow = Mathf.Min(200, XSingleton<LoginManager>.Singleton.powercount / 2 * 50 + 50);
        if (costShow > CodeHelper.GetDiamond())
        {
            CodeHelper.SimpleTips(1107);
            return;
        }
        XSingleton<UI_MapModel>.Singleton.SendCBuyPower();
        XSingleton<WindowManager>.Singleton.DestroyDialog("common/UI_Common2Tip");
    }

    /// <summary>
    /// 关注剧情按钮 - 前往剧情
    /// </summary>
    /// <param name="id"></param>
    private void Goto(int id)
    {
        // A storyMonster of -1 means there is no position, so only the forward id is passed.
        // Otherwise the position id becomes a world vector whose x and z, truncated to int, are
        // the target coordinates.
        if (XSingleton<TaskManager>.Singleton.storyMonster != -1)//怪物位置有值
        {
            Vector3 mpos = XSingleton<WorldMap.MapManager>.Singleton.PosIDTurnVec3(XSingleton<TaskManager>.Singleton.storyMonster);
            XSingleton<TaskForwardManager>.Singleton.Goto(id, (int)mpos.x, (int)mpos.z);
        }
        else
        {
            XSingleton<TaskForwardManager>.Singleton.Goto(id);
        }
    }
    #endregion
}
