/*
 * Drives one city-screen button, chosen by the serialized citybtn value. A click runs OpenWindow,
 * which acts only in the City scene once it has finished entering. Depending on the button, it
 * then opens a window or dialog, switches scene, or shows a confirmation. Red-dot state flows the
 * other way: RegisterRedPointTip subscribes to EventManager events, and their handlers call
 * SetRedPointTip. That reads the owning manager singleton and passes a bool (and, for Build, a
 * count) to the overload that places or removes the dot. The Story button also loads a guide arrow
 * effect and toggles it from the GuideForwardPlot event.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using BRIRINIA;
using SyvaTro;
using Gameplay;
using WorldMap;


/// <summary>
/// Needs a Button on the same object; citybtn, set on the component, selects the branch taken in
/// every switch below.
/// </summary>
[RequireComponent(typeof(Button))]
public class UI_CityBtn : MonoBehaviour
{
	/// <summary>
	/// Values are explicit and leave gaps. Lock is 0, so it is the default for a newly added
	/// component, and its click opens nothing. Values with no case in the red-point and
	/// registration switches never get a red dot.
	/// </summary>
	public enum CityBtn
	{
        Lock,
		BigMap = 2,                 // 世界地图
        Task = 3,                   // 任务
        Chat = 4,                   // 聊天
        Mail = 5,                   // 邮件
        Bag = 6,                    // 背包
        Team = 7,                   // 布阵
        cs = 8,                     // 操作
        Hero = 9,                   // 英雄
        Union = 10,                 // 军团
        Buff = 11,                  // 悬赏Buff
        AddStrength = 12,           // 购买体力
        WatchTower = 13,            // 查看/一键修建
        Signin = 15,            // 签到
        Rank = 16,              // 排行榜
        ChatPrivate = 18,         // 聊天私聊
        Head = 19,                // 角色头像icon
        Shop = 21,                //商城
        Story = 25,  //主线任务
        Activity = 26,              // 活动大厅
        Build = 27,
        AddStrengthShow = 29,//展示体力
    }
    public CityBtn citybtn;
    /// <summary>
    /// Set by OpenWindow's switch and read by the dispatch at its end; because it is a field, a
    /// value persists between clicks until a case overwrites it.
    /// </summary>
    private string windowName = string.Empty;
    /// <summary>
    /// Guide arrow instance, null until the asynchronous load started in InitGuideForwardPlot has
    /// finished.
    /// </summary>
    private GuideEffect guideBtnEffect;
    /// <summary>
    /// Set as soon as a load starts, so repeated registrations do not load a second arrow while the
    /// first is still pending.
    /// </summary>
    private bool isLoadGuideBtnEffect = false;

    void Start()
    {
        // Only the click is wired when the component starts; red-point wiring is separate and goes
        // through RegisterRedPointTip.
        transform.gameObject.AddClickEvent(OpenWindow);
    }

    /// <summary>
    /// 设置按钮上的红点
    /// </summary>
    public void SetRedPointTip()
    {
        // Pulls the current state for this button from its manager and forwards it to the bool
        // overload. Buttons without a case here, such as Chat, Shop or Story, are left untouched.
        switch (citybtn)
        {
            case CityBtn.Hero:
                SetRedPointTip(XSingleton<HeroManager>.Singleton.IsHaveCanCall);
                break;
            case CityBtn.Union:
                // Union shows a dot if any one of the seven union flags is set.
                SetRedPointTip(XSingleton<UnionManager>.Singleton.redDef || XSingleton<UnionManager>.Singleton.redMass
                  || XSingleton<UnionManager>.Singleton.redMilitary || XSingleton<UnionManager>.Singleton.redHelp || XSingleton<UnionManager>.Singleton.redTask
                    || XSingleton<UnionManager>.Singleton.redDonate || XSingleton<UnionManager>.Singleton.redMember);
                break;
            case CityBtn.Team:
                SetRedPointTip(XSingleton<TeamManager>.Singleton.redPoint);
                break;
            case CityBtn.Task:
                SetRedPointTip(XSingleton<TaskManager>.Singleton.AllTaskRedPoint());
                break;
            case CityBtn.Mail:
                SetRedPointTip(XSingleton<UI_MailModel>.Singleton.redPoint);
                break;
            case CityBtn.Signin:
                SetRedPointTip(XSingleton<SigninManager>.Singleton.AllSigninRedPoint());
                break;
            case CityBtn.Head:
                // The dot shows when vipGiftTime is below the value CodeHelper.zero returns for
                // the current serverTime, and is removed otherwise.
                if (XSingleton<LoginManager>.Singleton.vipGiftTime < CodeHelper.zero(XSingleton<LoginManager>.Singleton.serverTime))
                {
                    SetRedPointTip(true);
                }
                else
                {
                    SetRedPointTip(false);
                }
                break;
            case CityBtn.Build:
                // The count is both the condition and the number handed to the dot: 3 shows a dot
                // carrying 3, while 0 removes it.
                var num = XSingleton<BuildManager>.Singleton.VaildCityBuildNum();
                SetRedPointTip(num > 0, num);
                break;
            case CityBtn.Bag:
                SetRedPointTip(XSingleton<BagManager>.Singleton.haveNew());
                break;
            case CityBtn.Activity:
                SetRedPointTip(XSingleton<ActivityManager>.Singleton.ActiviRed());
                break;
        }
    }

    /// <summary>
    /// 设置红点的显示与否
    /// </summary>
    /// <param name="isshow"></param>
    public void SetRedPointTip(bool isshow, int num = 0)
    {
        // Places or removes the dot for this button kind. Each show path starts from Vector3.zero
        // and lets GetCommonOffset fill in the offset for a numbered preset. Kinds without a case
        // ignore the call, and num is used only by Build.
        switch (citybtn)
        {
            case CityBtn.Task:
            case CityBtn.Mail:
            case CityBtn.Team:
            case CityBtn.Hero:
                {
                    if (isshow)
                    {
                        Vector3 offset = Vector3.zero;
                        RedPointTip.GetCommonOffset(2, ref offset);
                        RedPointTip.ShowRedPointTip(transform, offset);
                    }
                    else
                    {
                        RedPointTip.RemoveRedPointTip(transform);
                    }
                }
                break;
            case CityBtn.Union:
                {
                    if (isshow)
                    {
                        Vector3 offset = Vector3.zero;
                        RedPointTip.GetCommonOffset(2, ref offset);
                        RedPointTip.ShowRedPointTip(transform, offset);
                    }
                    else
                    {
                        RedPointTip.RemoveRedPointTip(transform);
                    }
                }
                break;
            case CityBtn.Signin:
                {
                    if (isshow)
                    {
                        Vector3 offset = Vector3.zero;
                        RedPointTip.GetCommonOffset(7, ref offset);
                        // Signin uses preset 7 and passes two extra arguments to ShowRedPointTip
                        // that the other buttons leave at their defaults.
                        RedPointTip.ShowRedPointTip(transform, offset, 0, 0.7f);
                    }
                    else
                    {
                        RedPointTip.RemoveRedPointTip(transform);
                    }
                }
                break;
            case CityBtn.Head:
                if (isshow)
                {
                    // Head attaches the dot to its child named head rather than to the button
                    // itself, so removal must look up the same child.
                    var headTrans = transform.Find("head");
                    Vector3 offset = Vector3.zero;
                    RedPointTip.GetCommonOffset(7, ref offset);
                    RedPointTip.ShowRedPointTip(headTrans, offset);
                }
                else
                {
                    var headTrans = transform.Find("head");
                    RedPointTip.RemoveRedPointTip(headTrans);
                }
                break;
            case CityBtn.Build:
                if (isshow)
                {
                    Vector3 offset = Vector3.zero;
                    RedPointTip.GetCommonOffset(2, ref offset);
                    // Build passes num, narrowed to byte, as the third argument so the dot can
                    // carry the count.
                    RedPointTip.ShowRedPointTip(transform, offset,(byte)num);
                }
                else
                {
                    RedPointTip.RemoveRedPointTip(transform);
                }
                break;
            case CityBtn.Bag:
                {
                    if (isshow)
                    {
                        Vector3 offset = Vector3.zero;
                        RedPointTip.GetCommonOffset(2, ref offset);
                        RedPointTip.ShowRedPointTip(transform, offset);
                    }
                    else
                    {
                        RedPointTip.RemoveRedPointTip(transform);
                    }
                }
                break;
            case CityBtn.Activity:
                {
                    if (isshow)
                    {
                        Vector3 offset = Vector3.zero;
                        RedPointTip.GetCommonOffset(2, ref offset);
                        RedPointTip.ShowRedPointTip(transform, offset);
                    }
                    else
                    {
                        RedPointTip.RemoveRedPointTip(transform);
                    }
                }
                break;
        }
    }


    /// <summary>
    /// 是否注册红点关心的点
    /// </summary>
    /// <param name="isRegister"></param>
    public void RegisterRedPointTip(bool isRegister)
    {
        // Each case pairs Subscrib and unSubscrib with the same event name and handler, so callers
        // should register with true and later with false to avoid duplicate handlers. Hero takes
        // its bool straight from the event payload; the others re-read their manager through
        // SetRedPointTip().
        switch (citybtn)
        {
            case CityBtn.Hero:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("havacancallevt", RedPointHero);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("havacancallevt", RedPointHero);
                }
                break;
            case CityBtn.Team:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("TeamRed", RedPoint);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("TeamRed", RedPoint);
                }
                break;
            case CityBtn.Task:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("TaskRed", RedPoint);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("TaskRed", RedPoint);
                }
                break;
            case CityBtn.Mail:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("MailRed", RedPoint);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("MailRed", RedPoint);
                }
                break;
            case CityBtn.Signin:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("SigninRed", RedPoint);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("SigninRed", RedPoint);
                }
                break;
            case CityBtn.Head:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("DailyAwardRed", RedPoint);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("DailyAwardRed", RedPoint);
                }
                break;
            case CityBtn.Union:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("UnionMainRed", RedPoint);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("UnionMainRed", RedPoint);
                }
                break;
            case CityBtn.Build:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("CityBuildRed", RedPoint);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("CityBuildRed", RedPoint);
                }
                break;
            case CityBtn.Bag:
                if (isRegister)
                {
                    XSingleton<EventManager>.Singleton.Subscrib("BagRed", RedPoint);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("BagRed", RedPoint);
                }
                break;
            case CityBtn.Activity:
                if (isRegister)
                {
                    // Activity listens to InitActivityBtns rather than to a dedicated red-dot
                    // event.
                    XSingleton<EventManager>.Singleton.Subscrib("InitActivityBtns", RedPoint);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("InitActivityBtns", RedPoint);
                }
                break;
            case CityBtn.Story:
                if (isRegister)
                {
                    // The arrow load starts before subscribing; any event that arrives before the
                    // load completes is dropped by GuideForwardPlot(bool).
                    InitGuideForwardPlot();
                    XSingleton<EventManager>.Singleton.Subscrib("GuideForwardPlot", GuideForwardPlot);
                }
                else
                {
                    XSingleton<EventManager>.Singleton.unSubscrib("GuideForwardPlot", GuideForwardPlot);
                }
                break;
        }
    }

    /// <summary>
    /// Loads the guide arrow prefab once and parents it under this button at zero local position
    /// and unit scale. It then initialises the arrow with the nearest BaseWindow above the button.
    /// </summary>
    private void InitGuideForwardPlot()
    {
        if (guideBtnEffect == null)
        {
            //生成引导箭头
            if (isLoadGuideBtnEffect)
            {
                return;
            }

            isLoadGuideBtnEffect = true;
            BaseWindow tmpCity = this.transform.GetComponentInParent<BaseWindow>();
            // Without a parent BaseWindow nothing is loaded, but the flag stays set, so later
            // calls return early and do not try again.
            if (tmpCity != null)
            {
                Util.LoadOneResource(CodeHelper.pGuideEffectPath + ".prefab", (file) =>
                {
                    GameObject guideEffect = UnityEngine.Object.Instantiate((GameObject)file._Data);
                    guideEffect.transform.parent = transform;
                    guideEffect.transform.localPosition = Vector3.zero;
                    guideEffect.transform.localScale = Vector3.one;

                    GuideEffect tmpGuideEffect = guideEffect.GetComponent<GuideEffect>();
                    tmpGuideEffect.Init(tmpCity);

                    // The field is assigned only after Init, so GuideForwardPlot never sees an
                    // effect that is not yet initialised.
                    guideBtnEffect = tmpGuideEffect;
                }, null);
            }
        }
    }

    private void GuideForwardPlot(EventData evt)
    {
        // The event payload must be a bool; any other type makes this cast throw.
        bool isshow = (bool)evt.data;
        GuideForwardPlot(isshow);
    }
    private void GuideForwardPlot(bool isshow)
    {
        // Does nothing until the arrow has loaded.
        if (guideBtnEffect == null)
        {
            return;
        }

        guideBtnEffect.SetEffectState(isshow);
        if (isshow)
        {
            guideBtnEffect.SetGuideArrawAnimState(2);
        }
        else
        {
            guideBtnEffect.SetGuideArrawAnimState(0);
        }
    }

    /// <summary>
    /// Ignores the payload and recomputes the dot from the manager.
    /// </summary>
    private void RedPoint(EventData evt)
    {
        SetRedPointTip();
    }
    private void RedPointHero(EventData evt)
    {
        bool isshow = (bool)evt.data;
        SetRedPointTip(isshow);
    }

    /// <summary>
    /// 打开窗口
    /// </summary>
    public void OpenWindow()
    {
        // Clicks are ignored unless a current scene exists, it is the City scene, and it reports
        // IsPostEnter.
        BaseScene currentScene = XSingleton<SceneManager>.Singleton.GetCurrentScene();

        if (currentScene == null || currentScene.sceneindex!=SceneType.City||!currentScene.IsPostEnter())
            return;

        // Cases that open something themselves end with return; cases that only set windowName
        // break out to the shared dispatch below.
        switch (citybtn)
        {
            case CityBtn.Head:
                windowName = "setting/UI_Setting";
                break;
            case CityBtn.Build:
                windowName = "citybuild/UI_CityBuild";
                break;
            case CityBtn.Lock:
                windowName = string.Empty;
                break;
            case CityBtn.BigMap:
                // While GuideManager.isGuide is set, the guide map scene loads instead of the
                // normal map. Both use the same loading transitions and pass City as the scene
                // being left.
                if (GuideManager.isGuide)
                {
                    XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.GuideMap, SceneType.City, new LoadingAppearTransition(), new LoadingDisAppearTransition());
                    return;
                }
                XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Map, SceneType.City, new LoadingAppearTransition(), new LoadingDisAppearTransition());
                return;
            case CityBtn.Task:
                windowName = "task/UI_TaskDailyAndAchievement";
                break;
            case CityBtn.Chat:
                windowName = "chat/UI_Chat";
                break;
            case CityBtn.ChatPrivate:
                windowName = "chat/UI_Chat";
                break;
            case CityBtn.Mail:
                windowName = "mail/UI_Mail";
                break;
            case CityBtn.Bag:
                windowName = "bag/UI_Bag";
                break;
            case CityBtn.Team:
                // Team opens the team window, forces it to the Team top-dialog layer using
                // GetWindowMinDepth, and then publishes SetTeamTab with 0 once the window exists.
                XSingleton<WindowManager>.Singleton.OpenWindow("team/UI_Team", (win) =>
                {
                    XSingleton<WindowManager>.Singleton.SetForceTopDialogDepth(win, TopDialogLayer.Team, XSingleton<WindowManager>.Singleton.GetWindowMinDepth());
                    XSingleton<EventManager>.Singleton.Publish(new EventData("SetTeamTab", 0));
                });

                return;
            case CityBtn.cs:
                windowName = "machine/UI_Machine";
                break;
            case CityBtn.Hero:
                windowName = "hero/UI_HeroInfo";
                break;
            case CityBtn.Union:
                windowName = "union/UI_Union";
                // Opens UI_Union by default and switches to UI_UnionMain only when addunionInfo
                // has a Unionid above 0.
                if (XSingleton<UnionManager>.Singleton.addunionInfo != null)
                {
                    if (XSingleton<UnionManager>.Singleton.addunionInfo.Unionid.HasValue && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid.Value > 0)
                    {
                        windowName = "union/UI_UnionMain";
                    }
                }

                break;
            case CityBtn.Buff:
                windowName = "bossbuff/UI_BossBuff";
                break;
            case CityBtn.AddStrength:
                // Purchases are refused once powercount reaches the limit read for the player's
                // VIP level.
                int maxpowertime = DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getPowertime();
                if (XSingleton<LoginManager>.Singleton.powercount >= maxpowertime)
                {
                    CodeHelper.SimpleTips(7058);
                    return;
                }

                // The price rises by 50 every two purchases and caps at 200. For example,
                // powercount 0 or 1 costs 50, 2 or 3 costs 100, and 6 or more costs 200.
                int newcost = Mathf.Min(200, (XSingleton<LoginManager>.Singleton.powercount / 2) * 50 + 50);

                // The confirmation text gets the price, DataValue entry 55 and the purchases left.
                // PowerEvents runs on confirm and recomputes the price itself.
                string tip = string.Format(CodeHelper.GetWord(101525), newcost, DataValue.getData(55).getNum(), maxpowertime - XSingleton<LoginManager>.Singleton.powercount);
                CodeHelper.Common2Tip(CodeHelper.GetWord(50054), DataUtil.ConvertBreakLine(ref tip), null, PowerEvents);
                return;
            case CityBtn.AddStrengthShow:
                // The first placeholder gets DataValue entry 76 divided by 60. A literal {0} is
                // put back into the text so a second format can fill it.
                string falseTxt = string.Format(CodeHelper.GetWord(106601), DataValue.getData(76).getNum() / 60,"{0}");
                int nextpower = DataLordlevel.getData(XSingleton<LoginManager>.Singleton.level).getPower();
                // When powerTime is int.MaxValue, or power already reaches the level's target, the
                // bubble gets serverTime itself as its end time.
                if(XSingleton<LoginManager>.Singleton.powerTime >= int.MaxValue)
                {
                    XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(falseTxt, InterfaceHelper.FindChid(gameObject.transform.parent.transform, "fighting").transform, true, XSingleton<LoginManager>.Singleton.serverTime);
                    return;
                }
                if (CodeHelper.GetAttrsNumByType(AttrType.POWER) >= nextpower)
                {
                    XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(falseTxt, InterfaceHelper.FindChid(gameObject.transform.parent.transform, "fighting").transform, true, XSingleton<LoginManager>.Singleton.serverTime);
                    return;
                }

                // The wait to the next tick is added to one full entry-76 interval for each
                // further unit needed. Example: powerTime 120 past serverTime, interval 300,
                // target 10 and current 7 gives 120 + 300 * 2 = 720. The bubble end is then
                // serverTime + 720.
                int time = XSingleton<LoginManager>.Singleton.powerTime - XSingleton<LoginManager>.Singleton.serverTime + DataValue.getData(76).getNum() * (nextpower - CodeHelper.GetAttrsNumByType(AttrType.POWER) - 1);

                XSingleton<UI_BubbleModel>.Singleton.CreateOneOnlyTextBox(falseTxt, InterfaceHelper.FindChid(gameObject.transform.parent.transform, "fighting").transform, true, time + XSingleton<LoginManager>.Singleton.serverTime);
                return;
            case CityBtn.WatchTower:
                // Nothing opens if GetCityMaxLevelBuildByMap finds no building; otherwise the
                // found building is handed to the watchtower window after it opens.
                var tmpBuild = XSingleton<BuildManager>.Singleton.GetCityMaxLevelBuildByMap(1038);
                if (tmpBuild != null)
                {
                    XSingleton<WindowManager>.Singleton.OpenWindow("watchtower/UI_Watchtower", (varObj) =>
                    {
                        UI_Watchtower tmpWin = varObj as UI_Watchtower;
                        tmpWin.InitBuild(tmpBuild);
                    });
                }
                return;
            case CityBtn.Signin:
                windowName = "signin/UI_SignIn";
                break;
            case CityBtn.Rank:
                windowName = "rank/UI_Rank";
                break;
            case CityBtn.Shop:
                windowName = "shop/UI_Shop";
                break;
            case CityBtn.Story:
                // Hides the guide arrow on every Story click before deciding what to open.
                GuideForwardPlot(false);
                windowName = "task/UI_TaskOnWork";
                // A storyQuest of 0 or less shows a tip and opens nothing.
                if (XSingleton<TaskManager>.Singleton.storyQuest <= 0)
                {
                    CodeHelper.SimpleTips(CodeHelper.GetWord(107006) + CodeHelper.GetWord(107307));
                    return;
                }
                else
                {
                    var tmpTaskData = DataStoryquest.getData(XSingleton<TaskManager>.Singleton.storyQuest);
                    // A quest with a storyTerm entry and a show value of -1 skips the window. A
                    // term of 0 or more jumps to its forward target via Goto; a negative term
                    // completes the story.
                    if (XSingleton<TaskManager>.Singleton.storyTerm.ContainsKey(XSingleton<TaskManager>.Singleton.storyQuest) && tmpTaskData.getShow() == -1)
                    {
                        if (XSingleton<TaskManager>.Singleton.storyTerm[XSingleton<TaskManager>.Singleton.storyQuest] >= 0)
                        {
                            Goto(tmpTaskData.getForward());
                        }
                        else
                        {
                            XSingleton<TaskManager>.Singleton.CompleteStory();
                        }
                        return;
                    }
                }

                break;
            case CityBtn.Activity:
                windowName = "activity/UI_Activity";
                break;
        }

        // Story and ChatPrivate need the window instance after it opens, and Signin opens as a
        // dialog rather than a window. All others open by name, skipping an empty name such as
        // Lock's.
        if (citybtn == CityBtn.Story)
        {
            XSingleton<WindowManager>.Singleton.OpenWindow(windowName, (varObj) =>
            {
                UI_TaskOnWork tmpWin = (UI_TaskOnWork)varObj;
                // Hands the parent's local position to the task window's InitAnimVanishPos.
                tmpWin.InitAnimVanishPos(transform.parent.localPosition);
            });
        }
        else if (citybtn == CityBtn.ChatPrivate)
        {
            XSingleton<WindowManager>.Singleton.OpenWindow(windowName, (varObj) =>
            {
                UI_Chat tmpWin = (UI_Chat)varObj;
                tmpWin.OpenTabBtnPrivate();
            });
        }
        else if (citybtn == CityBtn.Signin)
        {
            if (!string.IsNullOrEmpty(windowName))
                XSingleton<WindowManager>.Singleton.OpenDialog(windowName);
        }
        else
        {
            if (!string.IsNullOrEmpty(windowName))
                XSingleton<WindowManager>.Singleton.OpenWindow(windowName);
        }
    }

    /// <summary>
    /// Runs on confirmation. The price is recomputed from the current powercount, and the dialog
    /// stays open when diamonds are short.
    /// </summary>
    private void PowerEvents()
    {
        int newcost = Mathf.Min(200, (XSingleton<LoginManager>.Singleton.powercount / 2) * 50 + 50);
        if (newcost > CodeHelper.GetDiamond())
        {
            CodeHelper.SimpleTips(1107);
            return;
        }
        // With enough diamonds, the purchase request is sent and the common confirmation dialog is
        // closed; powercount itself is not changed here.
        XSingleton<UI_MapModel>.Singleton.SendCBuyPower();
        XSingleton<WindowManager>.Singleton.DestroyDialog("common/UI_Common2Tip");
    }

    /// <summary>
    /// 跳转到某个任务
    /// </summary>
    /// <param name="id"></param>
    private void Goto(int id)
    {
        // A storyMonster of -1 sends only the task id. Otherwise its position id is converted to a
        // world point, and that point's x and z, truncated to int, go to TaskForwardManager.Goto
        // with the id.
        if (XSingleton<TaskManager>.Singleton.storyMonster != -1)
        {
            var pos = XSingleton<MapManager>.Singleton.PosIDTurnVec3(XSingleton<TaskManager>.Singleton.storyMonster);
            XSingleton<TaskForwardManager>.Singleton.Goto(id, (int)pos.x, (int)pos.z);
        }
        else
        {
            XSingleton<TaskForwardManager>.Singleton.Goto(id);
        }
    }
}
