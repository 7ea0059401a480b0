/*
 * Pooled countdown record that TimeManager.Tick reads and updates each frame. Start fills it
 * through Init and registers it, and Stop unregisters it and resets it.
 */
using System;
using UnityEngine;

public class TimeTrigger : PoolObject
{
    // 不重复
    public const byte REPEATE_NO = 1;
    // 按次数重复
    public const byte REPEATE_YES = 2;

    public int id = -1;                 // 标识ID
    public byte type = REPEATE_NO;      // 类型
    public float lastTime = 0;          // 离下一次分发的剩余时间
    public float repeateTime = 0;       // 分发间隔时间
    public int repeateCounts = 1;       // 分发次数
    public Action dispatchFunction;     // 倒计时到0时的回调函数句柄
    public bool isStop = false;         // 是否暂停
    
    /// <summary>
    /// 计时器初始化
    /// </summary>
    public void Init(float lastTime, int id, Action dispatchFunction)
    {
        // The first delay equals the repeat interval. Init leaves type untouched, so the one-shot
        // Start relies on the REPEATE_NO default or a prior Destroy.
        this.lastTime = lastTime;
        this.repeateTime = lastTime;
        this.id = id;
        this.dispatchFunction = dispatchFunction;
    }

    /// <summary>
    /// 倒计时开始
    /// </summary>
    public void Start(float lastTime, Action dispatchFunction)
    {
        Init(lastTime, TimeManager.VALID_VALUE, dispatchFunction);
        TimeManager.AddTrigger(this);
    }

    public void Start(float lastTime, Action dispatchFunction, int repeatCounts)
    {
        Init(lastTime, TimeManager.VALID_VALUE, dispatchFunction);
        // A count of 0 or less still fires once, because Tick decrements before it checks.
        type = REPEATE_YES;
        this.repeateCounts = repeatCounts;
        TimeManager.AddTrigger(this);
    }

    /// <summary>
    /// 销毁
    /// </summary>
    public void Stop()
    {
        TimeManager.RemoveTrigger(this);
        Destroy();
    }

    /// <summary>
    /// 回收物体池中的物体
    /// </summary>
    public override void Destroy()
    {
        // A reused instance starts as a one-shot with a count of 1 and no callback.
        this.id = -1;
        this.type = REPEATE_NO;
        this.lastTime = 0;
        this.repeateTime = 0;
        this.repeateCounts = 1;
        this.isStop = false;
        this.dispatchFunction = null;
        base.Destroy();
    }
}
