/*
 * Runs the seven-day task activity window: it shows one day's task rows and that day's reward box,
 * and sends claim requests. Start subscribes four refresh events and calls Enter, which wires the
 * day buttons, turns off city facility clicks and listens for CloseWindow. InitPanel works out how
 * many days are open and shows the last open day. Picking a day rebuilds its rows, sorted by the
 * per-task state in ActivityManager.sevenTask, and redraws the box from sevenTaskReward. The claim
 * buttons send CSevenDaysQuest or CSevenDaysReward. The event handlers then show reward tips,
 * redraw the affected row or box, and refresh the red dots.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;
using Org.Star.Io.Protobuf;
using TMPro;
using BRIRINIA;

/// <summary>
/// 七日活动的具体UI描述等等
/// </summary>
public class UI_SevenTask : MonoBehaviour
{
    public Button backBtn;

    public GameObject TaskItemGrid;
    public GameObject TaskItem;

    public GameObject OneDayTaskRewardItemGrid;
    public GameObject OneDayTaskRewardItem;

    // 可签到的总天数。
    private int SigninMaxDays = 7;

    /// <summary>
    /// These arrays are indexed by day minus one for every index of dayBtnArray, so dayBtnImg,
    /// dayBtnStr and SelectdayStr must be at least as long as dayBtnArray.
    /// </summary>
    public Button[] dayBtnArray = new Button[7];
    public Image[] dayBtnImg = new Image[7];
    public Text[] dayBtnStr = new Text[7];
    public Text[] SelectdayStr = new Text[7];

    public Image boxImg;
    public Image boxStateBG;
    public TextMeshProUGUI boxState;

    // 当前正在显示的任务列表
    private List<DataSevenquest> ThisDayQuestDataList = new List<DataSevenquest>();
    /// <summary>
    /// Maps a task id to its row object, so SetItemInfo can reuse a row and redraw only its claim
    /// state.
    /// </summary>
    private Dictionary<int, GameObject> DayItemMap = new Dictionary<int, GameObject>();

    /// <summary>
    /// Stays 1 until InitPanel runs; it decides which days count as locked in SetItemInfo and
    /// SetOneDayRewardState.
    /// </summary>
    private int OpenTaskDayNum = 1;
    /// <summary>
    /// Holds the cloned day-reward icons, so ClearOneDayRewardItem can destroy them before the box
    /// is redrawn for another day.
    /// </summary>
    private List<GameObject> oneDayRewardItemList = new List<GameObject>();
    public void Start()
    {
        // The event handlers are subscribed before Enter, so they are in place as soon as the
        // window starts.
        InitEvt();
        Enter();
    }

    public void Enter()
    {
        AddListener();
        //关闭地图设施点击事件
        CodeHelper.OpenOrCloseCity(false);

        // A CloseWindow event goes through close to CloseWindow, which turns city clicks back on
        // and destroys this window by name.
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", close);
    }

    public void InitPanel()
    {
        // 开放了第几天的任务
        OpenTaskDayNum = Mathf.Min(7, CodeHelper.ConvertToDay(XSingleton<LoginManager>.Singleton.serverTime - CodeHelper.zero((int)XSingleton<LoginManager>.Singleton.regtime)) + 1);
        InitSevenDaysItem(OpenTaskDayNum);

        InitRedPoint();
    }

    /// <summary>
    /// Both the event subscriptions and the day button listeners are removed here; the CloseWindow
    /// subscription made in Enter is removed here too.
    /// </summary>
    public void OnDestroy()
    {
        RemoveEvt();
        RemoveListener();
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
    }

    private void InitEvt()
    {
        // Each event carries a boxed int in ev.data: a task id for the first two events and a day
        // number for the last two.
        XSingleton<EventManager>.Singleton.Subscrib("ResetSevenTaskItem", ResetSevenTaskItem);
        XSingleton<EventManager>.Singleton.Subscrib("GetSevenTaskOnceReward", GetSevenTaskOnceReward);
        XSingleton<EventManager>.Singleton.Subscrib("GetSevenTaskOneDayReward", GetSevenTaskOneDayReward);
        XSingleton<EventManager>.Singleton.Subscrib("ResetSevenTaskRewardSignin", ResetSevenTaskRewardSignin);
    }

    private void RemoveEvt()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("ResetSevenTaskItem", ResetSevenTaskItem);
        XSingleton<EventManager>.Singleton.unSubscrib("GetSevenTaskOnceReward", GetSevenTaskOnceReward);
        XSingleton<EventManager>.Singleton.unSubscrib("GetSevenTaskOneDayReward", GetSevenTaskOneDayReward);
        XSingleton<EventManager>.Singleton.unSubscrib("ResetSevenTaskRewardSignin", ResetSevenTaskRewardSignin);
    }

    private void AddListener()
    {
        for (int tempIndex = 1; tempIndex <= dayBtnArray.Length; tempIndex++)
        {
            // The copy gives each closure its own day. The loop variable is shared by every
            // iteration, so capturing it would leave every button reading the value after the
            // loop, one past the last index.
            int dayNum = tempIndex;
            dayBtnArray[dayNum - 1].onClick.AddListener(delegate ()
            {
                InitSevenDaysItem(dayNum);
            });
        }
    }

    private void RemoveListener()
    {
        for (int tempIndex = 1; tempIndex <= dayBtnArray.Length; tempIndex++)
        {
            int dayNum = tempIndex;
            // RemoveAllListeners also drops any listener that other code added to these buttons.
            dayBtnArray[dayNum - 1].onClick.RemoveAllListeners();
        }
    }

    public void InitRedPoint()
    {
        // This offset places the red dot relative to each day button's transform.
        Vector3 pos = new Vector3(-45,-18,0);
        for (int tempIndex = 1; tempIndex <= dayBtnArray.Length; tempIndex++)
        {
            int dayNum = tempIndex;
            // A day gets a red dot when ActivityManager reports a task or day reward that can be
            // claimed for it, and loses it otherwise.
            if (XSingleton<ActivityManager>.Singleton.CanGetSevenTaskOrDayRewardByDay(dayNum))
            {
                RedPointTip.ShowRedPointTip(dayBtnArray[tempIndex - 1].transform, pos, 0, 1.0f );
            }
            else
            {
                RedPointTip.RemoveRedPointTip(dayBtnArray[tempIndex - 1].transform);
            }
        }
    }

    private void close(EventData ev)
    {
        CloseWindow();
    }

    public void CloseWindow()
    {
        CodeHelper.OpenOrCloseCity(true);
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("activity/UI_SevenTask");
    }

   
    /// <summary>
    /// 显示第几天的信息
    /// </summary>
    /// <param name="_Day"></param>
    private void InitSevenDaysItem(int _Day)
    {
        // Every day button is reset to the unselected look first, then only the chosen day is
        // highlighted. _Day must be from 1 to the array length, or the indexing below throws.
        for(int tempIndex = 0; tempIndex < dayBtnArray.Length; tempIndex++)
        {
            dayBtnImg[tempIndex].gameObject.SetActive(false);
            dayBtnStr[tempIndex].gameObject.SetActive(true);
            SelectdayStr[tempIndex].gameObject.SetActive(false);
        }

        dayBtnImg[_Day-1].gameObject.SetActive(true);
        dayBtnStr[_Day - 1].gameObject.SetActive(false);
        SelectdayStr[_Day - 1].gameObject.SetActive(true);

        int day = _Day;

        ThisDayQuestDataList = new List<DataSevenquest>();
        ThisDayQuestDataList = XSingleton<DataHelper>.Singleton.GetTaskByDay(day);

        // Ascending order puts state -2 first, then -1, then progress counts. States 5, -2 and -1
        // come out as -2, -1, 5. List.Sort is not stable, so tasks with equal states may swap
        // places.
        ThisDayQuestDataList.Sort(SortList);

        // Clearing the map first means every SetItemInfo call below builds a fresh row. Because
        // each row is appended to the grid, the rows appear in sorted order.
        ClearTaskItemList();
        for(int tempIndex = 0; tempIndex < ThisDayQuestDataList.Count; tempIndex++)
        {
            int TaskID = ThisDayQuestDataList[tempIndex].getId();
            SetItemInfo(TaskID);
        }

        SetOneDayRewardState(_Day);
    }

    // 按任务的状态值升序排序，没有记录的任务按0处理
    private int SortList(DataSevenquest a, DataSevenquest b)
    {
        int A = 0;
        if (XSingleton<ActivityManager>.Singleton.sevenTask.ContainsKey(a.getId()))
        {
            A = XSingleton<ActivityManager>.Singleton.sevenTask[a.getId()];
        }

        int B = 0;
        if (XSingleton<ActivityManager>.Singleton.sevenTask.ContainsKey(b.getId()))
        {
            B = XSingleton<ActivityManager>.Singleton.sevenTask[b.getId()];
        }

        return A.CompareTo(B);
    }

    private void ClearTaskItemList()
    {
        foreach (var item in DayItemMap)
        {
            // DestroyImmediate removes the old rows at once rather than at the end of the frame,
            // so they never sit in the grid beside the new rows.
            DestroyImmediate(item.Value);
        }
        DayItemMap.Clear();
    }

    private void SetItemInfo(int TaskID)
    {
        DataSevenquest thisdata = DataSevenquest.getData(TaskID);

        GameObject thisItemTemp = null;
        // Reused rows keep their title and reward icons, which are built only once; only the state
        // widgets below are redrawn.
        if (DayItemMap.ContainsKey(TaskID))
        {
            thisItemTemp = DayItemMap[TaskID];
        }
        else
        {
            // TaskItem is a template that can stay inactive; each clone is activated and moved
            // under the grid.
            thisItemTemp = GameObject.Instantiate(TaskItem);
            thisItemTemp.SetActive(true);
            // Setting transform.parent keeps the world position, so the local position and scale
            // are reset afterwards.
            thisItemTemp.transform.parent = TaskItemGrid.transform;
            thisItemTemp.transform.localPosition = Vector3.zero;
            thisItemTemp.transform.localScale = Vector3.one;

            DayItemMap.Add(TaskID, thisItemTemp);

            // 标题
            Text Title = InterfaceHelper.GetComponent<Text>(thisItemTemp.transform, "OneTaskTitle");
            // 副标题
            Text TitleTwo = InterfaceHelper.GetComponent<Text>(thisItemTemp.transform, "OneTaskDes");
            // 奖励物
            GameObject RewardItem = InterfaceHelper.FindChid(thisItemTemp.transform, "OneTaskRewardGrid/RewardItem");
            // 奖励root
            GameObject RewardRoot = InterfaceHelper.FindChid(thisItemTemp.transform, "OneTaskRewardGrid");

            // {0} in the title and description text is filled with getValue2, the same number
            // shown as the target in the progress text.
            Title.text = string.Format(CodeHelper.GetWord(thisdata.getTitle()), thisdata.getValue2());
            TitleTwo.text = string.Format(CodeHelper.GetWord(thisdata.getDes()), thisdata.getValue2());

            List<DataDrop> DropList = XSingleton<DataHelper>.Singleton.GetDrop(thisdata.getReward());
            for(int tempIndex = 0; tempIndex < DropList.Count; tempIndex++)
            {
                DataDrop drop = DropList[tempIndex];
                // The hidden RewardItem child is kept as a template and cloned once per drop
                // entry.
                GameObject RewardItemCopy = GameObject.Instantiate(RewardItem);
                RewardItemCopy.transform.parent = RewardRoot.transform;
                RewardItemCopy.transform.localPosition = Vector3.zero;
                RewardItemCopy.transform.localScale = Vector3.one;
                RewardItemCopy.SetActive(true);

                Image icon = InterfaceHelper.GetComponent<Image>(RewardItemCopy.transform, "RewardIcon");
                Text num = InterfaceHelper.GetComponent<Text>(RewardItemCopy.transform, "RewardNum");

                AtlasHelper.SetTexture(icon, drop.getType(), drop.getItem());
                num.text = drop.getNum().ToString();
            }
        }

        Button GetTaskReward = InterfaceHelper.GetComponent<Button>(thisItemTemp.transform, "GetOneTaskReward");
        Text rewardState = InterfaceHelper.GetComponent<Text>(thisItemTemp.transform, "RewardState");
        GameObject GetOver = InterfaceHelper.GetComponent<Transform>(thisItemTemp.transform, "GetOver").gameObject;
        // All state widgets are hidden and the old click listener is removed before the state is
        // chosen, so a reused row never keeps an earlier claim handler.
        GetTaskReward.gameObject.SetActive(false);
        rewardState.gameObject.SetActive(false);
        GetOver.gameObject.SetActive(false);
        GetTaskReward.onClick.RemoveAllListeners();

        // A task with no record in sevenTask is treated as state 0.
        int rewardGetState = 0;
        if (XSingleton<ActivityManager>.Singleton.sevenTask.ContainsKey(TaskID))
        {
            rewardGetState = XSingleton<ActivityManager>.Singleton.sevenTask[TaskID];
        }

        // The shader is reset first, because only the in-progress case turns the button gray.
        CodeHelper.SetShader(GetTaskReward.image, eBtnEffectTpye.None);
        // A task whose day is later than the open day shows the locked text and no button,
        // whatever state it has.
        if (OpenTaskDayNum < thisdata.getDay())
        {
            rewardState.gameObject.SetActive(true);
            rewardState.text = CodeHelper.GetWord(50905);
        }
        else
        {
            // In progress: a gray button with the claim text but no listener, so clicking it sends
            // nothing.
            if (rewardGetState >= 0)
            {
                CodeHelper.SetShader(GetTaskReward.image, eBtnEffectTpye.Gray);
                GetTaskReward.gameObject.SetActive(true);
                TextMeshProUGUI text = InterfaceHelper.GetComponent<TextMeshProUGUI>(GetTaskReward.transform, "BtnText");
                text.text = CodeHelper.GetWord(110954);
            }
            else if (rewardGetState == -1)
            {
                GetOver.gameObject.SetActive(true);
            }
            else if (rewardGetState == -2)
            {
                GetTaskReward.gameObject.SetActive(true);
                TextMeshProUGUI text = InterfaceHelper.GetComponent<TextMeshProUGUI>(GetTaskReward.transform, "BtnText");
                text.text = CodeHelper.GetWord(110954);
                // TaskID is captured per row, so each button requests its own task.
                GetTaskReward.onClick.AddListener(delegate ()
                {
                    CSevenDaysQuest temp = new CSevenDaysQuest();
                    temp.Questid = TaskID;
                    network.socket.NetWorkEventMgr.GetInstance().SendMessage(temp, true, true, Org.Star.Io.Protobuf.CType.CSevenDaysQuest);
                });
            }
        }
        // 数量
        Text load = InterfaceHelper.GetComponent<Text>(thisItemTemp.transform, "OneTaskLoad");
        // State 3 with a target of 10 shows "(3/10)" with the 3 in red. States -1 and -2 show
        // target/target. Any other negative value leaves the previous text.
        if (rewardGetState >= 0)
        {
            load.text = "<color=#99ff62>(<color=#ff3000>" + rewardGetState + "</color>/" + thisdata.getValue2() + ")</color>";
        }
        else if (rewardGetState == -1)
        {
            load.text = "<color=#99ff62>(" + thisdata.getValue2() + "/" + thisdata.getValue2() + ")</color>";
        }
        else if (rewardGetState == -2)
        {
            load.text = "<color=#99ff62>(" + thisdata.getValue2() + "/" + thisdata.getValue2() + ")</color>";
        }
    }

    private void GetSevenTaskOnceReward(EventData ev)
    {
        // Builds the reward tip list from the task's drop entries. The row itself is redrawn by
        // ResetSevenTaskItem.
        int TaskID = (int)ev.data;
        DataSevenquest thisdata = DataSevenquest.getData(TaskID);

        List<DataDrop> DropList = XSingleton<DataHelper>.Singleton.GetDrop(thisdata.getReward());
        List<RewardItemInfo> RewardItemList = new List<RewardItemInfo>();
        for(int tempIndex = 0; tempIndex < DropList.Count; tempIndex++)
        {
            DataDrop drop = DropList[tempIndex];
            RewardItemInfo thisInfo = new RewardItemInfo();
            thisInfo.id = drop.getItem();
            thisInfo.ItemType = drop.getType();
            thisInfo.num = drop.getNum();
            RewardItemList.Add(thisInfo);
        }
        XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(RewardItemList);

        InitRedPoint();
    }

    private void ResetSevenTaskItem(EventData ev)
    {
        int TaskId = (int)ev.data;
        // If the task is not in DayItemMap, for example because it belongs to a day that is not
        // shown, SetItemInfo builds a new row for it under the grid.
        SetItemInfo(TaskId);

        InitRedPoint();
    }

    /// <summary>
    /// 设置每日奖励状态
    /// </summary>
    /// <param name="_Day"></param>
    private void SetOneDayRewardState(int _Day)
    {
        DataSevenload dataSevenload = DataSevenload.getData(_Day);

        List<DataDrop> DropList = XSingleton<DataHelper>.Singleton.GetDrop(dataSevenload.getGetdrop());

        // The previous day's icons are destroyed before the new day's drops are cloned.
        ClearOneDayRewardItem();

        for(int tempIndex = 0; tempIndex < DropList.Count; tempIndex++)
        {
            DataDrop thisdata = DropList[tempIndex];
            GameObject CopyOnedayItem = GameObject.Instantiate(OneDayTaskRewardItem);
            CopyOnedayItem.transform.parent = OneDayTaskRewardItemGrid.transform;
            CopyOnedayItem.transform.localPosition = Vector3.zero;
            CopyOnedayItem.transform.localScale = Vector3.one;
            CopyOnedayItem.SetActive(true);

            Image icon = InterfaceHelper.GetComponent<Image>(CopyOnedayItem.transform, "RewardIcon");
            Text num = InterfaceHelper.GetComponent<Text>(CopyOnedayItem.transform, "RewardNum");

            AtlasHelper.SetTexture(icon, thisdata.getType(), thisdata.getItem());
            num.text = thisdata.getNum().ToString();

            oneDayRewardItemList.Add(CopyOnedayItem);
        }

        int DayRewardState = 0;
        if (XSingleton<ActivityManager>.Singleton.sevenTaskReward.ContainsKey(_Day) )
        {
            DayRewardState = XSingleton<ActivityManager>.Singleton.sevenTaskReward[_Day];
        }


        // The click handler and the animation are cleared first, so only the -2 state below gets a
        // clickable, animated box.
        EventTriggerListener.Get(boxImg.gameObject).onClick = null;

        Animator animator = boxImg.GetComponent<Animator>();
        animator.enabled = false ;

        // 未开始宝箱
        if (DayRewardState == 0 )
        {
            boxState.text = CodeHelper.GetWord(111636);
            AtlasHelper.SetTextureByPath(boxImg, "ActivityAtlas", "activity_box_01" );
            boxStateBG.gameObject.SetActive(false);
            boxState.gameObject.SetActive(false);
        }
        
        // A locked day always shows the closed box with hidden labels. The state-0 block above
        // covers open days with no claimable reward. On an open day, states other than 0, -1 and
        // -2 change neither the sprite nor the labels.
        if (OpenTaskDayNum < _Day )
        {
            // 未开始的宝箱
            boxState.text = CodeHelper.GetWord(111636);
            AtlasHelper.SetTextureByPath(boxImg, "ActivityAtlas", "activity_box_01");
            boxStateBG.gameObject.SetActive(false);
            boxState.gameObject.SetActive(false);
        }
        else
        {
            if (DayRewardState == -1)
            {
                boxStateBG.gameObject.SetActive(false);
                boxState.gameObject.SetActive(true);
                // 已领取
                boxState.text = CodeHelper.GetWord(50057);
                AtlasHelper.SetTextureByPath(boxImg, "ActivityAtlas", "activity_box_02");
            }
            if (DayRewardState == -2)
            {
                boxStateBG.gameObject.SetActive(false);
                boxState.gameObject.SetActive(true);
                animator.enabled = true;
                // 点击领取
                boxState.text = CodeHelper.GetWord(111638);
                AtlasHelper.SetTextureByPath(boxImg, "ActivityAtlas", "activity_box_01");
                // _Day is captured, so the request names the day this box was drawn for.
                EventTriggerListener.Get(boxImg.gameObject).onClick = delegate (GameObject go) {

                    Org.Star.Io.Protobuf.CSevenDaysReward temp = new CSevenDaysReward();
                    temp.Day = _Day;
                    network.socket.NetWorkEventMgr.GetInstance().SendMessage(temp, true, true, Org.Star.Io.Protobuf.CType.CSevenDaysReward);
                };
            }
        }
    }

    // 清除显示的每日奖励物
    private void ClearOneDayRewardItem()
    {
        // Destroyed immediately so the new icons are the only children of the grid when they are
        // added.
        for(int tempIndex = 0; tempIndex < oneDayRewardItemList.Count; tempIndex++)
        {
            DestroyImmediate(oneDayRewardItemList[tempIndex]);
        }
        oneDayRewardItemList.Clear();
    }

    private void GetSevenTaskOneDayReward(EventData ev)
    {
        // Turns the day's drop entries into reward tip entries. The box is redrawn by
        // ResetSevenTaskRewardSignin.
        int Day = (int)ev.data;

        DataSevenload dataSevenload = DataSevenload.getData(Day);

        List<DataDrop> DropList = XSingleton<DataHelper>.Singleton.GetDrop(dataSevenload.getGetdrop()); ;
        List <RewardItemInfo> RewardItemList = new List<RewardItemInfo>();
        for (int tempIndex = 0; tempIndex < DropList.Count; tempIndex++)
        {
            DataDrop drop = DropList[tempIndex];
            RewardItemInfo thisInfo = new RewardItemInfo();
            thisInfo.id = drop.getItem();
            thisInfo.ItemType = drop.getType();
            thisInfo.num = drop.getNum();
            RewardItemList.Add(thisInfo);
        }
        XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(RewardItemList);

        InitRedPoint();
    }

    private void ResetSevenTaskRewardSignin(EventData ev)
    {
        int _Day = (int)ev.data;
        // The box and reward icons are redrawn for the event's day, even if a different day is
        // selected.
        SetOneDayRewardState(_Day);

        InitRedPoint();
    }
}
