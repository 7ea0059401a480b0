/*
 * Shows queued short messages one at a time by sliding a tip panel in, holding it and sliding it
 * back out. Callers use the static PushMsg, which appends to the shared queue and opens the dialog
 * on first use. loadState marks the dialog as not loaded (0), opening (1) or ready (2). Each hide
 * schedules the next message, an empty queue destroys the dialog, and OnDestroy resets the statics
 * so a later push reopens it.
 */
using DG.Tweening;
using SyvaTro;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UI_TopTips : TopDialog
{
    private const float DELAY_TIME = 0.5f;
    private const float SHOW_SPEED = 0.3f;
    private const float HIDE_SPEED = 0.2f;
    private const float SHOW_TIME = 2f;

    private Vector2 hidePos;
    private Vector2 showPos;
    private RectTransform tip;
    private Text desp;
    private bool isShowing;
    private static UI_TopTips prefab = null;
    private static List<string> msgList = new List<string>();
    private static byte loadState = 0;

    public static void PushMsg(string msg)
    {
        msgList.Add(msg);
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
        XSingleton<WindowManager>.Singleton.OpenTopDialog<UI_TopTips>("common/UI_TopTips", TopDialogLayer.PushMsg, ui =>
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
        hidePos = tip.anchoredPosition;
        // The shown position mirrors the hidden one across y = 0; a hidden anchor of (0, 80) gives
        // (0, -80).
        showPos = new Vector2(hidePos.x, -hidePos.y);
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
        tip.anchoredPosition = hidePos;

        // Both tweens start at once. The 2.3 s delay on the hide tween lets the 0.3 s slide-in
        // finish and hold for 2 s, so the 0.2 s slide-out ends 2.5 s after the start.
        Tweener tiptween = tip.DOAnchorPos(showPos, SHOW_SPEED);
        Tweener hidetween = tip.DOAnchorPos(hidePos, HIDE_SPEED);
        hidetween.SetDelay(SHOW_TIME + SHOW_SPEED);
        hidetween.OnComplete(CompleteHide);
    }

    private void CompleteHide()
    {
        isShowing = false;
        // A 0.5 s gap follows before the next message, so each message takes 3 s in all.
        Invoke("ShowTip", DELAY_TIME);
    }

    private void ShowTip()
    {
        if (msgList.Count > 0)
        {
            // A push made while a message is on screen only queues; the next message waits for
            // CompleteHide.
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
        // Cancelling the pending Invoke keeps ShowTip from running on a destroyed dialog.
        CancelInvoke("ShowTip");
        if (prefab != null)
        {
            XSingleton<WindowManager>.Singleton.DestroyTopDialog(prefab);
        }
        prefab = null;
        loadState = 0;
        base.OnDestroy();
    }
}
