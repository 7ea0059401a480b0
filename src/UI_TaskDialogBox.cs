/*
 * Shows the task manager's story dialogues one entry at a time in a dialog box, typing each line
 * out character by character and placing the speaker's model on the left or right. Init finds the
 * UI parts, subscribes to four city dialog events, and loads the first entry through Excute.
 * Excute loads the entry at showContentIndex and advances the index. Update types the text, and
 * Click either finishes the current line, loads the next one, or closes the box. After the last
 * line, a battle choice panel or an event panel may appear, and its buttons close the box and run
 * callbacks that the event handlers stored.
 */
using Gameplay;
using SyvaTro;
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class UI_TaskDialogBox : BaseActivity
{
    private GameObject leftName;
    private TextMeshProUGUI leftNameTex;
    private GameObject rightName;
    private TextMeshProUGUI rightNameTex;
    private Transform leftModelParet;
    private Transform rightModelParet;
    private GameObject preLeftModel;
    private GameObject preRightModel;
    private Renderer leftModelRenderer;
    private Renderer rightModelRenderer;
    /// <summary>
    /// nColor (90/255 grey) dims the model on the side that is not speaking; oColor (140/255 grey)
    /// tints a side-1 or side-2 speaker.
    /// </summary>
    private Color nColor;
    private Color oColor;
    private Text content;
    private Text cancel;
    private Text sure;
    private GameObject blackBgBtn;
    private GameObject speedBtn;
    private GameObject cancelBattle;
    private GameObject sureBattle;
    private GameObject sureBg;
    /// <summary>
    /// True while Update is typing the current line; Enter, Click and Update turn it on and off.
    /// </summary>
    private bool isStartDialog;
    private bool isEndDialog;
    /// <summary>
    /// Index of the next entry Excute will load, so while a line is shown it equals that line's
    /// index plus one.
    /// </summary>
    private int showContentIndex;
    private string showContent = string.Empty;
    /// <summary>
    /// Starts equal to timeSpace, and Update needs a strict excess, so the first character waits at
    /// least one more frame.
    /// </summary>
    private float time = 0.03f;
    private float timeSpace = 0.03f;
    /// <summary>
    /// After Click completes a line at once, Update waits 0.2 s of resetTime before scrolling to
    /// the bottom, giving the text time to lay out.
    /// </summary>
    private bool isReset;
    private float resetTime;
    private GameObject eventBg;
    private Image eventIcon;
    private GameObject eventBtn;
    private Text eventTip;
    private TextMeshProUGUI eventNum;
    private TextMeshProUGUI eventText;
    /// <summary>
    /// Countdown in seconds for the event panel, decremented by EventTime once a second.
    /// </summary>
    private int eventTime;
    private TextMeshProUGUI eventTimeTxt;
    private string eventContent;
    private ScrollRect scrollRect;
    private bool isStoryShowBattleBtn;
    private bool isEventShowSolveBtn;
    private Action cancelCallBack;
    private Action sureCallBack;
    private Action closeCallBack;

    public override void Init()
    {
        base.Init();
        oColor = new Color(140f / 255f, 140f / 255f, 140f / 255f, 1f);
        nColor = new Color(90f / 255f, 90f / 255f, 90f / 255f, 1f);
        blackBgBtn = InterfaceHelper.FindChid(transform, "blackBg");
        leftName = InterfaceHelper.FindChid(root, "bg/leftName");
        rightName = InterfaceHelper.FindChid(root, "bg/rightName");
        speedBtn = InterfaceHelper.FindChid(root, "bg/contentBg");
        sureBg = InterfaceHelper.FindChid(root, "bg/contentBg/Scroll View/Viewport/Content/sureBg");
        cancelBattle = InterfaceHelper.FindChid(sureBg.transform, "cancel");
        sureBattle = InterfaceHelper.FindChid(sureBg.transform, "sure");
        leftModelParet = InterfaceHelper.FindChid(root, "bg/leftModelParent").transform;
        rightModelParet = InterfaceHelper.FindChid(root, "bg/rightModelParent").transform;
        scrollRect = InterfaceHelper.GetComponent<ScrollRect>(root, "bg/contentBg/Scroll View");
        leftNameTex = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/leftName/Text");
        rightNameTex = InterfaceHelper.GetComponent<TextMeshProUGUI>(root, "bg/rightName/Text");
        content = InterfaceHelper.GetComponent<Text>(root, "bg/contentBg/Scroll View/Viewport/Content/Text");
        cancel = InterfaceHelper.GetComponent<Text>(sureBg.transform, "cancel");
        sure = InterfaceHelper.GetComponent<Text>(sureBg.transform, "sure");
        eventBg = InterfaceHelper.FindChid(root, "bg/contentBg/Scroll View/Viewport/Content/eventBg");
        eventIcon = InterfaceHelper.GetComponent<Image>(eventBg.transform, "icon");
        eventBtn = InterfaceHelper.FindChid(eventBg.transform, "Button");
        eventTip = InterfaceHelper.GetComponent<Text>(eventBg.transform, "tip");
        eventNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(eventBg.transform, "num");
        eventText = InterfaceHelper.GetComponent<TextMeshProUGUI>(eventBg.transform, "Text");
        eventTimeTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(eventBg.transform, "time");
        eventContent = CodeHelper.GetWord(112001);
        eventBtn.AddClickEvent(Sure);
        blackBgBtn.AddClickEvent(Click);
        speedBtn.AddClickEvent(Click);
        cancelBattle.AddClickEvent(Cancel);
        sureBattle.AddClickEvent(Sure);
        isStoryShowBattleBtn = false;
        isEventShowSolveBtn = false;
        cancelCallBack = null;
        sureCallBack = null;
        closeCallBack = null;
        // The subscriptions come before Excute so that the handlers can store callbacks and panel
        // flags for the dialogue being shown.
        XSingleton<EventManager>.Singleton.Subscrib("CityStoryStartDialog", CityStoryStartDialog);
        XSingleton<EventManager>.Singleton.Subscrib("CityStoryActionDialog", CityStoryActionDialog);
        XSingleton<EventManager>.Singleton.Subscrib("CityEventDialog", CityEventDialog);
        XSingleton<EventManager>.Singleton.Subscrib("CityGuideDialog", CityGuideDialog);
        // The battle choice panel stays hidden until the last line is finished.
        sureBg.SetActive(false);
        showContentIndex = 0;
        // Loads entry 0. With no story dialogues Excute returns early, showContent stays empty,
        // and Enter never starts typing.
        Excute();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        eventBtn.RemoveClickEvent(Sure);
        blackBgBtn.RemoveClickEvent(Click);
        speedBtn.RemoveClickEvent(Click);
        cancelBattle.RemoveClickEvent(Cancel);
        sureBattle.RemoveClickEvent(Sure);
        // Releases the dialog models that Excute borrowed from the task manager.
        // CompleteQueueAction then signals that this dialog's queued action is finished.
        XSingleton<TaskManager>.Singleton.ClearStoryDialogModel();
        XSingleton<EventManager>.Singleton.unSubscrib("CityStoryStartDialog", CityStoryStartDialog);
        XSingleton<EventManager>.Singleton.unSubscrib("CityStoryActionDialog", CityStoryActionDialog);
        XSingleton<EventManager>.Singleton.unSubscrib("CityEventDialog", CityEventDialog);
        XSingleton<EventManager>.Singleton.unSubscrib("CityGuideDialog", CityGuideDialog);
        // Stops a countdown that may still be repeating from CityEventDialog.
        CancelInvoke("EventTime");
        XSingleton<ActionQueueManager>.Singleton.CompleteQueueAction();
    }

    public override void Enter()
    {
        base.Enter();
        // Typing starts only if Excute has already loaded a line.
        if (!string.Equals(showContent, string.Empty))
        {
            isStartDialog = true;
        }
    }

    private void Cancel()
    {
        // The box is removed before the callback runs. Both the event button and the battle sure
        // button call Sure, so they share whichever sureCallBack was stored last.
        XSingleton<WindowManager>.Singleton.DestroyTopDialogByName(gameObject.name);
        if (cancelCallBack != null)
        {
            cancelCallBack();
        }
    }

    private void Sure()
    {
        XSingleton<WindowManager>.Singleton.DestroyTopDialogByName(gameObject.name);
        if (sureCallBack != null)
        {
            sureCallBack();
        }
    }

    /// <summary>
    /// Each click does one of three things: it closes the box after the final line, it loads the
    /// next line once the current one is fully typed, or it finishes the current line at once.
    /// </summary>
    private void Click()
    {
        // Closes once the text is complete and showContentIndex has reached Count. With 3
        // dialogues that happens after the line at index 2 is shown (index then 3).
        if (content.text.Length >= showContent.Length
            && showContentIndex >= XSingleton<TaskManager>.Singleton.storyDialogs.Count)
        {
            XSingleton<WindowManager>.Singleton.DestroyTopDialogByName(gameObject.name);
            // When the battle buttons are enabled, closing through this click does not run
            // closeCallBack; only the cancel or sure callbacks run then.
            if (!isStoryShowBattleBtn)
            {
                if (closeCallBack != null)
                {
                    closeCallBack();
                }
            }
            return;
        }
        if (content.text.Length >= showContent.Length)
        {
            // Excute clears the text and loads the next entry, and Update then types it out from
            // the start.
            Excute();
            isStartDialog = true;
            return;
        }
        // Completes the line at once. isReset schedules the delayed scroll to the bottom.
        content.text = showContent;
        isStartDialog = false;
        isReset = true;
        // Choice panels are offered only from the line whose showContentIndex is Count - 1 onward.
        // With 4 dialogues that is index 3 or later.
        if (showContentIndex < XSingleton<TaskManager>.Singleton.storyDialogs.Count - 1)
        {
            return;
        }
        if (isStoryShowBattleBtn && !sureBg.gameObject.activeSelf)
        {
            sureBg.SetActive(true);
        }
        else if (isEventShowSolveBtn && !eventBg.gameObject.activeSelf)
        {
            eventBg.SetActive(true);
        }
    }

    /// <summary>
    /// ev.datas holds the cancel, sure and close actions at positions 0, 1 and 2; a value of
    /// another type makes the cast throw.
    /// </summary>
    private void CityStoryStartDialog(EventData ev)
    {
        cancelCallBack = (Action)ev.datas[0];
        sureCallBack = (Action)ev.datas[1];
        closeCallBack = (Action)ev.datas[2];
    }

    private void CityStoryActionDialog(EventData ev)
    {
        cancelCallBack = (Action)ev.datas[0];
        sureCallBack = (Action)ev.datas[1];
        closeCallBack = (Action)ev.datas[2];
        // Position 3 decides whether the battle choice panel appears after the last line.
        isStoryShowBattleBtn = (bool)ev.datas[3];
    }

    private void CityGuideDialog(EventData ev)
    {
        closeCallBack = (Action)ev.data;
    }

    /// <summary>
    /// num counts the optional parts that have content. If any are present, the solve panel is
    /// shown after the last line. For example, with the flag false, an empty tip, "5" as the
    /// number, empty text, atlasType 0 and time 0, num is 1, so the panel is shown.
    /// </summary>
    private void CityEventDialog(EventData ev)
    {
        int num = 0;
        bool flag = (bool)ev.datas[0];
        if (flag)
        {
            num++;
        }
        // The button and its label are shown only when position 0 is true.
        eventBtn.SetActive(flag);
        eventText.gameObject.SetActive(flag);
        string tip = (string)ev.datas[1];
        if (tip.Equals(string.Empty))
        {
            eventTip.gameObject.SetActive(false);
        }
        else
        {
            eventTip.text = tip;
            num++;
        }
        string numText = (string)ev.datas[2];
        if (numText.Equals(string.Empty))
        {
            eventNum.gameObject.SetActive(false);
        }
        else
        {
            eventNum.text = numText;
            num++;
        }
        string text = (string)ev.datas[3];
        if (text.Equals(string.Empty))
        {
            // An empty label falls back to the word with id 2, but that default does not count
            // toward num.
            eventText.text = CodeHelper.GetWord(2);
        }
        else
        {
            eventText.text = text;
            num++;
        }
        int atlasType = (int)ev.datas[4];
        int atlasIndex = (int)ev.datas[5];
        // An atlas type of zero or less hides the icon.
        if (atlasType > 0)
        {
            AtlasHelper.SetTexture(eventIcon, atlasType, atlasIndex);
            num++;
        }
        else
        {
            eventIcon.gameObject.SetActive(false);
        }
        eventTime = (int)ev.datas[6];
        if (eventTime > 0)
        {
            eventTimeTxt.gameObject.SetActive(true);
            // With zero delay, EventTime runs at once, so the first value shown is one less than
            // the value passed in. With 3, the label shows 2, then 1, then 0 on the third tick,
            // and the repeat is cancelled.
            InvokeRepeating("EventTime", 0f, 1f);
            num++;
        }
        else
        {
            eventTimeTxt.gameObject.SetActive(false);
        }
        sureCallBack = (Action)ev.datas[7];
        if (num > 0)
        {
            isEventShowSolveBtn = true;
        }
        else
        {
            isEventShowSolveBtn = false;
        }
    }

    /// <summary>
    /// Called by InvokeRepeating once per second. It writes the remaining time after the prefix
    /// stored in Init.
    /// </summary>
    private void EventTime()
    {
        eventTime--;
        eventTimeTxt.text = eventContent + CodeHelper.TimeToHours(eventTime);
        if (eventTime <= 0)
        {
            // Clamps the countdown to zero and shows a literal "0" instead of a formatted time.
            eventTimeTxt.text = string.Concat(eventContent, "0");
            eventTime = 0;
            CancelInvoke("EventTime");
        }
    }

    private void Update()
    {
        // This delayed scroll runs even when typing is stopped, because Click sets isReset right
        // after ending typing.
        if (isReset)
        {
            resetTime += Time.deltaTime;
            if (resetTime >= 0.2f)
            {
                resetTime = 0f;
                isReset = false;
                scrollRect.verticalNormalizedPosition = 0f;
            }
        }
        if (!isStartDialog || isEndDialog)
        {
            return;
        }
        // time adds up frame deltas, so at most one character is added per frame. At 60 fps,
        // exceeding 0.03 s takes two frames, which gives about 30 characters a second.
        time += Time.deltaTime;
        if (!(time > timeSpace))
        {
            return;
        }
        // Keeps the view at the bottom as the text grows.
        scrollRect.verticalNormalizedPosition = 0f;
        time = 0f;
        if (content.text.Length >= showContent.Length)
        {
            isStartDialog = false;
            // Same end threshold as Click: the panel shows once typing finishes on the last line,
            // whose showContentIndex is Count.
            if (showContentIndex >= XSingleton<TaskManager>.Singleton.storyDialogs.Count)
            {
                if (isStoryShowBattleBtn && !sureBg.gameObject.activeSelf)
                {
                    sureBg.SetActive(true);
                }
                else if (isEventShowSolveBtn && !eventBg.gameObject.activeSelf)
                {
                    eventBg.SetActive(true);
                }
            }
        }
        else
        {
            // Reveals one more character of showContent, using the current text length as the
            // cursor.
            content.text = showContent.Substring(0, content.text.Length + 1);
        }
    }

    /// <summary>
    /// Loads the entry at showContentIndex into showContent and clears the visible text, so that
    /// Update types it again. The speaker's model is placed on one side and the other side's model
    /// is dimmed. Click calls this only while showContentIndex is below the count, and Init calls
    /// it with index 0, so the index is in range on both paths.
    /// </summary>
    private void Excute()
    {
        if (XSingleton<TaskManager>.Singleton.storyDialogs.Count <= 0)
        {
            return;
        }
        content.text = string.Empty;
        var storyDialog = XSingleton<TaskManager>.Singleton.storyDialogs[showContentIndex];
        showContent = storyDialog.getDialog();
        // Sides 1 and 3 use the left slot and every other value uses the right slot. Sides 1 and 2
        // tint the speaker with oColor, and 3 or any other value tints it black.
        if (storyDialog.getSide() == 1 || storyDialog.getSide() == 3)
        {
            leftNameTex.text = storyDialog.getName();
            if (preLeftModel != null)
            {
                preLeftModel.SetActive(false);
            }
            // Models come from the task manager by avatar name. The previous model on this side is
            // hidden first, and the new one is reparented under this side's anchor, with z at -500
            // and the entry's offset, angle and scale.
            preLeftModel = XSingleton<TaskManager>.Singleton.GetStoryDialogModelByName(storyDialog.getAvatar());
            preLeftModel.transform.parent = leftModelParet;
            preLeftModel.transform.localPosition = new Vector3(storyDialog.getHorizon(), storyDialog.getHigh(), -500f);
            preLeftModel.transform.localEulerAngles = new Vector3(0f, storyDialog.getAngle(), 0f);
            preLeftModel.transform.localScale = Vector3.one * storyDialog.getSize();
            preLeftModel.SetActive(true);
            // The renderer is taken from a child named after the avatar. ChangeLayer then moves
            // the model to the UI layer.
            leftModelRenderer = preLeftModel.transform.Find(storyDialog.getAvatar()).GetComponent<Renderer>();
            CodeHelper.ChangeLayer(preLeftModel.transform, "UI");
            leftName.SetActive(true);
            rightName.SetActive(false);
            if (storyDialog.getSide() == 1)
            {
                leftModelRenderer.material.SetColor("_Color", oColor);
            }
            else
            {
                leftModelRenderer.material.SetColor("_Color", Color.black);
            }
            if (rightModelRenderer != null)
            {
                rightModelRenderer.material.SetColor("_Color", nColor);
            }
            if (leftModelRenderer != null)
            {
                // This runs after the colors are set on both current materials, left and right.
                PrineLia.Effect.DayNightEffect.BackMaterialDayState(leftModelRenderer.material);
            }
            if (rightModelRenderer != null)
            {
                PrineLia.Effect.DayNightEffect.BackMaterialDayState(rightModelRenderer.material);
            }
        }
        else
        {
            rightNameTex.text = storyDialog.getName();
            if (preRightModel != null)
            {
                preRightModel.SetActive(false);
            }
            preRightModel = XSingleton<TaskManager>.Singleton.GetStoryDialogModelByName(storyDialog.getAvatar());
            preRightModel.transform.parent = rightModelParet;
            preRightModel.transform.localPosition = new Vector3(storyDialog.getHorizon(), storyDialog.getHigh(), -500f);
            preRightModel.transform.localEulerAngles = new Vector3(0f, storyDialog.getAngle(), 0f);
            preRightModel.transform.localScale = Vector3.one * storyDialog.getSize();
            preRightModel.SetActive(true);
            rightModelRenderer = preRightModel.transform.Find(storyDialog.getAvatar()).GetComponent<Renderer>();
            CodeHelper.ChangeLayer(preRightModel.transform, "UI");
            leftName.SetActive(false);
            rightName.SetActive(true);
            if (storyDialog.getSide() == 2)
            {
                rightModelRenderer.material.SetColor("_Color", oColor);
            }
            else
            {
                rightModelRenderer.material.SetColor("_Color", Color.black);
            }
            if (leftModelRenderer != null)
            {
                leftModelRenderer.material.SetColor("_Color", nColor);
            }
            if (leftModelRenderer != null)
            {
                PrineLia.Effect.DayNightEffect.BackMaterialDayState(leftModelRenderer.material);
            }
            if (rightModelRenderer != null)
            {
                PrineLia.Effect.DayNightEffect.BackMaterialDayState(rightModelRenderer.material);
            }
        }
        // Advancing after loading makes showContentIndex equal to the count once the last entry is
        // on screen, which is the end condition that Click and Update check.
        showContentIndex++;
    }
}
