/*
 * Drives a button that tracks the next online-time reward tier, using a tier counter and a
 * reference time copied from OnlineAwardManager. SetBtnState shows one of three states: claimable
 * (text 50096, red dot, click opens the award dialog), counting down (remaining time, click shows
 * tip 50097), or hidden once the counter passes the last DataTimereward entry. The
 * ResetOnlineAward event re-reads the manager and re-runs SetBtnState. Update redraws the
 * countdown and re-runs SetBtnState when time runs out.
 */
using System;
using UnityEngine;
using BRIRINIA;
using TMPro;
using UnityEngine.UI;
using XModule;

public class OnlineAwardBtnSys : MonoBehaviour
{
    public TextMeshProUGUI TimeText;
    /// <summary>
    /// Tier counter; 0 and values at or past the DataTimereward count are handled separately,
    /// otherwise the tier read is this value plus one.
    /// </summary>
    int LastGetAwardState;
    int LastGetAwardTime;
    Button GetBtn;
    /// <summary>
    /// True only while the countdown state is shown, so Update works only then.
    /// </summary>
    bool IsUpDataTime = false;

    void Start()
    {
        GetBtn = transform.GetComponent<Button>();
        LastGetAwardState = XSingleton<OnlineAwardManager>.Singleton.onlineReward;
        LastGetAwardTime = XSingleton<OnlineAwardManager>.Singleton.onlineRewardTime;
        XSingleton<EventManager>.Singleton.Subscrib(XEventEnum.ResetOnlineAward.ToString(), ResetOnlineAward);
        SetBtnState();
    }

    void OnDestroy()
    {
        // Removes the same handler Start subscribed, so the event no longer reaches a destroyed
        // component.
        XSingleton<EventManager>.Singleton.unSubscrib(XEventEnum.ResetOnlineAward.ToString(), ResetOnlineAward);
    }

    void ResetOnlineAward(EventData ev)
    {
        LastGetAwardState = XSingleton<OnlineAwardManager>.Singleton.onlineReward;
        LastGetAwardTime = XSingleton<OnlineAwardManager>.Singleton.onlineRewardTime;
        SetBtnState();
    }

    void SetBtnState()
    {
        // Clearing first keeps repeated calls from stacking click handlers.
        GetBtn.onClick.RemoveAllListeners();
        // Re-activated each time because the all-claimed branch hides the object and a later reset
        // may need it again.
        gameObject.SetActive(true);
        IsUpDataTime = false;
        RedPointTip.RemoveRedPointTip(transform);
        if (LastGetAwardState == 0)
        {
            if (XSingleton<LoginManager>.Singleton.serverTime >= LastGetAwardTime)
            {
                TimeText.text = CodeHelper.GetWord(50096);
                GetBtn.onClick.AddListener(SendGetAward);
                Vector3 tipPos = Vector3.zero;
                RedPointTip.GetCommonOffset(7, ref tipPos);
                RedPointTip.ShowRedPointTip(transform, tipPos, 0, 0.7f);
            }
        }
        else if (LastGetAwardState < DataTimereward.getAllData().Count)
        {
            // With LastGetAwardTime 1000, getTime() 300 and serverTime 1200, the text shows 100
            // remaining; at 1300 the button becomes claimable.
            var dataTime = DataTimereward.getData(LastGetAwardState + 1);
            if (XSingleton<LoginManager>.Singleton.serverTime < LastGetAwardTime + dataTime.getTime())
            {
                TimeText.text = CodeHelper.ConvertTimeToHours((LastGetAwardTime + dataTime.getTime()) - XSingleton<LoginManager>.Singleton.serverTime);
                IsUpDataTime = true;
                GetBtn.onClick.AddListener(NotGetForTime);
            }
            else
            {
                TimeText.text = CodeHelper.GetWord(50096);
                GetBtn.onClick.AddListener(SendGetAward);
                Vector3 tipPos = Vector3.zero;
                RedPointTip.GetCommonOffset(7, ref tipPos);
                RedPointTip.ShowRedPointTip(transform, tipPos, 0, 0.7f);
            }
        }
        else
        {
            gameObject.SetActive(false);
            GetBtn.onClick.AddListener(NotGetForTime);
        }
    }


    void NotGetForTime()
    {
        CodeHelper.SimpleTips(CodeHelper.GetWord(50097));
    }

    void SendGetAward()
    {
        XSingleton<WindowManager>.Singleton.OpenDialog("onlineaward/UI_OnlineAward");
    }

    void Update()
    {
        if (IsUpDataTime)
        {
            var dataTime = DataTimereward.getData(LastGetAwardState + 1);

            // Once the deadline is reached, SetBtnState switches to the claimable state and clears
            // IsUpDataTime.
            if (LastGetAwardTime + dataTime.getTime() > XSingleton<LoginManager>.Singleton.serverTime)
            {
                TimeText.text = CodeHelper.ConvertTimeToHours((LastGetAwardTime + dataTime.getTime()) - XSingleton<LoginManager>.Singleton.serverTime);
                // While the reference time is still ahead of server time, the full tier duration
                // is shown instead of a value larger than it.
                if (LastGetAwardTime > XSingleton<LoginManager>.Singleton.serverTime)
                {
                    TimeText.text = CodeHelper.ConvertTimeToHours(dataTime.getTime());
                }
            }
            else
            {
                SetBtnState();
            }
        }
    }
}
