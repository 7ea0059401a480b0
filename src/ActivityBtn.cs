/*
 * Shows or removes a red-dot badge on an activity button according to its configured activity
 * kind. RegisterRedPointTip hooks RedPoint to the "InitActivityBtns" event. When that event fires,
 * SetRedPointTip asks ActivityManager whether a reward is claimable and passes the answer to the
 * overload that draws or clears the badge. Only seven-day sign-in and seven-day task buttons
 * react.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

public class ActivityBtn : MonoBehaviour
{
    [Header("活动类型")]
    public Enum_ActivityBtn enumActivity;
    [Header("活动id")]
    public int ActivityID;

    // Use this for initialization
    void Start()
    {

    }

    public void SetRedPointTip()
    {
        // Other activity kinds leave the badge as it is.
        switch (enumActivity)
        {
            case Enum_ActivityBtn.SevenSignin:
                if (XSingleton<ActivityManager>.Singleton.CanGetSevenSigninReward())
                    SetRedPointTip(true, 0);
                else
                    SetRedPointTip(false, 0);
                break;
            case Enum_ActivityBtn.SevenTask:
                if (XSingleton<ActivityManager>.Singleton.CanGetSevenTaskOrDayReward())
                    SetRedPointTip(true, 0);
                else
                    SetRedPointTip(false, 0);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// The num argument is unused. Showing fills offset from preset 6 of GetCommonOffset.
    /// </summary>
    public void SetRedPointTip(bool isshow, int num = 0)
    {
        switch (enumActivity)
        {
            case Enum_ActivityBtn.SevenSignin:
            case Enum_ActivityBtn.SevenTask:
                if (isshow)
                {
                    Vector3 offset = Vector3.zero;
                    RedPointTip.GetCommonOffset(6, ref offset);
                    RedPointTip.ShowRedPointTip(transform, offset, 0, 1f);
                }
                else
                {
                    RedPointTip.RemoveRedPointTip(transform);
                }
                break;
        }
    }

    /// <summary>
    /// Each true call should be matched by a false call with the same RedPoint handler, so the
    /// subscription is removed.
    /// </summary>
    public void RegisterRedPointTip(bool isRegister)
    {
        switch (enumActivity)
        {
            case Enum_ActivityBtn.SevenSignin:
            case Enum_ActivityBtn.SevenTask:
                if (isRegister)
                    XSingleton<EventManager>.Singleton.Subscrib("InitActivityBtns", RedPoint);
                else
                    XSingleton<EventManager>.Singleton.unSubscrib("InitActivityBtns", RedPoint);
                break;
        }
    }

    private void RedPoint(EventData evt)
    {
        SetRedPointTip();
    }
}
