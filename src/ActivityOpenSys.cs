/*
 * Builds the row of activity entry buttons under activityBtnGrid, and rebuilds it whenever the
 * component is enabled or the "InitActivityBtns" event fires. Each rebuild first destroys the
 * buttons tracked in btns, along with their red-point tips. It then clones the activityBtn
 * template for the seven-day task and then the seven-day sign-in, skipping either one whose
 * ActivityManager flag equals 1. A cloned button stays hidden until its icon sprite is set, opens
 * its window on click, and carries a red point when a reward can be claimed. Start subscribes to
 * the event and OnDestroy unsubscribes.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

//限时活动 七日活动开放系统
public class ActivityOpenSys : MonoBehaviour
{

    public GameObject activityBtnGrid;
    public GameObject activityBtn;
    /// <summary>
    /// Holds every button made by the last rebuild. It is the only record the rebuild loop uses to
    /// destroy old buttons, so a button not added here would survive rebuilds.
    /// </summary>
    List<GameObject> btns = new List<GameObject>();

    void OnEnable()
    {
        // On the first activation OnEnable runs before Start, so the first build happens here,
        // before the event subscription exists.
        InitActivityBtns(null);
    }

    // Use this for initialization
    void Start()
    {
        XSingleton<EventManager>.Singleton.Subscrib("InitActivityBtns", InitActivityBtns);
    }

    void OnDisable()
    {
        
    }
    void OnDestroy()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("InitActivityBtns", InitActivityBtns);
    }

    private void InitEvt()
    {
    }

    private void RemoveEvt()
    {
    }

    /// <summary>
    /// The event data is never read, which is why OnEnable and ResetActivityBtns can pass null.
    /// </summary>
    void InitActivityBtns(EventData ev)
    {
        for (int index = 0; index < btns.Count; index++)
        {
            RedPointTip.RemoveRedPointTip(btns[index].transform);
            // DestroyImmediate removes the clone at once instead of at the end of the frame, so
            // old and new buttons never sit in the grid together.
            GameObject.DestroyImmediate(btns[index]);
        }
        btns.Clear();

        // Call order sets sibling order: the task button is parented first, then the sign-in
        // button after it.
        InitSevenTask();

        InitSevenSignin();

        InitActivityIcon();
    }

    /// <summary>
    /// 七日签到
    /// </summary>
    void InitSevenSignin()
    {
        var spriteFlag = XSingleton<ActivityManager>.Singleton.sevenDaysFlag;

        // Only a flag of exactly 1 skips the button; any other value, including 0, creates it.
        if (spriteFlag != 1)
        {
            GameObject itemBtn = GameObject.Instantiate(activityBtn) as GameObject;
            itemBtn.transform.parent = activityBtnGrid.transform;
            itemBtn.name = "sevenSigin";
            // Assigning transform.parent keeps the world transform, so scale and local position
            // are reset afterwards to sit cleanly in the grid.
            itemBtn.transform.localScale = Vector3.one;
            itemBtn.transform.localPosition = Vector3.zero;
            itemBtn.SetActive(true);
            itemBtn.GetComponent<Button>().onClick.RemoveAllListeners();
            itemBtn.GetComponent<Button>().onClick.AddListener(delegate ()
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("activity/UI_SevenSignin", (varObj) =>
                {
                    // The OpenWindow callback opens the same window path again with no callback.
                    XSingleton<WindowManager>.Singleton.OpenWindow("activity/UI_SevenSignin", null, false);
                }, false);
            });

            var icon = InterfaceHelper.GetComponent<Image>(itemBtn.transform, "icon");
            //先隐藏按钮 然后监听图片设置成功事件
            itemBtn.SetActive(false);
            // Only this callback reactivates the button, so it stays invisible if the icon is
            // never reported as set.
            AtlasHelper.SetTextureByPath(icon, "activityAtlas", "activity_icon_03", () =>
            {
                itemBtn.SetActive(true);
            });

            // The red point is decided once, at creation; it changes only on the next rebuild.
            if (XSingleton<ActivityManager>.Singleton.CanGetSevenSigninReward())
            {
                var offset = Vector3.zero;
                RedPointTip.GetCommonOffset(RedPointTip.CommonRedPointOffsetType.ROCT_UI_ACTIVITY_RECHARGE, ref offset);
                RedPointTip.ShowRedPointTip(itemBtn.transform, offset, 0);
            }

            btns.Add(itemBtn);
        }
    }
    /// <summary>
    /// 七日任务
    /// </summary>
    void InitSevenTask()
    {
        // Same steps as InitSevenSignin, but with sevenDayTaskFlag, the UI_SevenTask window, icon
        // activity_icon_01 and the CanGetSevenTaskOrDayReward check.
        var spriteFlag = XSingleton<ActivityManager>.Singleton.sevenDayTaskFlag;
        if (spriteFlag != 1)
        {
            GameObject itemBtn = GameObject.Instantiate(activityBtn) as GameObject;
            itemBtn.transform.parent = activityBtnGrid.transform;
            itemBtn.name = "sevenTask";
            itemBtn.transform.localScale = Vector3.one;
            itemBtn.transform.localPosition = Vector3.zero;
            itemBtn.SetActive(true);
            itemBtn.GetComponent<Button>().onClick.RemoveAllListeners();
            itemBtn.GetComponent<Button>().onClick.AddListener(delegate ()
            {
                XSingleton<WindowManager>.Singleton.OpenWindow("activity/UI_SevenTask", (varObj) =>
                {
                    XSingleton<WindowManager>.Singleton.OpenWindow("activity/UI_SevenTask", null, false);
                }, false);
            });

            var icon = InterfaceHelper.GetComponent<Image>(itemBtn.transform, "icon");
            //先隐藏按钮 然后监听图片设置成功事件
            itemBtn.SetActive(false);
            AtlasHelper.SetTextureByPath(icon, "activityAtlas", "activity_icon_01", () =>
            {
                itemBtn.SetActive(true);
            });

            if (XSingleton<ActivityManager>.Singleton.CanGetSevenTaskOrDayReward())
            {
                var offset = Vector3.zero;
                RedPointTip.GetCommonOffset(RedPointTip.CommonRedPointOffsetType.ROCT_UI_ACTIVITY_RECHARGE, ref offset);
                RedPointTip.ShowRedPointTip(itemBtn.transform, offset, 0);
            }

            btns.Add(itemBtn);
        }
    }

    void InitActivityIcon()
    {
    }

    /// <summary>
    /// Rebuilds through the same path as the event, with null event data.
    /// </summary>
    void ResetActivityBtns()
    {
        InitActivityBtns(null);
    }
}
