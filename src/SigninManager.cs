/*
 * Holds the player's sign-in counters from server diffs and turns them into UI events. Init copies
 * each field only when the diff carries it. It publishes SigninRed when a sign time arrives and
 * ResetSigninItemList when a total arrives, and it may queue the UI_SignIn dialog.
 * AllSigninRedPoint reads the stored time, and Destroy zeroes all three counters.
 */
using Gameplay;
using Org.Star.Io.Protobuf;
using BRIRINIA;

/// <summary>
/// 签到
/// </summary>
[ResourceAttr(Name = "SigninManager")]
public class SigninManager : XSingleton<SigninManager>
{
    public int sign;            //签到总天数
    public int signbuy;         //补签剩余次数
    public int signtime;        //最近签到时间

    /// <summary>
    /// Fields absent from the diff keep their previous values, so a partial diff leaves the other
    /// counters untouched.
    /// </summary>
    public void Init(SDiff sdiff)
    {
        
        if (sdiff.Role.Signbuy != null)
        {
            signbuy = (int)sdiff.Role.Signbuy;      //补签剩余次数
        }
        if (sdiff.Role.Signtime != null)
        {
            signtime = (int)sdiff.Role.Signtime;    //最近一次签到时间
            // The dialog is queued only for a diff without a Reqid whose signtime is below the
            // CodeHelper.zero value of server time, with godtype and product not -1 and no guide
            // running; UI_SignIn.CloseWindow later calls CompleteQueueAction for it.
            if (sdiff.Reqid == null)
            {
                //判断是否是当天签到
                int todayTime = CodeHelper.zero(XSingleton<LoginManager>.Singleton.serverTime);
                if (signtime < todayTime)
                {
                    if (XSingleton<LoginManager>.Singleton.godtype != -1 && !GuideManager.isGuide && XSingleton<LoginManager>.Singleton.product != -1)
                    {
                        XSingleton<ActionQueueManager>.Singleton.RegisterQueueAction(50000, () =>
                            {
                                XSingleton<WindowManager>.Singleton.OpenDialog("signin/UI_SignIn", null, false);
                            }, true);
                    }
                }
            }
            XSingleton<EventManager>.Singleton.Publish(new EventData(EventTypeEnum.SigninRed.ToString()));
        }
        if (sdiff.Role.Sign != null)
        {
            sign = (int)sdiff.Role.Sign;            //签到总天数
            if (sdiff.Role.Sign == 0)                    //如果是新月就刷新整个月的列表
            {
                XSingleton<EventManager>.Singleton.Publish(new EventData(EventTypeEnum.ResetSigninItemList.ToString()));
            }
            else
            {
                XSingleton<EventManager>.Singleton.Publish(new EventData(EventTypeEnum.ResetSigninItemList.ToString()));
            }
        }
    }
    /// <summary>
    /// 今天是否可签到
    /// </summary>
    /// <returns></returns>
    public bool AllSigninRedPoint()
    {
        int todayTime = CodeHelper.zero(XSingleton<LoginManager>.Singleton.serverTime);
        // Uses the same comparison as Init's auto-open check, so both agree on whether today is
        // still open.
        if (signtime < todayTime)
        {
            return true;
        }

        return false;
    }

    public static void Destroy()
    {
        XSingleton<SigninManager>.Singleton.sign = 0;
        XSingleton<SigninManager>.Singleton.signbuy = 0;
        XSingleton<SigninManager>.Singleton.signtime = 0;
    }
}
