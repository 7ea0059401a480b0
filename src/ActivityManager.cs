/*
 * Client-side cache of seven-day sign-in states, seven-day quest states, daily award states and
 * activity rankings, kept in step with the server. Init applies each part of an SDiff by first
 * upserting the changed entries, then deleting the removed keys, then overwriting the flags that
 * are present. Each changed key publishes an EventManager event so views can refresh. Rank lists
 * arrive separately through ReceiveRankList, which only runs between InitEvt and onDestroy. The
 * static Destroy empties every map on the shared singleton when the game is exited.
 */
using Google.Protobuf.Collections;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System.Collections.Generic;
using UnityEngine;
using network.socket;

/// <summary>
/// The static Destroy and ActiviRed read state through XSingleton&lt;ActivityManager&gt;.Singleton
/// rather than this, so they only see the shared instance.
/// </summary>
[ResourceAttr(Name = "ActivityManager")]
public class ActivityManager : XSingleton<ActivityManager>
{
    /// <summary>
    /// Keyed by sign-in day from the server map; the value is a state code, and -2 is the value
    /// CanGetSevenSigninReward looks for.
    /// </summary>
    public Dictionary<int, int> sevenDays;
    /// <summary>
    /// Stored as received and not read anywhere in this class.
    /// </summary>
    public int sevenDaysFlag;

    /// <summary>
    /// Keyed by quest id, matched against DataSevenquest.getId(); the value uses the same state
    /// codes as sevenDays.
    /// </summary>
    public Dictionary<int, int> sevenTask;
    public int sevenDayTaskFlag;

    /// <summary>
    /// Keyed by day number, because the reward checks compare its keys directly with the current
    /// day.
    /// </summary>
    public Dictionary<int, int> sevenTaskReward;

    /// <summary>
    /// Filled only from diffs (InitPlayerActivityRankInfo), never from rank-list replies.
    /// </summary>
    public Dictionary<int, int> MyRankInfo; //我自己的排名分数
    /// <summary>
    /// Filled only from SGetRankList.Me in InitRankInfoMap.
    /// </summary>
    public Dictionary<int, int> MyRankNum;  //我自己的排名数字
    /// <summary>
    /// Holds only lists of kind 5, keyed by the reply's Id.
    /// </summary>
    public Dictionary<int, List<RankInfo>> RankInfoMap;//活动排行榜
    /// <summary>
    /// 构造初始化
    /// </summary>
    public ActivityManager()
    {
        // Every map is created once here, and Destroy clears them rather than replacing them, so
        // the getters never meet a null map.
        sevenDays = new Dictionary<int, int>();
        sevenTask = new Dictionary<int, int>();
        sevenTaskReward = new Dictionary<int, int>();

        MyRankInfo = new Dictionary<int, int>();
        MyRankNum = new Dictionary<int, int>();

        RankInfoMap = new Dictionary<int, List<RankInfo>>();
    }

    /// <summary>
    /// For each map, upserts run before removals, so a key that appears in both the add and remove
    /// lists of one diff ends up removed. Flags are nullable in the diff and are only overwritten
    /// when present, so absent flags keep their previous value.
    /// </summary>
    public void Init(SDiff sdiff)
    {
        InitSevenSigninData(sdiff.Role.SevenDays);
        RemSevenSigninData(sdiff.Role.SevenDaysRm);
        if (sdiff.Role.SevenDaysFlag != null)
        {
            InitSevenDaysFlag(sdiff.Role.SevenDaysFlag.Value);
        }

        InitSevenTaskData(sdiff.Role.SevenDayQuest);
        RemSevenTaskData(sdiff.Role.SevenDayQuestRm);
        if (sdiff.Role.SevenDayQuestFlag != null)
        {
            InitSevenDayTaskFlag(sdiff.Role.SevenDayQuestFlag.Value);
        }
        InitSevenTaskRewardData(sdiff.Role.SevenDayAward);
        RemSevenTaskRewardData(sdiff.Role.SevenDayAwardRm);       

        InitPlayerActivityRankInfo(sdiff.Role.RankActivity);
        RemPlayerActivityRankInfo(sdiff.Role.RankActivityRm);

        // Removal lists and rank data alone never trigger this refresh; only a flag or a non-empty
        // add map does.
        if (sdiff.Role.SevenDaysFlag != null || sdiff.Role.SevenDayQuestFlag != null
            || sdiff.Role.SevenDays.Count > 0 || sdiff.Role.SevenDayQuest.Count > 0
            || sdiff.Role.SevenDayAward.Count > 0)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("InitActivityBtns"));
        }
    }

    public void InitEvt()
    {
        // Must be paired with onDestroy, which unregisters this same method group; Destroy does
        // not unregister it.
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetRankList, ReceiveRankList);
    }

    public void onDestroy()
    {
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetRankList, ReceiveRankList);
    }

    /// <summary>
    /// 退出游戏,清空数据
    /// </summary>
    public static void Destroy()
    {
        XSingleton<ActivityManager>.Singleton.sevenDays.Clear();
        XSingleton<ActivityManager>.Singleton.sevenDaysFlag = 0;

        XSingleton<ActivityManager>.Singleton.sevenTask.Clear();
        XSingleton<ActivityManager>.Singleton.sevenDayTaskFlag = 0;

        XSingleton<ActivityManager>.Singleton.sevenTaskReward.Clear();

        XSingleton<ActivityManager>.Singleton.MyRankInfo.Clear();
        XSingleton<ActivityManager>.Singleton.MyRankNum.Clear();
        XSingleton<ActivityManager>.Singleton.RankInfoMap.Clear();
    }

    private void ReceiveRankList(ProtoBean rankList)
    {
        // Parses the raw protobuf bytes of the reply, then hands them to the shared rank-map
        // logic.
        SGetRankList cGetSevenDays = SGetRankList.Parser.ParseFrom(rankList.getProto());
        InitRankInfoMap(cGetSevenDays);
    }

    #region 七日登录
    public void InitSevenDaysFlag(int _sevenDaysFlag)
    {
        sevenDaysFlag = _sevenDaysFlag;
    }
    /// <summary>
    /// 初始化七日登录
    /// </summary>
    public void InitSevenSigninData(MapField<int, int> dayMaps)
    {
        // An empty map changes nothing and publishes no events.
        if (dayMaps.Count > 0)
        {
            foreach (var item in dayMaps)
            {
                if (sevenDays.ContainsKey(item.Key))
                {
                    // A change from -2 to -1 publishes GetSevenDaySignin before the value is
                    // overwritten. A key seen for the first time never publishes it, even if it
                    // arrives as -1. Example: day 3 is stored as -2 and the diff sends 3→-1, so
                    // GetSevenDaySignin(3) fires, -1 is stored, then ResetSevenDaySignin(3) fires.
                    if (sevenDays[item.Key] == -2 && item.Value == -1)
                    {
                        XSingleton<EventManager>.Singleton.Publish(new EventData("GetSevenDaySignin", item.Key));
                    }
                    sevenDays[item.Key] = item.Value;
                }
                else
                {
                    sevenDays.Add(item.Key, item.Value);
                }

                // Published for every key in the diff, whether it is new or updated.
                XSingleton<EventManager>.Singleton.Publish(new EventData("ResetSevenDaySignin", item.Key));
            }
        }
    }
    /// <summary>
    /// 移除
    /// </summary>
    /// <param name="dayMaps"></param>
    public void RemSevenSigninData(MapField<int, int> dayMaps)
    {
        if (dayMaps.Count > 0)
        {
            foreach (var item in dayMaps)
            {
                // Only keys are used; values in the removal map are ignored, and unknown keys are
                // skipped.
                if (sevenDays.ContainsKey(item.Key))
                {
                    sevenDays.Remove(item.Key);
                }
            }
        }
    }
    /// <summary>
    /// 是否能领取七日登录奖励
    /// </summary>
    /// <returns></returns>
    public bool CanGetSevenSigninReward()
    {
        // Unlike the task checks, this does not compare the day against the current day; any entry
        // at -2 counts.
        foreach (var sevenDay in sevenDays)
        {
            if (sevenDay.Value == -2)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Sign-in is checked first, so the task and award scan only runs when no sign-in day is at -2.
    /// </summary>
    public bool ActiviRed()
    {
        if (XSingleton<ActivityManager>.Singleton.CanGetSevenSigninReward())
        {
            return true;
        }

        if (XSingleton<ActivityManager>.Singleton.CanGetSevenTaskOrDayReward())
        {
            return true;
        }

        return false;
    }
    #endregion

    #region 每日任务
    public void InitSevenDayTaskFlag(int _sevenDaysFlag)
    {
        sevenDayTaskFlag = _sevenDaysFlag;
    }
    /// <summary>
    /// 初始化七日任务
    /// </summary>
    public void InitSevenTaskData(MapField<int, int> dayTaskMap)
    {
        if (dayTaskMap.Count > 0)
        {
            foreach (var item in dayTaskMap)
            {
                if (sevenTask.ContainsKey(item.Key))
                {
                    // Same transition rule as sign-in, publishing GetSevenTaskOnceReward for the
                    // quest id.
                    if (sevenTask[item.Key] == -2 && item.Value == -1)
                    {
                        XSingleton<EventManager>.Singleton.Publish(new EventData("GetSevenTaskOnceReward", item.Key));
                    }

                    sevenTask[item.Key] = item.Value;
                }
                else
                {
                    sevenTask.Add(item.Key, item.Value);
                }

                XSingleton<EventManager>.Singleton.Publish(new EventData("ResetSevenTaskItem", item.Key));
            }
        }
    }
    /// <summary>
    /// 移除七日任务
    /// </summary>
    public void RemSevenTaskData(MapField<int, int> sevenTask)
    {
        // The parameter shadows the field of the same name, which is why the field is reached
        // through this.
        if (sevenTask.Count > 0)
        {
            foreach (var item in sevenTask)
            {
                if (this.sevenTask.ContainsKey(item.Key))
                {
                    this.sevenTask.Remove(item.Key);
                }
            }
        }
    }

    /// <summary>
    /// 初始化七日奖励
    /// </summary>
    public void InitSevenTaskRewardData(MapField<int, int> dayTaskMap)
    {
        if (dayTaskMap.Count > 0)
        {
            foreach (var item in dayTaskMap)
            {
                if (sevenTaskReward.ContainsKey(item.Key))
                {
                    // Same transition rule, publishing GetSevenTaskOneDayReward for the day
                    // number.
                    if (sevenTaskReward[item.Key] == -2 && item.Value == -1)
                    {
                        XSingleton<EventManager>.Singleton.Publish(new EventData("GetSevenTaskOneDayReward", item.Key));
                    }

                    sevenTaskReward[item.Key] = item.Value;
                }
                else
                {
                    sevenTaskReward.Add(item.Key, item.Value);
                }

                XSingleton<EventManager>.Singleton.Publish(new EventData("ResetSevenTaskRewardSignin", item.Key));
            }
        }
    }
    /// <summary>
    /// 移除七日奖励
    /// </summary>
    public void RemSevenTaskRewardData(MapField<int, int> sevenTask)
    {
        // Here the parameter named sevenTask is the removal map; entries are deleted from
        // sevenTaskReward.
        if (sevenTask.Count > 0)
        {
            foreach (var item in sevenTask)
            {
                if (sevenTaskReward.ContainsKey(item.Key))
                {
                    sevenTaskReward.Remove(item.Key);
                }
            }
        }
    }
    /// <summary>
    /// 根据天数判断是否有可领取的任务或每日奖励
    /// </summary>
    /// <returns><c>true</c>, if sevend ay task or day reward by day was canged, <c>false</c> otherwise.</returns>
    /// <param name="day">Day.</param>
    public bool CanGetSevenTaskOrDayRewardByDay(int day)
    {
        //当前天数
        int currDay = Mathf.Min(7, CodeHelper.ConvertToDay(XSingleton<LoginManager>.Singleton.serverTime - CodeHelper.zero((int)XSingleton<LoginManager>.Singleton.regtime)) + 1);

        //当前现实永远小于当前天数
        if (day > currDay)
        {
            // currDay is CodeHelper.ConvertToDay of the time elapsed since
            // CodeHelper.zero(regtime), plus one, capped at 7. Any day after it is rejected.
            // Example: with currDay 3, day 5 returns false, and once the cap is reached, day 8 or
            // later always returns false.
            return false;
        }

        DataSevenquest sevenQuest = DataSevenquest.getData(day);
        // Tasks of a day are checked only once that day is reached; a day without quest rows
        // skips the task check but still allows the daily award check below.
        if (currDay >= day && XSingleton<DataHelper>.Singleton.GetTaskByDay(day) != null)
        {
            List<DataSevenquest> taskListByDay = new List<DataSevenquest>();
            taskListByDay = XSingleton<DataHelper>.Singleton.GetTaskByDay(day);
            // Returns true at the first quest of that day whose stored state is -2; quests the
            // server has not sent are skipped.
            for (int i = 0; i < taskListByDay.Count; i++)
            {
                if (sevenTask.ContainsKey(taskListByDay[i].getId()) && sevenTask[taskListByDay[i].getId()] == -2)
                {
                    return true;
                }
            }
        }

        //判断每日奖励
        if (sevenTaskReward.ContainsKey(day) && currDay >= day && sevenTaskReward[day] == -2)
        {
            // The award is checked even when the day has no quest rows; days with no award entry
            // fall through to false.
            return true;
        }

        return false;
    }
    /// <summary>
    /// Scans every quest and award rather than a single day, using the same capped currDay as the
    /// per-day check.
    /// </summary>
    public bool CanGetSevenTaskOrDayReward()
    {
        //当前天数
        int currDay = Mathf.Min(7, CodeHelper.ConvertToDay(XSingleton<LoginManager>.Singleton.serverTime - CodeHelper.zero((int)XSingleton<LoginManager>.Singleton.regtime)) + 1);

        foreach (var item in sevenTask)
        {
            DataSevenquest sevenQuest = DataSevenquest.getData(item.Key);
            // A quest's day comes from its DataSevenquest row. Quests without a row are skipped,
            // and quests of later days are ignored. Example: with currDay 2, a day-3 quest at -2
            // does not count.
            if (sevenQuest != null && currDay >= sevenQuest.getDay() && item.Value == -2)
            {
                return true;
            }
        }

        foreach (var item in sevenTaskReward)
        {
            // Award keys are day numbers, so they are compared with currDay directly.
            if (currDay >= item.Key && item.Value == -2)
            {
                return true;
            }
        }
        return false;
    }
    #endregion

    #region 竞技排行数据
    /// <summary>
    /// 排行信息map
    /// </summary>
    /// <param name="sGetRankList"></param>
    public void InitRankInfoMap(SGetRankList sGetRankList)
    {
        // Replies of any other kind are dropped entirely: nothing is stored and no event is
        // published.
        if (sGetRankList.Kind == 5)
        {
            // Builds a fresh list that replaces the previous list for this Id as a whole, instead
            // of merging into it.
            List<RankInfo> RankInfos = new List<RankInfo>();
            for (int i = 0; i < sGetRankList.Info.Count; i++)
            {
                RankInfos.Add(sGetRankList.Info[i]);
            }

            if (RankInfoMap.ContainsKey(sGetRankList.Id))
            {
                RankInfoMap[sGetRankList.Id] = RankInfos;
            }
            else
            {
                RankInfoMap.Add(sGetRankList.Id, RankInfos);
            }

            if (MyRankNum.ContainsKey(sGetRankList.Id))
            {
                // Me is cast to int before storing.
                MyRankNum[sGetRankList.Id] = (int)sGetRankList.Me;
            }
            else
            {
                MyRankNum.Add(sGetRankList.Id, (int)sGetRankList.Me);
            }

            // Published only after both the list and the player's own rank are stored, so handlers
            // can read both.
            XSingleton<EventManager>.Singleton.Publish(new EventData("LeftRankPlayerItemList"));
        }
    }

    /// <summary>
    /// 根据类型获取排行信息
    /// </summary>
    /// <param name="_RankType"></param>
    /// <returns></returns>
    public List<Org.Star.Io.Protobuf.RankInfo> GetRankInfoListByRankType(int _RankType)
    {
        if (RankInfoMap.ContainsKey(_RankType))
        {
            // Returns the stored list itself, so changes a caller makes to it alter the cache.
            return RankInfoMap[_RankType];
        }
        // Callers must handle null when no kind-5 list has arrived for this Id.
        return null;
    }
    /// <summary>
    /// 根据活动编号获取自己的排行
    /// </summary>
    /// <param name="_RankType">活动编号</param>
    /// <returns></returns>
    public int GetMyRankNumByRankType(int _RankType)
    {
        if (MyRankNum.ContainsKey(_RankType))
        {
            return MyRankNum[_RankType];
        }
        // An unknown Id returns 0, which cannot be told apart from a stored rank of 0.
        return 0;
    }
    /// <summary>
    /// 根据活动编号获取自己的分数
    /// </summary>
    /// <param name="_RankType"></param>
    /// <returns></returns>
    public int GetMyRankInfoByRankType(int _RankType)
    {
        if (MyRankInfo.ContainsKey(_RankType))
        {
            return MyRankInfo[_RankType];
        }
        // An unknown activity returns 0, the same as a stored score of 0.
        return 0;
    }
    /// <summary>
    /// 设置该玩家所有活动自己所得到信息
    /// </summary>
    /// <param name="_MyRankInfo"></param>
    public void InitPlayerActivityRankInfo(MapField<int, DiffRankActivity> _MyRankInfo)
    {
        if (_MyRankInfo.Count > 0)
        {
            foreach (var item in _MyRankInfo)
            {
                if (MyRankInfo.ContainsKey(item.Key))
                {
                    // Score is cast to int, and each key is upserted.
                    MyRankInfo[item.Key] = (int)item.Value.Score;
                }
                else
                {
                    MyRankInfo.Add(item.Key, (int)item.Value.Score);
                }
            }
        }
    }
    /// <summary>
    /// 移除玩家与活动的排行信息
    /// </summary>
    /// <param name="_MyRankInfo"></param>
    public void RemPlayerActivityRankInfo(MapField<int, DiffRankActivity> _MyRankInfo)
    {
        if (_MyRankInfo.Count > 0)
        {
            foreach (var item in _MyRankInfo)
            {
                // Removal is by key only; the DiffRankActivity values in the removal map are
                // ignored.
                if (MyRankInfo.ContainsKey(item.Key))
                {
                    MyRankInfo.Remove(item.Key);
                }
            }
        }
    }
    #endregion
}
