/*
 * Static countdown scheduler. TimeTrigger objects register in a shared list, and each Tick
 * subtracts Time.deltaTime from every running trigger and fires its callback at zero. One-shot
 * triggers are removed before their callback runs. Repeating triggers reload their interval and
 * are removed when their count runs out.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TimeManager
{
    /// <summary>
    /// Equals int.MaxValue; it is the not-found result of GetTriggerTimeByID and the id that
    /// TimeTrigger.Start assigns.
    /// </summary>
    public const int VALID_VALUE = 0x7FFFFFFF;

    private static List<TimeTrigger> tiggers = new List<TimeTrigger>();
    public static float passTime = 0;
    private static TimeTrigger tempTrriger;

    public static bool AddTrigger(TimeTrigger trigger)
    {
        int ret = tiggers.IndexOf(trigger);
        if (-1 == ret)
        {
            tiggers.Add(trigger);
            return true;
        }
        return false;
    }

    public static bool RemoveTrigger(TimeTrigger trigger)
    {
        int ret = tiggers.IndexOf(trigger);
        if (-1 != ret)
        {
            tiggers.RemoveAt(ret);
            return true;
        }
        return false;
    }

    public static bool RemoveTriggerByID(int id)
    {
        // Only the first matching id is removed, so triggers sharing an id, such as VALID_VALUE,
        // need repeated calls.
        for (int i = 0; i < tiggers.Count; i++)
        {
            if (tiggers[i].id == id)
            {
                Util.Destroy(tiggers[i]);
                tiggers.RemoveAt(i);
                return true;
            }
        }

        return false;
    }

    public static float GetTriggerTimeByID(int id)
    {
        for (int i = 0; i < tiggers.Count; i++)
        {
            if (tiggers[i].id == id)
                return tiggers[i].lastTime;
        }

        return VALID_VALUE;
    }

    public static void Tick()
    {
        passTime = Time.deltaTime;

        for (int i = 0; i < tiggers.Count; i++)
        {
            tempTrriger = tiggers[i];
            if (tempTrriger.isStop)
                continue;

            tempTrriger.lastTime -= passTime;

            if (tempTrriger.lastTime <= 0)
            {
                if (tempTrriger.type == TimeTrigger.REPEATE_NO)
                {
                    if (tempTrriger.dispatchFunction != null)
                    {
                        // The callback is copied before the trigger is reset and called last. The
                        // i-- revisits the slot that the next trigger shifted into.
                        Action func = tempTrriger.dispatchFunction;
                        RemoveTrigger(tempTrriger);
                        Util.Destroy(tempTrriger);
                        func();
                        i--;
                    }
                }
                else
                {
                    // The assignment drops any overshoot. For example, Start(2, f, 3) fires three
                    // times at intervals of at least 2 seconds, and after the third firing
                    // repeateCounts reaches 0 and the trigger is removed.
                    tempTrriger.lastTime = tempTrriger.repeateTime;
                    tempTrriger.repeateCounts--;
                    Action func = tempTrriger.dispatchFunction;

                    if (tempTrriger.repeateCounts <= 0)
                    {
                        Util.Destroy(tempTrriger);
                        RemoveTrigger(tempTrriger);
                        i--;
                    }

                    if (func != null)
                    {
                        func();
                    }
                }
            }
        }
    }

}
