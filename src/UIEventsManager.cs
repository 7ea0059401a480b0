/*
 * Keeps the player's city events in a dictionary keyed by event id, merges server diffs into it,
 * and drives countdowns, building effects, popup dialogs and a broadcast of whether a harmful
 * event is active. The dictionary is filled lazily from a per-role SQLite table on first read.
 * After each diff that changes anything, the table is rewritten and the UI refreshed. A repeating
 * interval timer, started when the singleton is created, counts down running events and resolves
 * those whose server-time window has passed. An event is active while its start time is not the -2
 * resolved marker and server time has not passed start time plus server duration; the rate, flag
 * and satisfaction queries look only at active events.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Gameplay;
using BRIRINIA;
using XLua;
using Org.Star.Io.Protobuf;

[Hotfix]
[ResourceAttr(Name = "UIEventsManager")]
public class UIEventsManager
{
    /// <summary>
    /// Interval handle shared statically; StartRepeat sets it and ToDestroy clears it.
    /// </summary>
    private static TimeTrigger timer;

    //本地事件数量
    private const int LOCAL_EVENTS_COUNT = 10;


    /// <summary>
    /// Maps event id to its data; the list builder, queries and timer all iterate it, so its
    /// enumeration order decides which event wins in GetEventParam.
    /// </summary>
    private Dictionary<int, CityEventData> cityEventDic = new Dictionary<int, CityEventData>();

    /// <summary>
    /// Set on the first load so ReadFromLocal does not reload while this instance lives; ToDestroy
    /// resets it.
    /// </summary>
    private bool isInited;
    /// <summary>
    /// Reused effect offset; only y is ever assigned, from the event's configured height, so x and
    /// z stay zero.
    /// </summary>
    private Vector3 tempEffPos = Vector3.zero;
    public UIEventsManager()
    {
    }

    //启动时从本地数据库读取
    private void ReadFromLocal()
    {
        //cityEventDic外部不会初始化
        if(cityEventDic.Count == 0 && !isInited)
        {
            // Set before reading, so a load that yields no rows still counts as done and is not
            // retried.
            isInited = true;
            LocalEventData[] events_data = ReadLocalEvents();
            foreach(LocalEventData data in events_data)
            {
                //角色id不对应，continue
                if(!data.roleid.Equals(XSingleton<LoginManager>.Singleton.roleId.ToString()))
                    continue;

                // Each row kept for the current role becomes event data; rows of other roles were
                // skipped above.
                CityEventData local_data = new CityEventData();
                local_data.eventid = data.id;
                local_data.startime = data.startime;
                // The table stores one duration, so both the server duration and the ticking
                // countdown restart from it.
                local_data.slasttime = data.lasttime;
                local_data.lasttime = data.lasttime;
                local_data.rsotime = data.rsotime;
                local_data.evt = DataEvt.getData(local_data.eventid);

                // Dictionary.Add throws on a repeated key, so the table must hold at most one row
                // per id for this role.
                cityEventDic.Add(data.id, local_data);
            }
        }
    }

    //写入本地
    private void WriteToLocal()
    {
        //清除，重新写入
        DeleteAllLocalEvents();

        // This role's rows were deleted first, so the table ends up holding exactly this list:
        // open events plus at most LOCAL_EVENTS_COUNT resolved ones.
        List<CityEventData> event_list = GetCityEventsList();
        // An empty list inserts nothing, leaving no rows for this role.
        if(event_list.Count > 0)
        {
            LocalEventData[] datas = new LocalEventData[event_list.Count];
            for(int i = 0; i < event_list.Count; i++)
            {
                LocalEventData local_data = new LocalEventData();
                local_data.id = event_list[i].eventid;
                local_data.startime = event_list[i].startime;
                // slasttime, not the ticking lasttime, is stored so a reload restores the
                // server-granted duration.
                local_data.lasttime = event_list[i].slasttime;
                local_data.rsotime = event_list[i].rsotime;
                local_data.roleid = XSingleton<LoginManager>.Singleton.roleId.ToString();

                datas[i] = local_data;
            }

            // SaveEventsToLocal calls CreateEventsTable before the batch insert.
            SaveEventsToLocal(datas);
        }
    }

    /// <summary>
    /// Builds the display list: open events in SortBy order, then resolved events newest first,
    /// capped at LOCAL_EVENTS_COUNT. It also triggers the lazy load, so it works even when called
    /// before any diff.
    /// </summary>
    public List<CityEventData> GetCityEventsList()
    {
        ReadFromLocal();

        List<CityEventData> eventlist = new List<CityEventData>();
        List<CityEventData> resolvedlist = new List<CityEventData>();
        foreach (var pair in cityEventDic)
		{
            eventlist.Add(pair.Value);
        }

        // Sorting before the split keeps open events in SortBy order after resolved ones are
        // pulled out.
        eventlist.Sort(SortBy);

        int nowtime = XSingleton<LoginManager>.Singleton.serverTime;
        for(int i=0; i<eventlist.Count; i++)
        {
            // Events whose config time is -1 stay in the open part whatever their times are.
            CityEventData data = eventlist[i];
            //不需要解决的事件(啥状态都不去改变它)
            if(data.evt.getTime() == -1)
                continue;

            // Same test as IsEventTriggering, negated: start 1000 and slasttime 300 count as
            // resolved once server time reaches 1301.
            if(data.startime == -2 || nowtime > data.startime + data.slasttime)
            {
                //已经解决的事件
                eventlist.Remove(data);
                // Remove shifts the next element into index i, so the index steps back to avoid
                // skipping it.
                i--;
                resolvedlist.Add(data);
            }
        }

        // Newest resolution first, so the cap below drops the oldest.
        resolvedlist.Sort(SortByResolveTime);
        if(resolvedlist.Count > LOCAL_EVENTS_COUNT)
        {
            // With 12 resolved events, the 10 newest are kept and the 2 oldest are dropped.
            resolvedlist.RemoveRange(LOCAL_EVENTS_COUNT, resolvedlist.Count - LOCAL_EVENTS_COUNT);
        }
        eventlist.AddRange(resolvedlist);

        return eventlist;
    }

    /// <summary>
    /// Comparison for List.Sort: higher config type first, then later start time, then later
    /// resolve time; full ties give 0. Types 301 and 101 put 301 first. Resolved events all share
    /// startime -2, so among them the resolve time decides.
    /// </summary>
    private int SortBy(CityEventData a1, CityEventData a2)
    {
        int type1 = a1.evt.getType();
        if(type1.CompareTo(a2.evt.getType()) != 0)
        {
            //优先排序：战争,自然,好事
            int type2 = a1.evt.getType();
            return -type2.CompareTo(a2.evt.getType());
        }
        else
        {
            if(a1.startime.CompareTo(a2.startime) != 0)
            {
                return -a1.startime.CompareTo(a2.startime);
            }
            else if(a1.rsotime.CompareTo(a2.rsotime) != 0)
            {
                return -a1.rsotime.CompareTo(a2.rsotime);
            }
        }
        return 0;
    }

    /// <summary>
    /// Descending resolve time: rsotime 500 sorts before 200.
    /// </summary>
    private int SortByResolveTime(CityEventData a1, CityEventData a2)
    {
        if (a1.rsotime.CompareTo(a2.rsotime) != 0)
        {
            return -a1.rsotime.CompareTo(a2.rsotime);
        }
        return 0;
    }

    //点击面板上的事件解决按钮
    public void SolveEvent(CityEventData data)
    {
        SolveEvent(data.eventid);
    }

    //弹框任务中直接解决事件
    public void SolveEvent(int eventid)
    {
        SendSolveEvent(eventid);
    }

    /// <summary>
    /// Only sends a CSolveEvent request with the id; the dictionary is untouched here, and the
    /// event is resolved locally when a later SDiff lists it under EvtRm.
    /// </summary>
    private void SendSolveEvent(int eventid)
    {
        Org.Star.Io.Protobuf.CSolveEvent request = new Org.Star.Io.Protobuf.CSolveEvent();
        request.Eventid = eventid;
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(request, true, true, CType.CSolveEvent);
    }

    //在任何形式进入主城
    public static void InCityInvoke()
    {
        // Instance() creates the manager and starts its timer if none exists yet.
        Instance().CityEventBuildEffectCheck();
    }

    //新的广播SDIFF接收事件 && 进入城市检查建筑是否有特效需要加载
    public void CityEventBuildEffectCheck()
    {
        // Re-registers effects for every active event; resolved or expired entries get none.
        foreach (var pair in cityEventDic)
        {
            if(IsEventTriggering(pair.Value))
            {
                CityEventBuildEffect(pair.Value);
            }
        }
    }

    //UI建筑添加特效
    private void CityEventBuildEffect(CityEventData data)
    {
        // A show value of "-1" means the event has no effect to place.
        Util.Log("触发内城事件eventid:"+data.eventid);

        if (!data.evt.getShow().Equals("-1"))
        {
            List<Build> builds = null;
            // Show type picks the targets: 1 uses all production buildings, 2 and 3 use the main
            // city building.
            if (data.evt.getShowtype() == 1)
            {
                if(null == builds)
                    builds = XSingleton<BuildManager>.Singleton.GetProduceBuilds();
            }
            else if (data.evt.getShowtype() == 2)
            {
                if(null == builds)
                    builds = new List<Build>();
                builds.Add(XSingleton<BuildManager>.Singleton.GetMainCityBuild());
            }
                
            else if (data.evt.getShowtype() == 3)
            {
                if(null == builds)
                    builds = new List<Build>();
                builds.Add(XSingleton<BuildManager>.Singleton.GetMainCityBuild());
            }
                
            for (int i = 0; i < builds.Count; i++)
            {
                Util.Log("触发事件---添加特效:" + data.evt.getShow());
                // Buildings without a scene instance get no effect.
                if (builds[i].instance != null)
                {
                    // Height comes from the event config; x and z stay zero.
                    tempEffPos.y = data.evt.getUpy();

                    //以下条件在对应建筑上加载特效
                    if (data.evt.getShowtype() == 2)
                    {
                        // Type 2 registers without a building argument, while type 3 attaches the
                        // same effect to the building itself.
                        XSingleton<BuildEffectManager>.Singleton.RegisterEventEffect(CodeHelper.pCityEffectPath,data.evt.getShow(), tempEffPos);
                    }
                    else if (data.evt.getShowtype() == 3)
                    {
                        XSingleton<BuildEffectManager>.Singleton.RegisterEventEffect(CodeHelper.pCityEffectPath,data.evt.getShow(), builds[i], tempEffPos);
                    }
                    else if (UIProduceManager.Instance().IsCurrentJob(builds[i].mid))
                    {
                        // Type 1 effects go only on production buildings whose mid
                        // UIProduceManager reports as the current job.
                        XSingleton<BuildEffectManager>.Singleton.RegisterEventEffect(CodeHelper.pCityEffectPath,data.evt.getShow(), builds[i], tempEffPos);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 收到事件广播,处理
    /// </summary>
    public void ReciveDiff(Org.Star.Io.Protobuf.SDiff diff)
    {
        // ReadFromLocal loads only while the dictionary is empty, so it must run before diff
        // entries are added or the persisted events would never load.
        ReadFromLocal();

        // A diff without a city event part changes nothing and sends no broadcast.
        if(diff.Role.CityEvent != null)
        {
            // Created on demand; null means there is nothing to pop up or remove.
            List<int> addlist = null;
            List<int> remlist = null;
            bool hasupdate = false;

            // Evt carries new or updated events keyed by event id.
            Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffEventBean> tempdic = diff.Role.CityEvent.Evt;
            foreach (var pair in tempdic)
            {
                CityEventData data = null;
                // Unknown ids get a fresh entry, which is then filled from the diff.
                if(cityEventDic.ContainsKey(pair.Key))
                {
                    data = cityEventDic[pair.Key];
                }
                else
                {
                    data = new CityEventData();
                    cityEventDic.Add(pair.Key, data);
                }
                    
                data.eventid = pair.Key;
                // Config is looked up once per entry and reused on later diffs.
                if (null == data.evt)
                {
                    data.evt = DataEvt.getData(data.eventid);
                }

                // Absent optional fields keep the entry's current value.
                data.startime = pair.Value.Startime == null ? data.startime : pair.Value.Startime.Value;

                int tempslast = pair.Value.LastTime == null ? data.slasttime : pair.Value.LastTime.Value;
                int tmpLastTime = tempslast;
                // A changed duration marks a new or restarted event. An already active harmful
                // event ignores the new duration, so its running countdown is not reset.
                if(tmpLastTime != data.slasttime)
                {
                    Util.Log("slasttime:" + tmpLastTime);
                    Util.Log("data.slasttime:"+data.slasttime);
   
                    //已经开始的叛军，则本次无视
                    if(IsDanger(data) && IsEventTriggering(data))
                    {
                    }
                    else
                    {
                        data.slasttime = tmpLastTime;
                        data.lasttime = tmpLastTime;
                        //一进来要触发的事件
                        if(IsEventTriggering(data))
                        {
                            Util.Log("触发新增--内城事件eventid:"+pair.Key);
                            if(null == addlist)
                                addlist = new List<int>();
                            // Queued so its bubble and dialog appear only after the data is
                            // persisted and the UI refreshed.
                            addlist.Add(pair.Key);
                        }
                    }
                }

                // Every active event in the diff starts its countdown and re-registers effects,
                // even when its duration did not change.
                if(IsEventTriggering(data))
                {
                    data.startBacktime = true;
                    
                    //特效
                    CityEventBuildEffect(data);
                }

                // Any listed entry counts as an update, even when no field changed.
                hasupdate = true;
            }

            // EvtRm lists events the server has ended.
            tempdic = diff.Role.CityEvent.EvtRm;
            foreach (var pair in tempdic)
            {
                CityEventData data = null;
                if(cityEventDic.ContainsKey(pair.Key))
                {
                    data = cityEventDic[pair.Key];
                }
                else
                {
                    // An unknown id still gets an entry so the removal can be recorded.
                    data = new CityEventData();
                    cityEventDic.Add(pair.Key, data);

                    Util.Log("移除的事件本地找不到??eventid:"+pair.Key);
                }
                // The id is taken from the removal bean rather than the map key.
                data.eventid = pair.Value.Eventid.Value;
                if(null == data.evt)
                {
                    data.evt = DataEvt.getData(data.eventid);
                }

                // Marks the event resolved and stamps rsotime with the current server time, which
                // sets its place among resolved events.
                SetResolveEventProperty(data);

                //叛乱事件无视弹框(包含3)
                if(IsDanger(data))
                {
                    // Harmful events drop their effects at once and leave the dictionary, so they
                    // never show as resolved. DealEventRemove runs before Remove because it looks
                    // the event up by id.
                    DealEventRemove(new List<int> { data.eventid });
                    cityEventDic.Remove(data.eventid);
                    hasupdate = true;
                    continue;
                }

                if(null == remlist)
                    remlist = new List<int>();
                // Other removed events stay in the dictionary as resolved entries and are
                // processed after persistence.
                remlist.Add(data.eventid);

                hasupdate = true;
                Util.Log("触发---移除事件eventid:"+pair.Key);
            }

            if(hasupdate)
            {
                // Order: persist, refresh the UI, show dialogs for new events, clear removed ones,
                // then broadcast the harm state.
                WriteToLocal();
                UpdateUIShow();
                if(null != addlist)
                    DealEventAdd(addlist);
                if(null != remlist)
                    DealEventRemove(remlist);
                
                SendModifyBroadcast();
            }
        }   
    }

    //广播事件
    private void SendModifyBroadcast()
    {
        // Publishes "has_city_events_trigger_harm" with whether any active event is in the harm
        // category.
        bool ishas = HasCityTriggerEventsHarm();
        XSingleton<EventManager>.Singleton.Publish(new EventData("has_city_events_trigger_harm", ishas));
    }

    //界面实时更新信息
    private void UpdateUIShow()
    {
        // The main city UI may not exist; the production UI is refreshed either way.
        UI_MainCity city_ui = UI_MainCity.Instance();
        if(city_ui != null)
        {
            city_ui.UpdateInfoUI();
        }
        UIProduceManager.UpdateProduceUI();
    }

    /// <summary>
    /// Writes -2 into start and both durations, which makes IsEventTriggering false, stamps the
    /// resolve time and stops the countdown.
    /// </summary>
    private void SetResolveEventProperty(CityEventData data)
    {
        data.startime = -2;
        data.lasttime = -2;
        data.slasttime = -2;
        data.rsotime = XSingleton<LoginManager>.Singleton.serverTime;
        data.startBacktime = false;
    }

    //计时器调用 判断事件当前的状态
    public void EventTimeOver(CityEventData data,ref List<int> remlist)
    {
        // Entries no longer in the dictionary are ignored.
        if(!cityEventDic.ContainsKey(data.eventid))
            return;

        //叛乱事件无视弹框
        if(IsDanger(data))
            return;
        
        // Harmful events returned above and are left untouched; only the server's EvtRm ends them.
        SetResolveEventProperty(data);
        // The caller clears effects and dialogs for every id collected here.
        remlist.Add(data.eventid);
    }

    /// <summary>
    /// Returns null for ids not in the dictionary.
    /// </summary>
    private CityEventData GetCityEventDataById(int eventid)
    {
        if(cityEventDic.ContainsKey(eventid))
        {
            return cityEventDic[eventid];
        }
        else
        {
            return null;
        }
    }

    ////////////////////其他接口
    public static DataExpend GetNeedPropByConsumeId(int needId)
    {
        // Uses the first expend row for the id; null when there is no list or it is empty.
        List<DataExpend> temp = XSingleton<DataHelper>.Singleton.GetExpend(needId);  
        if(null != temp && temp.Count > 0)
        {
            return temp[0];
        }
        return null;
    }

    //所需道具的背包数量
    public static int GetCountInPackById(int itemID,int type)
    {
        return CodeHelper.GetBagNumByIdAndType(itemID, type);
    }

    /// <summary>
    /// The active window includes its last second: start 1000 with slasttime 300 is active through
    /// 1300 and inactive at 1301; a -2 start is never active.
    /// </summary>
    public static bool IsEventTriggering(CityEventData _data)
    {
        int servertimes = XSingleton<LoginManager>.Singleton.serverTime;
        return !(_data.startime == -2 || servertimes > (_data.startime + _data.slasttime));
    }

    public static int GetEventType(CityEventData _data)
    {
        // Category is the hundreds digit minus one by integer division: type 301 gives 2, type 150
        // gives 0.
        return _data.evt.getType()/100 - 1;
    }

    public static bool IsDanger(CityEventData _data)
    {
        // Same category formula as GetEventType, compared with Harm.
        int type = _data.evt.getType()/100 - 1;
        return type == (int)CityEventType.Harm;
    }

    public float GetCityFavorEventRate()
    {
        // Default factor 1.0 when no favor event is active.
        float rate = 1.0f;
        //拿事件类型去配置表查找，就知道改去啥子数据啦
        if((GetCityTriggerEvent() & CityTriggerEvent.FavorUp) != 0)
        {
            // Reads the entry with key 13: a config value of 150 gives 1.5.
            if(cityEventDic.ContainsKey(13))
            {
                rate = cityEventDic[13].evt.getValue()/100.0f;
            }
        }
        return rate;
    }

    //内城事件关系到UI，这里放这里了
    public CityTriggerEvent GetCityTriggerEvent()
    {
        // Flags are combined with bitwise OR; each active event adds its flag.
        CityTriggerEvent ctet = CityTriggerEvent.None;
        foreach (var pair in cityEventDic)
		{
            CityEventData _data = pair.Value;
            if(IsEventTriggering(_data))
            {
                ctet = ctet | GetCityEventType(_data);
            }
        }

        return ctet;
    }
    
    /// <summary>
    /// Maps the config evt code to a flag; codes other than 1, 2, 3, 4, 10 and 13 give None.
    /// </summary>
    private CityTriggerEvent GetCityEventType(CityEventData _data)
    {
        CityTriggerEvent ctet = CityTriggerEvent.None;

        if(_data.evt.getEvt() == 1)
        {
            //火灾
            ctet = CityTriggerEvent.Fire;
        }
        else if(_data.evt.getEvt() == 2)
        {
            //叛乱
            ctet = CityTriggerEvent.Revolt;
        }
        else if(_data.evt.getEvt() == 3)
        {
            //罢工
            ctet = CityTriggerEvent.Strike;
        }
        else if(_data.evt.getEvt() == 4)
        {
            //瘟疫
            ctet = CityTriggerEvent.Plague;
        }
        else if(_data.evt.getEvt() == 10)
        {
            //日常
            ctet = CityTriggerEvent.IncreaseProduce;
        }
        else if(_data.evt.getEvt() == 13)
        {
            ctet = CityTriggerEvent.FavorUp;
        }
        return ctet;
    }

    //判断是否有有害事件
    public bool HasCityTriggerEventsHarm()
    {
        return HasCityTriggerEvents(CityEventType.Harm);
    }

    /// <summary>
    /// Stops at the first active event of the category; false when the dictionary is empty.
    /// </summary>
    private bool HasCityTriggerEvents(CityEventType ctype)
    {
        bool hasharm = false;
        foreach (var pair in cityEventDic)
		{
            CityEventData _data = pair.Value;
            CityEventType _ctype = (CityEventType)GetEventType(_data);
            if( IsEventTriggering(_data) && ctype.Equals(_ctype))
            {
                hasharm = true;
                break;
            }
        }
        return hasharm;
    }

    public float GetIncreaseRate()
    {
        // Returns -1 when no daily event is active; see GetEventParam.
        return GetEventParam(CityTriggerEvent.IncreaseProduce);
    }

    //火灾的减少
    public float GetReduceRate()
    {
        // Returns -1 when no fire event is active.
        return GetEventParam(CityTriggerEvent.Fire);
    }
    

    //获取满意度
    public float GetSatisfactionValue()
    {
        //方便从数据库查数值
        int arrgee = DataValue.getData(150).getNum();
        // Base value comes from config entry 150; each active event adds its glad value.
        foreach (var pair in cityEventDic)
        {
            CityEventData _data = pair.Value;
            if(IsEventTriggering(_data))
            {
                arrgee += _data.evt.getGlad();
            }
        }

        int arrage_start = DataValue.getData(151).getNum();
		int arrage_end = DataValue.getData(152).getNum();
		// Clamped to the range from entries 151 to 152: base 60 plus glad 30 and 20 gives 110,
		// which becomes 100 if entry 152 holds 100.
		arrgee = Mathf.Min(arrgee, arrage_end);
		arrgee = Mathf.Max(arrgee, arrage_start);

        return arrgee;
    }

    //获取当前类型的参数
    private float GetEventParam(CityTriggerEvent triggerType)
    {
        // Returns the value of the first active event matching the kind in dictionary order, so
        // only one event counts when several match.
        foreach (var pair in cityEventDic)
        {
            CityEventData _data = pair.Value;
            if(IsEventTriggering(_data))
            {
                if(_data.evt.getEvt() == 1 && triggerType.Equals(CityTriggerEvent.Fire))
                {
                    //火灾
                    return _data.evt.getValue();
                }
                else if(_data.evt.getEvt() == 2 && triggerType.Equals(CityTriggerEvent.Revolt))
                {
                    //叛乱
                    return _data.evt.getValue();
                }
                else if(_data.evt.getEvt() == 3 && triggerType.Equals(CityTriggerEvent.Strike))
                {
                    //罢工
                    return _data.evt.getValue();
                }
                else if(_data.evt.getEvt() == 4 && triggerType.Equals(CityTriggerEvent.Plague))
                {
                    //瘟疫
                    return _data.evt.getValue();
                }
                else if(_data.evt.getEvt() == 10 && triggerType.Equals(CityTriggerEvent.IncreaseProduce))
                {
                    //日常
                    return _data.evt.getValue();
                }
            }
        }
        // -1 signals that no matching event is active; callers must check for it.
        return -1.0f;
    }


    //新增的事件会弹框
    private void DealEventAdd(List<int> addlist)
    {
        // Each id is looked up again; ids no longer in the dictionary are skipped.
        for(int i=0; i<addlist.Count; i++)
        {
            CityEventData data = GetCityEventDataById(addlist[i]);
            if(null != data)
            {
                //气泡
                int idBubble = data.evt.getBubble();
                // A bubble id of -1 means no tip; otherwise its word text is pushed as a top tip.
                if (idBubble != -1)
                {
                    UI_TopTips.PushMsg(CodeHelper.GetWord(idBubble));
                }

                //事件会触发弹框(消耗道具用于解决)
                int idDialog = data.evt.getDialog();
                // A dialog id of -1 means no popup.
                if (idDialog != -1)
                {
                    int curtime = XSingleton<LoginManager>.Singleton.serverTime;
                    // Remaining seconds are start plus duration minus now, floored at 0: start
                    // 1000, slasttime 300, now 1100 gives 200.
                    int leftTime = (data.startime + data.slasttime) - curtime;
                    leftTime = leftTime < 0 ? 0 : leftTime;

                    // With an expend row, the dialog shows item counts and a solve button; without
                    // one it opens with no item and no callback.
                    DataExpend tempNeed = GetNeedPropByConsumeId(data.evt.getNeed());
                    if(null != tempNeed)
                    {
                        int eventid = data.eventid;
                        int typeItem = tempNeed.getType();
                        int itemID = tempNeed.getItem();
                        int consumeItemCount = tempNeed.getNum();
                        // The bag count is read once here; the button callback compares this
                        // captured count, not the count at click time.
                        int inPackCount = GetCountInPackById(itemID,typeItem);

                        //弹框
                        Util.Log("触发事件--弹出对话框");
                        XSingleton<TaskManager>.Singleton.EventDialog(
                            idDialog, true, CodeHelper.GetWord(112011),
                            inPackCount + "/" + consumeItemCount, CodeHelper.GetWord(112012),
                            typeItem, itemID, leftTime, () =>
                            {
                                // With enough items the solve request is sent; otherwise tip
                                // 112005 is shown.
                                if (inPackCount >= consumeItemCount)
                                {
                                   SolveEvent(eventid); 
                                }
                                else
                                {
                                    CodeHelper.SimpleTips(112005);
                                }
                            });
                    }
                    else
                    {
                        //弹框
                        XSingleton<TaskManager>.Singleton.EventDialog(
                            idDialog, false, string.Empty,
                            string.Empty, string.Empty,0,0, leftTime,null);
                    }
                }
            }
        }
    }

    private void DealEventRemove(List<int> remlist)
    {
        // Replaced per event whenever that event has an effect.
        List<Build> builds = XSingleton<BuildManager>.Singleton.GetProduceBuilds();
        for(int i=0; i<remlist.Count; i++)
        {
            CityEventData data = GetCityEventDataById(remlist[i]);
            if(null != data)
            {
                //气泡
                int idBubble = data.evt.getBubble();
                // Dialog removal depends on the bubble id, but the dialog is removed by the
                // event's dialog id.
                if (idBubble != -1)
                {
                    XSingleton<TaskManager>.Singleton.RemoveEventDialog(data.evt.getDialog());
                }

                if (!data.evt.getShow().Equals("-1"))
                {
                    // Targets mirror CityEventBuildEffect: types 2 and 3 use the main city
                    // building, others the production buildings.
                    if (data.evt.getShowtype() == 3 || data.evt.getShowtype() == 2)
                    {
                        builds = new List<Build>();
                        builds.Add(XSingleton<BuildManager>.Singleton.GetMainCityBuild());
                    }
                    else
                    {
                        builds = XSingleton<BuildManager>.Singleton.GetProduceBuilds();
                    }

                    for (int j = 0; j < builds.Count; j++)
                    {
                        Util.Log("触发移除事件---删除特效:" + data.evt.getShow());
                        if (data.evt.getShowtype() == 2)
                        {
                            // Type 2 was registered without a building, so it is unregistered by
                            // effect name alone.
                            XSingleton<BuildEffectManager>.Singleton.UnRegisterEventEffect(data.evt.getShow());
                        }
                        else
                        {
                            XSingleton<BuildEffectManager>.Singleton.UnRegisterEventEffect(data.evt.getShow(), builds[j]);
                        }
                    }
                }
            }
        }
    }

    void CreateEventsTable()
    {
        // Column names and types match LocalEventData's stored fields; both the save and read
        // paths call this first.
        SQLiteHelper.CreateTableA("events_tb", 
            new string[] {"id","startime","rsotime","roleid","lasttime"},
            new string[] {"INTEGER","INTEGER","INTEGER","TEXT","INTEGER"});
    }

    void SaveEventsToLocal(LocalEventData[] datas)
    {
        CreateEventsTable();
        SQLiteHelper.BatchInsert("events_tb", datas);
    }

    LocalEventData[] ReadLocalEvents()
    {
        CreateEventsTable();
        // Reads every role's rows; ReadFromLocal filters to the current role.
        return SQLiteHelper.ReadFullTable<LocalEventData>("events_tb");
    }

    public void DeleteAllLocalEvents()
    {
        // Deletes only rows whose roleid equals the current role id, passed as a quoted SQL text
        // literal.
        SQLiteHelper.DeleteValues("events_tb", new string[] { "roleid" }, new string[] { "=" },
            new string[] {"'"+XSingleton<LoginManager>.Singleton.roleId+"'"}, true);
    }
    /**
    *
    * 单利模式
    */
    private static UIEventsManager _instance;
    /// <summary>
    /// Lazy singleton; the call that creates the instance also starts its timer.
    /// </summary>
    public static UIEventsManager Instance()
    {
        if (_instance == null)
        {
            _instance = new UIEventsManager();
            _instance.StartRepeat();
        }
        return _instance;
    }

    public void StartRepeat()
    {
        // Schedules RepeateSecond with interval 1 and keeps the handle so ToDestroy can clear it.
        timer = Util.SetInterval(RepeateSecond, 1);
    }

    //计时器
    public void RepeateSecond()
    {
        // One list is reused across ticks and cleared first; EventTimeOver adds to it by ref but
        // never replaces it.
        List<int> remlist = tempRrList;
        remlist.Clear();
        UI_MainCity cityUI = UI_MainCity.Instance();

        foreach (var pair in cityEventDic)
		{
            if(pair.Value.startBacktime)
            {
                // lasttime only drives the displayed countdown; expiry is judged by server time
                // against start plus slasttime.
                pair.Value.lasttime--;
                //主界面时间
                if(null != cityUI)
                {
                    cityUI.UpdateCutdownTime(pair.Value);
                }

                if(!IsEventTriggering(pair.Value))
                {
                    // Stopping the countdown first ensures an expired event is resolved only once.
                    pair.Value.startBacktime = false;
                    //超时完结
                    EventTimeOver(pair.Value,ref remlist);
                }
            }
        }

        // Effects, UI and broadcast are updated only when something expired this tick.
        if(remlist.Count > 0)
        {
            DealEventRemove(remlist);
            UpdateUIShow();
            SendModifyBroadcast();
        }
    }
    private List<int> tempRrList = new List<int>();

    public void ToDestroy()
    {
        // Clearing the interval stops RepeateSecond before the data goes away.
        Util.ClearInterval(timer);
        timer = null;

        cityEventDic.Clear();
        // Reset so the next instance reloads from SQLite on first read.
        isInited = false;
        tempRrList.Clear();
        tempEffPos = Vector3.zero;
        // Dropping the instance makes the next Instance() call build a new one and start a new
        // timer.
        _instance = null;
    }

    public static void Destroy()
    {
        // Instance() creates an instance and starts its timer if none exists, so Destroy always
        // ends with no instance and no timer.
        UIEventsManager instance = Instance();
        if (instance != null)
        {
            instance.ToDestroy();
        }
    }
}
