/*
 * Scrolls queued announcement strings right to left across a top-layer banner, one at a time.
 * Callers use the static PushMsg, which adds to the shared static queue and opens the dialog on
 * first use. loadState marks the dialog as not loaded (0), opening (1) or ready (2). Once the
 * dialog is open, Enter and each finished scroll pull the next message, and an empty queue
 * destroys the dialog. OnDestroy then resets the statics so that the next push reopens it.
 */
using DG.Tweening;
using SyvaTro;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UI_AnnouncementTip : TopDialog
{
    private const float MOVE_SPEED = 2f;
    private const int OFFSETX = 50;
    private Vector2 cPos;

    private float cwidth;

    private RectTransform tip;

    private Text desp;
    private bool isShowing;
    private static UI_AnnouncementTip prefab = null;
    private static List<string> msgList = new List<string>();
    private static byte loadState = 0;

    public static void PushMsg(string msg, MessagePriority priority)
    {
        // Tail messages wait behind the rest of the queue. Any other priority jumps to the front
        // and is shown as soon as the current scroll ends.
        if (priority.Equals(MessagePriority.Tail))
            msgList.Add(msg);
        else
            msgList.Insert(0, msg);

        // While the dialog is opening (state 1), messages only accumulate; Enter drains them once
        // the dialog is ready.
        if (loadState == 0)
        {
            LoadTipPrefab();
        }
        else if (loadState == 2 && prefab != null)
        {
            prefab.CheckShow();
        }
    }

    public static void UnPushMsg(string msg)
    {
        int index = msgList.IndexOf(msg);
        if (index != -1)
            msgList.Remove(msg);
    }

    private static void LoadTipPrefab()
    {
        loadState = 1;
        XSingleton<WindowManager>.Singleton.OpenTopDialog<UI_AnnouncementTip>("common/UI_AnnouncementTip", TopDialogLayer.PushMsg, ui =>
        {
            prefab = ui;
            loadState = 2;
        }, true);
    }

    public override void Init()
    {
        base.Init();
        tip = root.Find("tip") as RectTransform;
        desp = tip.FindComponent<Text>("desp");
    }

    public override void Enter()
    {
        base.Enter();
        ShowTip();
    }

    public void CheckShow()
    {
        if (msgList.Count > 0)
            ShowTip();
    }

    private void ToShow(string msg)
    {
        desp.text = msg;
        cwidth = desp.preferredWidth;
        cPos = desp.transform.GetComponent<RectTransform>().anchoredPosition;
        // Places the text's centre half its width beyond the banner width, so it starts off the
        // right edge. For example, a banner width of 600 and a text width of 200 give x = 700.
        cPos.x = tip.sizeDelta.x + cwidth * 0.5f;
        desp.transform.GetComponent<RectTransform>().anchoredPosition = cPos;
    }

    private void Update()
    {
        if (isShowing && desp != null)
        {
            var tmp = desp.transform.GetComponent<RectTransform>().anchoredPosition;
            var x = tmp.x;
            // Moves a fixed 2 units per frame, so the speed follows the frame rate. In the example
            // above, the text passes -150 (-100 minus OFFSETX) after 426 frames.
            x -= MOVE_SPEED;
            cPos.x = x;
            desp.transform.GetComponent<RectTransform>().anchoredPosition = cPos;

            if (x < -cwidth * 0.5f - OFFSETX)
            {
                CompleteNext();
            }
        }
    }


    private void CompleteNext()
    {
        isShowing = false;
        ShowTip();
    }

    private void ShowTip()
    {
        if (msgList.Count > 0)
        {
            // This guard keeps a push made during a scroll from replacing the current text; the
            // new message waits for CompleteNext.
            if (!isShowing)
            {
                isShowing = true;
                string msg = msgList[0];
                msgList.RemoveAt(0);
                ToShow(msg);
            }
        }
        else
        {
            if (prefab != null)
            {
                XSingleton<WindowManager>.Singleton.DestroyTopDialog(prefab);
            }
        }
    }

    public override void OnDestroy()
    {
        isShowing = false;
        CancelInvoke("ShowTip");
        if (prefab != null)
        {
            XSingleton<WindowManager>.Singleton.DestroyTopDialog(prefab);
        }
        // Clearing the statics lets the next PushMsg reload the dialog instead of relying on a
        // destroyed instance.
        prefab = null;
        loadState = 0;
        base.OnDestroy();
    }
}
