/*
 * Runs one step of a tutorial overlay. A mask blocks other input, a highlight frame covers a
 * target button, and a highlighted click is passed to that target's own handler before
 * GuideManager is asked for the next step. SetBtn records the target, and Update waits half a
 * second before placing the frame over it and arming ExcuteBtnOnClick. SetAnim instead plays a
 * looping move animation with the mask hidden. It advances the guide when the loops finish, or on
 * a press after half a second. Init must run first; its highlight effect loads through a callback
 * that SetBtn and SetGuideArrawAnimState depend on.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using BRIRINIA;
using network;
using Org.Star.Io.Protobuf;
using Google.Protobuf;

//UI_Guide
public class UI_Guide : BaseDialog
{
    /// <summary>
    /// Seconds between SetBtn and placing the frame over the target.
    /// </summary>
    private float timeSpace = 0.5f;
    private float timeSum = 0;
    private bool isSetBtn = false;
    /// <summary>
    /// Set once the frame is shown; ExcuteBtnOnClick ignores calls until then and clears it, so
    /// each SetBtn forwards at most one click.
    /// </summary>
    private bool isClick = false;
    /// <summary>
    /// True while a SetAnim animation runs; the tween callback and the press path in Update both
    /// check and clear it, so only one of them advances the guide.
    /// </summary>
    private bool isAnim = false;

    private GameObject guideBtn;//指引框
    private GameObject guideMask;//遮罩
    private RectTransform guideBrnRtf;//指引框rtf

    private GuideEffect guideBtnEffect;

    private GameObject btn;//需要设置的按钮
    private RectTransform btnRtf;//设置的按钮的rtf
    private Button btnButton;//按钮的button组建
    private EventTrigger btnTrigger;//按钮的EventTrigger组建
    private EventTriggerListener btnListener;

    /// <summary>
    /// Used only when the target has no EventTrigger, Button or EventTriggerListener. It is cleared
    /// after one use, and SetBtn with a null callback keeps any earlier one.
    /// </summary>
    private Action clickBuildCallBack=null;//手动构建组建的回调

    private GameObject anim;//动画组建
    /// <summary>
    /// With 3 loops of 3 seconds, an unskipped animation completes after about 9 seconds.
    /// </summary>
    private float animDur = 3;//动画时间
    private int animLoopNum = 3;//动画应播放的次数
    private float animShowSum = 0;//动画播放时间

    public bool mask { get { return guideMask.activeSelf; } }

    private Canvas canvas;
    private RectTransform canvasRect;

    public override void Init()
    {
        base.Init();
        canvas = this.GetComponent<Canvas>();
        canvasRect = canvas.GetComponent<RectTransform>();

        guideBtn = InterfaceHelper.FindChid(root, "guideBtn");
        guideBrnRtf = guideBtn.transform as RectTransform;
        guideMask = InterfaceHelper.FindChid(this.transform, "mask");
        anim = InterfaceHelper.FindChid(root, "anim");

        // The effect is loaded only once; until its callback runs, guideBtnEffect stays null.
        if (guideBtnEffect ==null)
        {
            Util.LoadOneResource(CodeHelper.pGuideEffectPath + ".prefab", (file) => {
                GameObject guideEffectObj = GameObject.Instantiate(file._Data as GameObject);
                // Parented to the frame at zero offset and unit scale, so the effect follows the
                // frame's placement.
                guideEffectObj.transform.parent = guideBtn.transform;
                guideEffectObj.transform.localPosition = Vector3.zero;
                guideEffectObj.transform.localScale = Vector3.one;
                GuideEffect guideEffect = guideEffectObj.GetComponent<GuideEffect>();
                guideEffect.Init(this);
                guideBtnEffect = guideEffect;
            });
        }

        // Starting state: mask shown, frame and animation hidden.
        SetAnimState(false);
        SetMaskState(true);
        SetGuideBtnState(false);
    }

    /// <summary>
    /// 指引开始的设置
    /// </summary>
    /// <param name="btn"></param>
    /// <param name="callback"></param>
    public void SetBtn(GameObject btn,Action  callback = null,bool isshow = true)
    {
        this.btn = btn;
        btnRtf = ((Transform)btn.transform) as RectTransform;

        // Falls back to the overlay's own rect when no frame rect was found.
        if (guideBrnRtf == null)
        {
            guideBrnRtf = (this.transform as RectTransform);
        }
        if (callback!=null)
        {
            clickBuildCallBack = callback;
        }
        isSetBtn = true;
        isAnim = false;
        // Needs the effect prefab to have finished loading in Init.
        guideBtnEffect.SetEffectState(isshow);

        SetAnimState(false);
        SetGuideArrawAnimState(0);
    }

    public void SetAnim(Vector3 start,Vector3 end)
    {
        SetAnimState(true);
        SetMaskState(false);
        isAnim = true;
        animShowSum = 0;
        this.anim.transform.localPosition = start;
        // The tween is killed without completing by SetAnimState's DOKill, so when a press skips
        // the animation, this OnComplete does not run.
        anim.transform.DOLocalMove(end, animDur).SetLoops(animLoopNum).OnComplete(() => {
            SetAnimState(false);
            SetMaskState(true);
            if (isAnim)
            {
                XSingleton<GuideManager>.Singleton.ExcuteNextGuide();
                isAnim = false;
            }
        
        });
    }

    private void Update()
    {
        if (isAnim)
        {
            animShowSum += Time.deltaTime;
            // Any held mouse button or touch counts, but presses in the first 0.5 seconds of the
            // animation are ignored.
            if (Input.GetMouseButton(0) || Input.touchCount > 0)
            {
                if(animShowSum >= 0.5f)
                {
                    SetAnimState(false);
                    SetMaskState(true);
                    XSingleton<GuideManager>.Singleton.ExcuteNextGuide();
                    isAnim = false;
                }
            }
        }

        if (isSetBtn){
            timeSum += Time.deltaTime;
            if(timeSum>=timeSpace)
            {
                // Converts the target's world position into the canvas's anchored coordinates.
                // This runs once per SetBtn, so the frame does not follow a target that moves
                // afterwards.
                guideBrnRtf.anchoredPosition = Util.WorldToUGUIPosition(canvasRect, canvas.worldCamera, btnRtf.position);
                guideBrnRtf.sizeDelta = new Vector2(btnRtf.sizeDelta.x, btnRtf.sizeDelta.y);

                SetGuideBtnState(true);
                isSetBtn = false;
                isClick = true;
                timeSum = 0;
            }

        }
    }

    /// <summary>
    /// 执行按钮在需要触发的时候执行
    /// </summary>
    public void ExcuteBtnOnClick()
    {
        if(btn ==null)
        {
            return;
        }
        if (isClick==false)
        {
            return;
        }
        isClick = false;
        // Dispatch order: the first entry of an EventTrigger, then Button.onClick, then
        // EventTriggerListener.onClick, and finally the stored callback.
        btnTrigger = btn.GetComponent<EventTrigger>();
        if (btnTrigger != null)
        {
            BaseEventData tempData = new BaseEventData(UnityEngine.EventSystems.EventSystem.current);
            tempData.selectedObject = btn;
            // Only the first trigger entry is invoked, whatever event type it is registered for.
            btnTrigger.triggers[0].callback.Invoke(tempData);//执行事件
        }
        else
        {
            btnButton = btn.GetComponent<Button>();
            if (btnButton!=null)
            {
                btnButton.onClick.Invoke();
            }
            else
            {
                btnListener = btn.GetComponent<EventTriggerListener>();
                if (btnListener != null)
                {
                    btnListener.onClick.Invoke(btn.gameObject);
                }
                else
                {
                    if (clickBuildCallBack != null)
                    {
                        clickBuildCallBack();
                        clickBuildCallBack = null;
                    }
                }

            }
        }

        // The guide advances even when no handler was found on the target.
        XSingleton<GuideManager>.Singleton.ExcuteNextGuide();
        SetGuideBtnState(false);
        SetAnimState(false);
    }

    public void SetMaskState(bool isshow)//设置遮罩的显示状态
    {
        guideMask.SetActive(isshow);
    }
    public void SetGuideBtnState(bool isshow)//设置指引框的显示状态
    {
        guideBtn.SetActive(isshow);
    }
    private void SetAnimState(bool isshow)//设置动画的显示状态
    {
        anim.SetActive(isshow);
        // Stops any running tweens on the animation object whenever its visibility changes.
        anim.transform.DOKill();
    }

    /// <summary>
    /// 设置指引框动画的方向
    /// </summary>
    /// <param name="dir"></param>
    public void SetGuideArrawAnimState(int dir = 0)
    {
        guideBtnEffect.SetGuideArrawAnimState(dir);
    }
}
