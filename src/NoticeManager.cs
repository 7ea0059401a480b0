/*
 * Fetches a notice from the server and shows it. Notice stores the type in a static field, fills
 * the form data and starts a coroutine that posts to AppConfig.NOCTICE_PATH. On success, Success
 * chooses the button mode from that stored type and calls OpenTip. Type 1 notices are queued
 * through ActionQueueManager and dropped while the guide runs; other types open a top-layer
 * UI_CommonTip at once. The type is read when the reply arrives, so a second Notice call made
 * before then changes how the first reply is shown.
 */
using System;
using System.Collections.Generic;
using Gameplay;
using UnityEngine;

public class NoticeManager : MonoBehaviour
{
    // Fields
    private static NoticeManager instance;

    private static int noticeType = -1;
    private Dictionary<string, string> data = new Dictionary<string, string>();

    // Properties
    public static NoticeManager Instance
    {
        get
        {
            return instance;
        }
    }

    // Methods
    private void Awake()
    {
        // Only the first instance registers; a later one leaves the static reference as it is.
        if (instance == null)
        {
            instance = this;
            return;
        }
    }

    private void OnDestroy()
    {
        instance = null;
        noticeType = -1;
    }

    public void Notice(int ctype, int language, int zoneid = -1)
    {
        noticeType = ctype;
        data.Clear();
        data.Add("language", language.ToString());
        data.Add("type", ctype.ToString());
        if (zoneid != -1)
        {
            data.Add("zoneid", zoneid.ToString());
        }
        Action<NoticeData> callBack = delegate (NoticeData dt)
        {
            Success(dt);
        };
        base.StartCoroutine(HttpJsonManager.Post<NoticeData>(AppConfig.NOCTICE_PATH, callBack, new Action<string>(Failed), data));
    }

    public static void Success(NoticeData data)
    {
        if (noticeType == 0)
        {
            // Type 0 passes noBtn true; every other type passes false.
            OpenTip(string.Empty, data.content, true);
        }
        else
        {
            OpenTip(string.Empty, data.content, false);
        }
    }

    public void Failed(string error)
    {
        Debug.Log("NoticeError:" + error);
    }

    private static void OpenTip(string title, string info, bool noBtn)
    {
        if (noticeType == 1)
        {
            if (GuideManager.isGuide)
            {
                return;
            }
            // The queued action completes only when the tip's callback runs, so later queued
            // actions wait for it.
            XSingleton<ActionQueueManager>.Singleton.RegisterQueueAction(60000, delegate 
            {
                CodeHelper.CommonTip(title, info, delegate 
                {
                    XSingleton<ActionQueueManager>.Singleton.CompleteQueueAction();
                }, noBtn);
            }, true);
            return;
        }
        XSingleton<WindowManager>.Singleton.OpenTopDialog<BaseWindow>("common/UI_CommonTip", TopDialogLayer.Notice, delegate (BaseWindow varObj)
        {
            UI_CommonTip _varObj = (UI_CommonTip)varObj;
            _varObj.InitData(title, info, noBtn, null);
        }, false);
    }
}
