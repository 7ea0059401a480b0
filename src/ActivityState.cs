/*
 * Keeps one red-point tip on this object's transform in step with the seven-day rewards: it shows
 * when either the sign-in or the task reward can be claimed and is removed otherwise. It refreshes
 * once in Start and on each "InitActivityBtns" event.
 */
using UnityEngine;

public class ActivityState : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        XSingleton<EventManager>.Singleton.Subscrib("InitActivityBtns", ActivityRed);
        ActivityRed(null);
    }

    void OnDestroy()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("InitActivityBtns", ActivityRed);
    }

    /// <summary>
    /// The task check runs only when the sign-in check fails; both branches use the same offset
    /// type.
    /// </summary>
    void ActivityRed(EventData evt)
    {
        if (XSingleton<ActivityManager>.Singleton.CanGetSevenSigninReward())
        {
            var offset = Vector3.zero;
            RedPointTip.GetCommonOffset(RedPointTip.CommonRedPointOffsetType.ROCT_UI_ACTIVITY_RECHARGE, ref offset);
            RedPointTip.ShowRedPointTip(transform, offset, 0);
        }
        else if (XSingleton<ActivityManager>.Singleton.CanGetSevenTaskOrDayReward())
        {
            var offset = Vector3.zero;
            RedPointTip.GetCommonOffset(RedPointTip.CommonRedPointOffsetType.ROCT_UI_ACTIVITY_RECHARGE, ref offset);
            RedPointTip.ShowRedPointTip(transform, offset, 0);
        }
        else
        {
            RedPointTip.RemoveRedPointTip(transform);
        }
    }
}
