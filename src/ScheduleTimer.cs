/*
 * Runs one-shot callbacks at server-time stamps. Timers live in a static dictionary keyed by id.
 * The first AddTimer starts an interval that calls Check each second; Check compares every stamp
 * with LoginManager's serverTime, removes the due timers and invokes their callbacks. Destroy
 * stops the interval and resets the init flag, so the next AddTimer starts a new one.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

//每个定时任务对象
public class STimer : PoolObject
{
    public Action callback;
    public int stamp;
    public int id;

    public void Init(int id,int stamp,Action callback)
    {
        this.id = id;
        this.stamp = stamp;
        this.callback = callback;
    }
}

public class ScheduleTimer:XSingleton<ScheduleTimer>,IBObject
{
    //定时任务队列
    static Dictionary<int,STimer>timers=new Dictionary<int, STimer>();

    //每个s进行一次检测
    static TimeTrigger trigger=null;
    //本次应出发的定时器列表
    static List<STimer> invokeTimers=new List<STimer>();
    //id生成器
    static int ncount=0;

    static bool isInited=false;
    /// <summary>
    /// 创建一个定时器
    /// </summary>
    /// <param name="id">Identifier.</param>
    /// <param name="stamp">Stamp.</param>
    /// <param name="callback">Callback.</param>
    public static void AddTimer(int id,int stamp,Action callback)
    {
        if(!isInited)
        {
            Init();
        }

        // A second AddTimer with an existing id is ignored, and the first stamp and callback are
        // kept.
        if(!timers.ContainsKey(id))
        {
            STimer sTimer=CorePool.GetInstanceFromPool("STimer") as STimer;
            sTimer.id=id;
            sTimer.stamp=stamp;
            sTimer.callback=callback;
            timers.Add(sTimer.id,sTimer);
            //每次添加都排序 定时器的事件戳升序排序
            timers=timers.OrderBy(o=>o.Value.stamp).ToDictionary(p=>p.Key,o=>o.Value);
            
        }
    }

    public static void RemoveTimer(int id)
    {
        if(timers.ContainsKey(id))
        {
            timers.Remove(id);
        }
    }

    //初始化检测器
    static void Init()
    {
        isInited=true;
        // Any earlier interval is cleared first so only one Check loop runs.
        Util.ClearInterval(trigger);
        trigger=Util.SetInterval(Check,1);
    }
    //检测各Timer 到时触发
    static void Check()
    {
        // A timer is due once its stamp is at or below server time; for example, stamp 100 fires
        // when serverTime reaches 100.
        int curTime=XSingleton<LoginManager>.Singleton.serverTime;


        // Due timers are first collected and then removed in a second loop, because removing from
        // a Dictionary while enumerating it throws InvalidOperationException.
        foreach(var item in timers)
        {
            if(item.Value.stamp<=curTime)
            {
                invokeTimers.Add(item.Value);
            }
        }
        for(int i=0;i<invokeTimers.Count;i++)
        {
            timers.Remove(invokeTimers[i].id);
            if(invokeTimers[i].callback!=null)
            {
                invokeTimers[i].callback();
                invokeTimers[i].Destroy();
            }
        }
        invokeTimers.Clear();

    }

    /// <summary>
    /// 内部产生自增ID
    /// </summary>
    /// <returns>The identifier.</returns>
    public static int GenId()
    {
        // Pre-increment makes the first generated id 1.
        return ++ncount;
    }

    /// <summary>
    /// 实例被销毁时触发
    /// IBobject 接口实现
    /// </summary>
    public void Destroy()
    {
        // The timers dictionary is kept, so pending timers resume once a later AddTimer starts the
        // interval again.
        Util.ClearInterval(trigger);
        trigger=null;
        isInited=false;
    }


}
