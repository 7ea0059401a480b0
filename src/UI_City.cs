/*
 * Drives the city screen's bottom action bar, queue counter, story-task line, chat preview and
 * watchtower alert. Init finds every child widget, sets button captions from word ids, wires click
 * handlers, subscribes to events and starts a repeating chat refresh; OnDestroy undoes each of
 * those registrations. The bar's content depends on BuildManager.Singleton.curPlacementObject and
 * on PlacementRoadManager.isEditRoad: TweenAnim(0) shows the buttons that match the selected
 * building's state, or the road-editing buttons, and TweenAnim(1) hides them. Most click handlers
 * return early while WindowManager.UIFlag is set and set it after acting, so only one action is
 * taken until the flag is cleared, which this file never does.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using Gameplay;
using SyvaTro;
using BRIRINIA;
using SuperScrollView;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.U2D;
using UnityEngine.UI;
using Org.Star.Io.Protobuf;
using Google.Protobuf;
using network.socket;


public class UI_City : BaseWindow
{
    #region member
    /// <summary>
    /// Shows the busy/open counts built by UpdateQueueInfo, as "curQueueNum/maxQueueNum".
    /// </summary>
    private Text queueTips;
    /// <summary>
    /// Reset to zero and recounted on every UpdateQueueInfo call, so it never keeps counts from an
    /// earlier call.
    /// </summary>
    private int curQueueNum;
    private int maxQueueNum;

    private string roadShowTips;
    private TMPro.TextMeshProUGUI roadShowText;

    private GameObject edit; //编辑模式按钮

    private GameObject roadhelp;  //编辑道路帮助

    //内城警戒塔小红点
    private GameObject m_watchtower;
    private TMPro.TextMeshProUGUI m_watchtowerTxt;

    private ListItem5 chatText0;    //公会聊天
    private ListItem5 chatText1;

    private TMPro.TextMeshProUGUI storyContent;

    /// <summary>
    /// Queue widgets indexed by queue key minus one, so key 1 fills element 0. Keys beyond the list
    /// length are skipped.
    /// </summary>
    [SerializeField] private List<UI_CityQueue> queues;
    [SerializeField] private DOTweenAnimation chatAnim;
    [SerializeField] private SpriteAtlas sequenceAtlas;

    //建筑相关
    private GameObject buildSure;
    private TMPro.TextMeshProUGUI buildSureText;
    private GameObject buildCancel;
    private TMPro.TextMeshProUGUI buildCancelText;
    private GameObject build;
    private TMPro.TextMeshProUGUI buildText;
    private GameObject move;
    private TMPro.TextMeshProUGUI moveText;
    private GameObject levelup;
    private TMPro.TextMeshProUGUI levelupText;
    private GameObject speedup;
    private TMPro.TextMeshProUGUI speedupText;
    private GameObject finish;
    private TMPro.TextMeshProUGUI finishText;

    //道路相关
    private GameObject roadclear;
    private TMPro.TextMeshProUGUI roadclearText;
    private GameObject roadback;
    private TMPro.TextMeshProUGUI roadbackText;
    private GameObject roadsave;
    private TMPro.TextMeshProUGUI roadsaveText;
    private GameObject roadreset;
    private TMPro.TextMeshProUGUI roadresetText;
    
    #endregion

    /// <summary>
    /// Set in Init and cleared in OnDestroy, so Instance() returns null before Init and after
    /// destroy.
    /// </summary>
    private static UI_City _instance = null;
    PlacementController placementController;
    
    /// <summary>
    /// The building whose name menu was opened by the last forward toggle. It is kept so that the
    /// next toggle, or entering road editing, can close that menu with PutCityMenu.
    /// </summary>
    private PlacementObject preOpenNameObject;

    /// <summary>
    /// Collected once in Init. Red-point tips are registered there, refreshed in Enter, switched
    /// off in Disable and unregistered in OnDestroy.
    /// </summary>
    private UI_CityBtn[] citybtns;    

    GameObject chatPrivateRed;
    private UI_CityMonster cityMonsterMenu;
    private GameObject leftBtnGrid;

    public UI_City()
    {

    }

     /// <summary>
     /// Returns the live window, or null when none has been initialised.
     /// </summary>
     public static UI_City Instance()
    {
        return _instance;
    }
    CityBtnAnimController animController;

    /// <summary>
    /// Lookups must run before the caption and click-handler code below, which dereferences every
    /// found object; a missing child path fails here.
    /// </summary>
    public override void Init()
    {
        base.Init();
        // The mass-info network handler is registered here and removed in OnDestroy. Both calls
        // must stay paired, or the handler would outlive the window.
        _instance = this;
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetMassInfo, ReceiveSGetMassInfo);
        placementController = BuildManager.Singleton.PlacementController;
        edit = InterfaceHelper.FindChid(transform, "edit");
        // Passes the edit root and the serialized atlas to the fly-effect manager before any
        // buildings are acted on from this window.
        BuildEffectManager.Singleton.InitFlyBasic(edit.transform, sequenceAtlas);
        leftBtnGrid = InterfaceHelper.FindChid(edit.transform, "title/left/grid");
        cityMonsterMenu = InterfaceHelper.GetComponent<UI_CityMonster>(edit.transform, "quan");       
        //内城警戒塔小红点
        m_watchtower = InterfaceHelper.FindChid(edit.transform, "title/Activity/watchtower");
        m_watchtowerTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(edit.transform, "title/Activity/watchtower/num");

        chatText0 = InterfaceHelper.GetComponent<ListItem5>(edit.transform, "chat/chat/Viewport/Content/row1Char");
        chatText1 = InterfaceHelper.GetComponent<ListItem5>(edit.transform, "chat/chat/Viewport/Content/row2Char");

        // All build and road action buttons, with their "tip" captions, sit under this one grid;
        // ResetConfirmBtnStateByBuildState toggles them as a group.
        Transform buildTf = transform.Find("confirm/confirm/grid");
        buildSure = InterfaceHelper.FindChid(buildTf, "sure");
        buildCancel = InterfaceHelper.FindChid(buildTf, "cancel");
        build = InterfaceHelper.FindChid(buildTf, "build");
        move = InterfaceHelper.FindChid(buildTf, "move");
        levelup = InterfaceHelper.FindChid(buildTf, "levelup");
        speedup = InterfaceHelper.FindChid(buildTf, "speedup");
        finish = InterfaceHelper.FindChid(buildTf, "finish");
        chatPrivateRed = InterfaceHelper.FindChid(edit.transform, "chat/chat/private/red");

        roadclear = InterfaceHelper.FindChid(buildTf, "roadclear");
        roadback = InterfaceHelper.FindChid(buildTf, "roadback");
        roadsave = InterfaceHelper.FindChid(buildTf, "roadsave");
        roadreset = InterfaceHelper.FindChid(buildTf, "roadreset");

        roadclearText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(roadclear.transform, "tip");
        roadbackText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(roadback.transform, "tip");
        roadsaveText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(roadsave.transform, "tip");
        roadresetText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(roadreset.transform, "tip");

        roadhelp = InterfaceHelper.FindChid(transform, "roadhelp");

        queueTips = InterfaceHelper.GetComponent<Text>(edit.transform, "queue/Image/Text");

        buildSureText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(buildTf, "sure/tip");
        buildCancelText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(buildTf, "cancel/tip");
        buildText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(buildTf, "build/tip");
        moveText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(buildTf, "move/tip");
        levelupText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(buildTf, "levelup/tip");
        speedupText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(buildTf, "speedup/tip");
        finishText = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(buildTf, "finish/tip");


        storyContent = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(transform, "edit/task/task/name");

        roadShowText =  InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(transform, "confirm/confirm/road");

        roadShowTips = CodeHelper.GetWord(50221);
        // The road label is handed to the road manager with its tip text first, then hidden; the
        // road manager decides later when to show it.
        PlacementRoadManager.Singleton.InitRoadShowText(roadShowText, roadShowTips);
        roadShowText.gameObject.SetActive(false);

        buildSureText.text = CodeHelper.GetWord(50757);
        buildCancelText.text = CodeHelper.GetWord(50756);
        buildText.text = CodeHelper.GetWord(50758);
        moveText.text = CodeHelper.GetWord(50759);
        levelupText.text = CodeHelper.GetWord(110302);
        speedupText.text = CodeHelper.GetWord(110318);
        finishText.text = CodeHelper.GetWord(50760);
        roadclearText.text = CodeHelper.GetWord(50224);
        roadbackText.text = CodeHelper.GetWord(50225);
        roadsaveText.text = CodeHelper.GetWord(50733);
        roadresetText.text = CodeHelper.GetWord(50226);

        // Includes inactive children only if the helper does so by default; only the buttons found
        // here get red-point handling.
        citybtns = GetComponentsInChildren<UI_CityBtn>();
        animController = GetComponent<CityBtnAnimController>();
        for (int i = 0; i < citybtns.Length; i++)
        {
            citybtns[i].RegisterRedPointTip(true);
        }

        // Each handler added here has a matching RemoveClickEvent in OnDestroy. Adding a button
        // means updating both places.
        buildSure.AddClickEvent(Occupy);
        buildCancel.AddClickEvent(Clear);
        build.AddClickEvent(Build);
        move.AddClickEvent(Move);
        levelup.AddClickEvent(Levelup);
        speedup.AddClickEvent(Speedup);
        finish.AddClickEvent(Finish);

        roadclear.AddClickEvent(RoadClear);
        roadback.AddClickEvent(RoadBack);
        roadsave.AddClickEvent(RoadSave);
        roadreset.AddClickEvent(RoadReset);
        roadhelp.AddClickEvent(RoadHelp);

        // Event names are plain strings that must match those used in OnDestroy's unSubscrib calls
        // exactly.
        XSingleton<EventManager>.Singleton.Subscrib("ReceiveSCreateBuildQueue", ReceiveSCreateBuildQueue);
        XSingleton<EventManager>.Singleton.Subscrib("ToggleDoTweenAnim", ToggleDoTweenAnim);
        XSingleton<EventManager>.Singleton.Subscrib("UpdateStoryShow", UpdateStoryShow);
        XSingleton<EventManager>.Singleton.Subscrib("ResetPieve", ResetPieve);
        XSingleton<EventManager>.Singleton.Subscrib("ChatPrivateRed", UpdateChatPrivateRed);

        // Starts at once with no delay, then repeats at the chat manager's queueTime interval. It
        // is cancelled by name in OnDestroy, so the method name string must match
        // UpdateCityChatShow.
        InvokeRepeating("UpdateCityChatShow", 0, ChatManager.Singleton.queueTime);

        // Runs the first watchtower, story and private-chat updates, so the screen is correct
        // before any event arrives.
        PAlter();
        UpdateStoryShow();
        UpdateChatPrivateRed();
        // The monster menu is optional. When it exists it is handed to CityMonsterManager before
        // its own Init, then hidden until shown.
        if (cityMonsterMenu)
        {
            CityMonsterManager.Singleton.curUIMonster = cityMonsterMenu;
            cityMonsterMenu.Init();
            cityMonsterMenu.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Shows or hides the monster menu from a bool carried in the event data; a non-bool payload
    /// throws on the cast.
    /// </summary>
    private void CityMonsterController(EventData ev)
    {
        bool isActive = (bool)ev.data;
        cityMonsterMenu.gameObject.SetActive(isActive);
    }

    private void ResetPieve(EventData evt)
    {
        HeroManager.Singleton.CaculateHaveCancall();
    }

    private void UpdateChatPrivateRed(EventData evt)
    {
        UpdateChatPrivateRed();
    }

    /// <summary>
    /// Mirrors ChatManager.isChatPrivateTab directly onto the red dot, so it is both set and
    /// cleared here.
    /// </summary>
    private void UpdateChatPrivateRed()
    {
        chatPrivateRed.SetActive(ChatManager.Singleton.isChatPrivateTab);
    }

    private void UpdateStoryShow(EventData ev)
    {
        UpdateStoryShow();
    }

    /// <summary>
    /// Writes the story task line from the current quest. It leaves the text unchanged when there
    /// is no quest (id 0 or less), when the quest has no target text (-1), or when storyTerm has no
    /// progress entry for it.
    /// </summary>
    private void UpdateStoryShow()
    {
        if (TaskManager.Singleton.storyQuest <= 0)
        {
            return;
        }
        DataStoryquest storyData = DataStoryquest.getData(TaskManager.Singleton.storyQuest);
        if (storyData.getTargettext() != -1 && TaskManager.Singleton.storyTerm.ContainsKey(TaskManager.Singleton.storyQuest))
        {
            // The quest word is a format template filled with value1 and value2. Progress is then
            // appended as a suffix.
            string content = string.Format(DataQuestword.getData(storyData.getTargettext()).getWord(),storyData.getValue1(), storyData.getValue2());
            storyContent.text = content;
            // Non-negative progress is shown as a fraction. For example, progress 3 with value2 5
            // gives "text  (3/5)". A negative progress shows word 107007 in parentheses instead.
            if(TaskManager.Singleton.storyTerm[TaskManager.Singleton.storyQuest] >= 0)
            {   
                // Event type 42 always shows a fixed "(0/1)" whatever the stored progress is.
                if(storyData.getEventtype() == 42)
                {
                    storyContent.text = string.Format("{0}  ({1}/{2})", storyContent.text, 0, 1);
                }
                else
                {
                    storyContent.text = string.Format("{0}  ({1}/{2})", storyContent.text, TaskManager.Singleton.storyTerm[TaskManager.Singleton.storyQuest], storyData.getValue2());                    
                }
            }
            else
            {
                storyContent.text = string.Format("{0}  ({1})", storyContent.text, CodeHelper.GetWord(107007));
            }         
        }
    }

    /// <summary>
    /// 根据建筑状态设置显示的按钮: build -> 未建设状态下，显示确认放置、取消放置
    /// </summary>
    private void SetConfirmBtnStateByBuildState()
    {   
        // Everything is hidden first, so each case below only has to switch on the buttons it
        // needs.
        ResetConfirmBtnStateByBuildState();

        // Building buttons are chosen only outside road editing and only when a building is
        // selected. With no selection and no road editing, all buttons stay hidden and edit stays
        // visible.
        if (!PlacementRoadManager.isEditRoad && BuildManager.Singleton.curPlacementObject != null)
        {       
            switch (BuildManager.Singleton.curPlacementObject.basicsState)
            {
                case PlacementObjectBasicsState.NotBuild:    //未建设
                    buildSure.SetActive(true);
                    buildCancel.SetActive(true);
                    break;
                case PlacementObjectBasicsState.Normal:       //正常
                    build.SetActive(true);
                    // Model id 1001 never gets the move button.
                    if (BuildManager.Singleton.curPlacementObject.modelid != 1001)
                    {
                        move.SetActive(true);
                    }
                    // A getUpgrade value of -1 in the build table means no levelup button is
                    // shown.
                    if (BuildManager.Singleton.curPlacementObject.tableBuild.getUpgrade() != -1)
                    {
                        levelup.SetActive(true);
                    }
                    break;
                case PlacementObjectBasicsState.Researching:   //研发中
                    build.SetActive(true);
                    speedup.SetActive(true);
                    finish.SetActive(true);
                    finishText.text = CodeHelper.GetWord(50760);
                    break;
                case PlacementObjectBasicsState.Upgradeing: //升级中
                    build.SetActive(true);
                    speedup.SetActive(true);
                    finish.SetActive(true);
                    // At or below 180, the finish caption switches to word 70005; above it, the
                    // normal finish word is used. Finish applies the same threshold to choose
                    // FreeOk over a diamond prompt.
                    if (BuildManager.Singleton.curPlacementObject.timeoff <= 180f)
                    {
                        finishText.text = CodeHelper.GetWord(70005);
                    }
                    else
                    {
                        finishText.text = CodeHelper.GetWord(50760);
                    }               
                    break;
                case PlacementObjectBasicsState.BuildIng:    //建设中
                    speedup.SetActive(true);
                    finish.SetActive(true);
                    if (BuildManager.Singleton.curPlacementObject.timeoff <= 180f)
                    {
                        finishText.text = CodeHelper.GetWord(70005);
                    }
                    else
                    {
                        finishText.text = CodeHelper.GetWord(50760);
                    }               
                    break;
            }
        }
        else if (PlacementRoadManager.isEditRoad)
        {
            // Road editing shows only clear, back and help; save and reset appear after RoadClear.
            roadclear.SetActive(true);
            roadback.SetActive(true);
            roadhelp.SetActive(true);

            // Hides the normal city widgets during road editing. RoadBack and the next reset turn
            // them on again.
            edit.SetActive(false);

            // Dropping the selection keeps later building handlers, which return on null, from
            // acting while roads are edited.
            BuildManager.Singleton.curPlacementObject = null;
            if (preOpenNameObject != null)
            {
                preOpenNameObject.PutCityMenu(CityMenuType.Name, 0);
                preOpenNameObject = null;
            }
        }
    }

    /// <summary>
    /// 重置所有按钮状态
    /// </summary>
    void ResetConfirmBtnStateByBuildState()
    {
        buildSure.SetActive(false);
        buildCancel.SetActive(false);
        build.SetActive(false);
        move.SetActive(false);
        levelup.SetActive(false);
        speedup.SetActive(false);
        finish.SetActive(false);

        roadclear.SetActive(false);
        roadback.SetActive(false);
        roadsave.SetActive(false);
        roadreset.SetActive(false);
        roadhelp.SetActive(false);

        edit.SetActive(true);    
    }

    void ToggleDoTweenAnim(EventData ev)
    {
        int foward = (int)ev.data;
        TweenAnim(foward);
    }

    /// <summary>
    /// Last direction passed to TweenAnim. Starting at -1 lets the very first backward call run.
    /// </summary>
    private int preforward = -1;
    /// <summary>
    /// 0表示向前, 1表示向后
    /// </summary>
    void TweenAnim(int forward)
    {
        // Any name menu opened by an earlier forward toggle is closed on every toggle. The
        // exception is road editing, where SetConfirmBtnStateByBuildState has already closed it.
        if (!PlacementRoadManager.isEditRoad && preOpenNameObject != null)
        {
            preOpenNameObject.PutCityMenu(CityMenuType.Name, 0);
            preOpenNameObject = null;
        }

        // Backward runs only when the last call was not already backward. For example, a second
        // TweenAnim(1) in a row does nothing beyond the name-menu close above. The button reset
        // waits for the back animation's callback, so the buttons stay visible while it plays.
        if (forward == 1 && preforward != forward)
        {
            animController.back(() =>
            {
                ResetConfirmBtnStateByBuildState();
                chatAnim.DOPlayBackwards();               
            });
        }
        else if (forward == 0)
        {
            // Forward always runs, even twice in a row. Buttons are chosen before the animation
            // starts, so they animate in with the right set.
            SetConfirmBtnStateByBuildState();
            animController.forward();
            chatAnim.DOPlayForward();

            if (GuideManager.isGuide)
            {
                XSingleton<GuideManager>.Singleton.WaitSetBtn();
            }

            // Opens the selected building's name menu and remembers it, so the next toggle can
            // close it.
            if (!PlacementRoadManager.isEditRoad && BuildManager.Singleton.curPlacementObject != null)
            {
                BuildManager.Singleton.curPlacementObject.SetCityMenu(CityMenuType.Name, 0);
                preOpenNameObject = BuildManager.Singleton.curPlacementObject;
            }
        }
        // Values other than 0 and 1 change nothing on screen but are still stored.
        preforward = forward;
    }

    /// <summary>
    /// 确认: 新建时
    /// </summary>
    private void Occupy()
    {
        // Selection and UIFlag are checked in the same order by every building handler here; the
        // flag is set only after the action succeeds.
        if (BuildManager.Singleton.curPlacementObject == null)
        {
            return;
        }
        if (WindowManager.UIFlag)
        {
            return;
        }
        placementController.Occupy();
        WindowManager.UIFlag = true;
    } 
    /// <summary>
    /// 取消: 新建时
    /// </summary>
    private void Clear()
    {
        if (BuildManager.Singleton.curPlacementObject == null)
        {
            return;
        }
        if (WindowManager.UIFlag)
        {
            return;
        }
        placementController.Clear();
        WindowManager.UIFlag = true;
    }
    /// <summary>
    /// 建设
    /// </summary>   
    private void Build()
    {
        if (BuildManager.Singleton.curPlacementObject == null)
        {
            return;
        }
        if (WindowManager.UIFlag)
        {
            return;
        }
        // The building record is looked up by id. If it has no scene instance yet, it is given the
        // selected one before the model window opens, so the window sees a linked instance.
        int i = BuildManager.Singleton.curPlacementObject.buildid;
        Build build = BuildManager.Singleton.GetOneBuild(i);
        if (build.instance == null)
        {
            build.instance = BuildManager.Singleton.curPlacementObject;
        }
        placementController.OpenBuildModelWindow(build);
        // Collapses the bar once the model window has been asked to open.
        TweenAnim(1);
        WindowManager.UIFlag = true;
    }

    /// <summary>
    /// 移动
    /// </summary>
    private void Move()
    {
        if (BuildManager.Singleton.curPlacementObject == null)
        {
            return;
        }
        if (WindowManager.UIFlag)
        {
            return;
        }
        // When the controller reports isLongPressCD after MoveBuild, the handler stops without
        // changing buttons or setting UIFlag.
        placementController.MoveBuild();
        if (placementController.isLongPressCD)
        {
            return;
        }
        // Move reuses the place/cancel pair, so confirming or cancelling the new position goes
        // through Occupy or Clear. The road buttons are switched off by hand here instead of
        // through ResetConfirmBtnStateByBuildState.
        buildSure.SetActive(true);
        buildCancel.SetActive(true);
        build.SetActive(false);
        move.SetActive(false);
        levelup.SetActive(false);
        speedup.SetActive(false);
        finish.SetActive(false);
        roadclear.SetActive(false);
        roadback.SetActive(false);
        roadsave.SetActive(false);
        roadreset.SetActive(false);
        animController.forward();
        WindowManager.UIFlag = true;
    }
    /// <summary>
    /// 升级
    /// </summary>
    private void Levelup()
    {
        if (BuildManager.Singleton.curPlacementObject == null)
        {
            return;
        }
        if (WindowManager.UIFlag)
        {
            return;
        }
        int i = BuildManager.Singleton.curPlacementObject.buildid;
        Build build = BuildManager.Singleton.GetOneBuild(i);
        if (build.instance == null)
        {
            build.instance = BuildManager.Singleton.curPlacementObject;
        }
        // Same path as Build, plus a callback that publishes OpenWindowGotoTab with 0 for the
        // opened window.
        placementController.OpenBuildModelWindow(build,()=>{
            EventManager.Singleton.Publish(new EventData("OpenWindowGotoTab",0));
        });
        TweenAnim(1);
        WindowManager.UIFlag = true;
    }
    /// <summary>
    /// 加速
    /// </summary>
    private void Speedup()
    {
        if (BuildManager.Singleton.curPlacementObject == null)
        {
            return;
        }
        if (WindowManager.UIFlag)
        {
            return;
        }
        // The id is captured before the dialog opens, because the callback runs later. The
        // selection's state, however, is read again inside the callback.
        var tmpId = BuildManager.Singleton.curPlacementObject.buildid;
        Build build = BuildManager.Singleton.GetOneBuild(tmpId);
        if (build.instance == null)
        {
            build.instance = BuildManager.Singleton.curPlacementObject;
        }
        
            WindowManager.Singleton.OpenDialog("city/UI_SpeedUpBuild", varObj =>
            {
                  // The default queue is the one cached for this building id. The level starts at
                  // 0 and stays 0 in any state not handled below.
                  BuildQueue bq = BuildManager.Singleton.GetCityQueueToCacheByID(tmpId);
                  int buildLevel = 0;
                  // For research, the queue cached under key 4 replaces the building queue only
                  // when its state is above 1. The level shown is then the tech's current level
                  // plus one, for example 5 + 1 = 6.
                  if (BuildManager.Singleton.curPlacementObject.basicsState == PlacementObjectBasicsState.Researching)
                  {
                      BuildQueue technoloQueue = BuildManager.Singleton.GetCityQueueToCacheByKey(4);
                      // State 1 or below leaves bq as the building queue and buildLevel at 0.
                      if (technoloQueue.state > 1)
                      {
                          bq = technoloQueue;
                          buildLevel = TechManager.Singleton.GetLevelByTechid(bq.id) + 1;
                      }
                  }
                  else if (BuildManager.Singleton.curPlacementObject.basicsState == 0)
                  {
                      buildLevel = build.level;
                  }
                  else if (BuildManager.Singleton.curPlacementObject.basicsState ==
                           PlacementObjectBasicsState.Upgradeing)
                  {
                      buildLevel = build.level;
                  }

                  // The window is given its queue and level only after these choices are made.
                  UI_SpeedUpBuild win = (UI_SpeedUpBuild)varObj;
                  win.SetData(bq, buildLevel);

            });


        
        // Runs right away, without waiting for the dialog callback.
        TweenAnim(1);
        WindowManager.UIFlag = true;
    }
    /// <summary>
    /// 完成
    /// </summary>
    private void Finish()
    {
        if (BuildManager.Singleton.curPlacementObject == null)
        {
            return;
        }
        if (WindowManager.UIFlag)
        {
            return;
        }
        // Research is paid in techDiamond and the other states in diamond. In either case, too few
        // diamonds shows tip 18 and returns before the bar collapses or UIFlag is set.
        if (BuildManager.Singleton.curPlacementObject.basicsState == PlacementObjectBasicsState.Researching)
        {
            if (BuildManager.Singleton.curPlacementObject.techDiamond > CodeHelper.GetDiamond())
            {
                CodeHelper.SimpleTips(18);
                return;
            }
            var tips = CodeHelper.GetWord(50223);
            // The word template is first passed through ConvertBreakLine, then the diamond cost is
            // formatted into it. FinishOk is passed as the confirm callback.
            CodeHelper.Common2Tip(CodeHelper.GetWord(50760), string.Format(DataUtil.ConvertBreakLine(ref tips), BuildManager.Singleton.curPlacementObject.techDiamond),null, FinishOk);
        }
        else if (BuildManager.Singleton.curPlacementObject.basicsState == PlacementObjectBasicsState.Upgradeing || BuildManager.Singleton.curPlacementObject.basicsState == 0)
        {
            // Upgrading or state 0 at or below 180 finishes through FreeOk with no prompt. FreeOk
            // sets UIFlag itself, after this handler's own check has already passed.
            if (BuildManager.Singleton.curPlacementObject.timeoff <= 180f)
            {
                FreeOk();
            }
            else
            {
                if (BuildManager.Singleton.curPlacementObject.diamond > CodeHelper.GetDiamond())
                {
                    CodeHelper.SimpleTips(18);
                    return;
                }
                var tips = CodeHelper.GetWord(50216);
                CodeHelper.Common2Tip(CodeHelper.GetWord(50760), string.Format(DataUtil.ConvertBreakLine(ref tips), BuildManager.Singleton.curPlacementObject.diamond),null, FinishOk);
            }
        }
       
      
        // Reached after any branch except the two insufficient-diamond returns, including states
        // that matched no branch.
        TweenAnim(1);
        WindowManager.UIFlag = true;
    }
    /// <summary>
    /// Callback from the finish prompt. It does not check UIFlag, which Finish has already set by
    /// the time the prompt is answered.
    /// </summary>
    private void FinishOk()
    {
        if (BuildManager.Singleton.curPlacementObject == null)
        {
            return;
        }
        BuildManager.Singleton.curPlacementObject.OneKey();       
    }
    /// <summary>
    /// Uses the same null and UIFlag guards as the click handlers, since it is also reached from
    /// Finish.
    /// </summary>
    private void FreeOk()
    {
        if (BuildManager.Singleton.curPlacementObject == null)
        {
            return;
        }
        if (WindowManager.UIFlag)
        {
            return;
        }
        BuildManager.Singleton.curPlacementObject.Free();
        WindowManager.UIFlag = true;
    }

    /// <summary>
    /// 编辑道路: 清空制作模式
    /// </summary>
    private void RoadClear()
    {
        if (!PlacementRoadManager.isEditRoad)
        {
            return;
        }
        if (WindowManager.UIFlag)
        {
            return;
        }
        // Entering clear mode replaces clear/back with save/reset. RoadSave switches them back.
        PlacementRoadManager.Singleton.editController.EnterClear();   
        roadclear.SetActive(false);
        roadback.SetActive(false);
        roadsave.SetActive(true);
        roadreset.SetActive(true);
        animController.forward();
        WindowManager.UIFlag = true;
    }
    /// <summary>
    /// 编辑道路: 退出修建道路模式
    /// </summary>
    private void RoadBack()
    {       
        if (!PlacementRoadManager.isEditRoad)
        {
            return;
        }
        if (WindowManager.UIFlag)
        {
            return;
        }
        //当处于指引状态的时候
        if (GuideManager.isGuide)
        {
            // During the guide, road editing can only be left once GuideEditEnd returns true;
            // otherwise tip 50402 is shown and editing stays open.
            var tmpb = PlacementRoadManager.Singleton.GuideEditEnd();
            if (!tmpb)
            {
                CodeHelper.SimpleTips(50402);
                return;
            }
        }
        // Commits the edited grid road data before the bar is collapsed and the city widgets
        // return.
        PlacementRoadManager.Singleton.SureRefreshGridRoadData();
        edit.SetActive(true);
        TweenAnim(1);
        roadhelp.SetActive(false);
        WindowManager.UIFlag = true;
    }
    /// <summary>
    /// 编辑道路: 保存建设
    /// </summary>
    private void RoadSave()
    {
        if (!PlacementRoadManager.isEditRoad)
        {
            return;
        }
        if (WindowManager.UIFlag)
        {
            return;
        }
        // Saves first, then leaves clear mode, and restores the clear/back pair.
        PlacementRoadManager.Singleton.SaveRoadData();
        PlacementRoadManager.Singleton.editController.ExitClear();        
        roadclear.SetActive(true);
        roadback.SetActive(true);
        roadsave.SetActive(false);
        roadreset.SetActive(false);
        animController.forward();
        WindowManager.UIFlag = true;
    }

    /// <summary>
    /// 编辑道路: 撤销所有操作
    /// </summary>
    private void RoadReset()
    {
        if (!PlacementRoadManager.isEditRoad)
        {
            return;
        }
        if (WindowManager.UIFlag)
        {
            return;
        }
        // Unlike the other road actions, reset leaves the buttons as they are.
        PlacementRoadManager.Singleton.ResetRoadData();
        WindowManager.UIFlag = true;
    }

    private void RoadHelp()
    {
        WindowManager.Singleton.OpenDialog("city/UI_EditRoadHelp", null);
    }
    /// <summary>
    /// 内城警戒塔小红点
    /// </summary>
    public void PAlter()
    {
        // With no vigilance entries, any open red warning dialog is destroyed and the badge is
        // hidden. With entries, the dialog is opened and the badge shows the entry count, for
        // example "3".
        if (UI_MapModel.Singleton.m_vigilanceInfo.Count <= 0)
        {
            if (warn != null)
            {
                 Util.Log("内城警戒塔111111");
                WindowManager.Singleton.DestroyTopDialog(warn);
            }
            m_watchtower.SetActive(false);
        }
        else
        {
            Util.Log("内城警戒塔2222222");
            // The dialog reference arrives through the callback and is stored in warn, so a later
            // PAlter call or OnDestroy can destroy it.
            WindowManager.Singleton.OpenTopDialog<RedWarnAni>("watchtower/UI_WatchtowerRed", TopDialogLayer.WatchrowerRed, (win) => { Util.Log("内城警戒塔33333333333333"); warn = win; });           
            m_watchtower.SetActive(true);
            m_watchtowerTxt.text = UI_MapModel.Singleton.m_vigilanceInfo.Count.ToString();
        }
    }
    /// <summary>
    /// Top-layer warning dialog opened by PAlter; it stays null until that dialog's callback has
    /// run.
    /// </summary>
    private RedWarnAni warn;
    
    /// <summary>
    /// Recomputes the hero flag and refreshes every red point each time the window is entered, then
    /// adjusts the left grid for wide screens.
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        HeroManager.Singleton.CaculateHaveCancall();
        if (citybtns != null)
        {
            for (int i = 0; i < citybtns.Length; i++)
            {
                citybtns[i].SetRedPointTip();
            }
        }
        SetLeftBtn();
    }

    private void SetLeftBtn()
    {
        // Integer division: 2340 / 1080 gives 2, so the grid moves; 1920 / 1080 gives 1, so it
        // does not. Only the y position is changed, to -50.
        if (Screen.width / Screen.height >= 2) //isFullScreen 16:9 18:9
        {
            leftBtnGrid.GetComponent<RectTransform>().anchoredPosition = new Vector2(leftBtnGrid.GetComponent<RectTransform>().anchoredPosition.x, -50);
        }
    }

    /// <summary>
    /// Switches red points off without unregistering them, so Enter can turn them back on.
    /// </summary>
    public override void Disable()
    {
        base.Disable();
        if (citybtns != null)
        {
            for (int i = 0; i < citybtns.Length; i++)
            {
                citybtns[i].SetRedPointTip(false);
            }
        }
    }

    /// <summary>
    /// Parses the mass info from the packet, then opens the gather window. Army data is assigned
    /// before InitData, which reads it.
    /// </summary>
    public void ReceiveSGetMassInfo(ProtoBean data)
    {
		var sgetuid = SGetMassInfo.Parser.ParseFrom(data.getProto());
        WindowManager.Singleton.OpenDialog("union/UI_UnionGather", varObj =>
        {
            ((UI_UnionGather)varObj).m_massArmy = sgetuid.Info;

           ((UI_UnionGather) varObj).InitData();
        });
    }

    /// <summary>
    /// Releases everything Init registered: the monster menu, the warning dialog, the network
    /// handler, click handlers, event subscriptions, the repeating chat refresh and red-point
    /// registrations.
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
        if (cityMonsterMenu)
        {
            cityMonsterMenu.Disable();
        }
        if (warn != null)
        {
            WindowManager.Singleton.DestroyTopDialog(warn);
        }
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetMassInfo, ReceiveSGetMassInfo);

        //按钮事件移除
        buildSure.RemoveClickEvent(Occupy);
        buildCancel.RemoveClickEvent(Clear);
        build.RemoveClickEvent(Build);
        move.RemoveClickEvent(Move);
        levelup.RemoveClickEvent(Levelup);
        speedup.RemoveClickEvent(Speedup);
        finish.RemoveClickEvent(Finish);

        roadclear.RemoveClickEvent(RoadClear);
        roadback.RemoveClickEvent(RoadBack);
        roadsave.RemoveClickEvent(RoadSave);
        roadreset.RemoveClickEvent(RoadReset);
        roadhelp.RemoveClickEvent(RoadHelp);

        XSingleton<EventManager>.Singleton.unSubscrib("ReceiveSCreateBuildQueue", ReceiveSCreateBuildQueue);
        XSingleton<EventManager>.Singleton.unSubscrib("ToggleDoTweenAnim", ToggleDoTweenAnim);
        XSingleton<EventManager>.Singleton.unSubscrib("UpdateStoryShow", UpdateStoryShow);
        XSingleton<EventManager>.Singleton.unSubscrib("ResetPieve", ResetPieve);
        XSingleton<EventManager>.Singleton.unSubscrib("ChatPrivateRed", UpdateChatPrivateRed);

        CancelInvoke("UpdateCityChatShow");

        if (citybtns != null)
        {
            for (int i = 0; i < citybtns.Length; i++)
            {
                citybtns[i].RegisterRedPointTip(false);
            }
        }
        citybtns = null;
        // Cleared last, so Instance() returns null once the window is gone.
        _instance = null;
    }

    /// <summary>
    /// 队列信息
    /// </summary>
    private void UpdateQueueInfo()
    {
        // Counts are rebuilt from scratch on each call.
        curQueueNum = 0;
        maxQueueNum = 0;

        // Iteration runs over a copy, so changes to CityBuildQueue made while queue widgets are
        // initialised cannot break the enumerator.
        Dictionary<int, BuildQueue> temp = new Dictionary<int, BuildQueue>(BuildManager.Singleton.CityBuildQueue);
        Dictionary<int, BuildQueue>.Enumerator iter = temp.GetEnumerator();
        for (int i = 0;  i < temp.Count; i++)
        {
            iter.MoveNext();
            KeyValuePair<int, BuildQueue> pair = iter.Current;
            if (pair.Value != null)
            {
                // A key of 0 or less would produce a negative index; the check below only guards
                // the upper end.
                int temIndex = pair.Key - 1;
                if (temIndex < queues.Count)
                {
                    queues[temIndex].Init(pair.Value);
                    // Only queues with index 3 or less are counted. A state above 1 counts as
                    // busy, and a state above 0 counts as open. For example, states 2, 1 and 0
                    // give "1/2".
                    if (pair.Value.state > 1 && pair.Value.index <= 3)
                    {
                        curQueueNum++;
                    }
                    if (pair.Value.state > 0 && pair.Value.index <= 3)
                    {
                        maxQueueNum++;
                    }
                }
            }
        }

        //开启两个修建队列时候，修建队列index=3置于升级队列前
        if (BuildManager.Singleton.GetOpenQueueNum() == 2)
        {
            List<int> temIndexs = BuildManager.Singleton.GetOpenQueueIndexs();
            // With exactly two open queues, when the second open index is 3, widget queues[2] is
            // moved to sibling position 1 so it sits ahead of the other entries.
            if (temIndexs[1] == 3)
            {
                queues[(temIndexs[1] - 1)].transform.SetSiblingIndex(1);
            }
        }

        queueTips.text = curQueueNum + "/" + maxQueueNum;
    }

    /// <summary>
    /// 开启新的造建筑队列
    /// </summary>
    void ReceiveSCreateBuildQueue(EventData ev)
    {
        // Any queue-creation event rebuilds the whole queue display.
        UpdateQueueInfo();
    }

    /// <summary>
    /// 更新主城聊天信息
    /// </summary>
    private void UpdateCityChatShow()
    {
        // Called on a timer from Init. It re-reads the two newest chat entries each time, whether
        // or not they have changed.
        chatText0.SetItemData(ChatManager.Singleton.newestChat0);
        chatText1.SetItemData(ChatManager.Singleton.newestChat1);
    }
}
