/*
 * Shows the monthly sign-in dialog from the DataRegister rows grouped under the current year and
 * month. Init hooks three events for the dialog's lifetime, and Enter wires the back and help
 * buttons plus a CloseWindow event. PostEnter then builds the month list, one UI_SigninItemCtrl
 * per row, and the counters. ResetSigninItemList reruns those three steps, ResetSigninItemState
 * refreshes only the counters, and all counts come from SigninManager and server time.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using BRIRINIA;
using System.Collections.Generic;
using TMPro;
using Gameplay;
using SyvaTro;

//签到界面
public class UI_SignIn : BaseDialog
{    
    public GameObject SigninItem;                      //签到条目模版
    public GameObject ItemParent;                      //列表父物体
    public Button backBtn;                          //返回按钮

    public TextMeshProUGUI Title;
    public TextMeshProUGUI SigninOverNum;              //已签到天数
    public TextMeshProUGUI CanBuySigninNum;            //可补签次数
    /// <summary>
    /// Found under signPanel/Scroll View/Viewport in Init; ResetMask recomputes its bounds on
    /// ResetSigninMask and does nothing when the mask is missing.
    /// </summary>
    private UIPaticleMask uimask;
    public Button hint;

    public List<GameObject> itemList = new List<GameObject>(); //内存集合
    public List<DataRegister> NowMonthDataList = new List<DataRegister>();      //当前月份数据列表
    public Dictionary<int, UI_SigninItemCtrl> itemMap = new Dictionary<int, UI_SigninItemCtrl>();
    #region Unity函数

    public override void Init()
    {
        base.Init();
        uimask = root.FindComponent<UIPaticleMask>("signPanel/Scroll View/Viewport");
        InitEvt();
    }

    /// <summary>
    /// 显示界面
    /// </summary>
    public override void Enter()
    {
        base.Enter();
        AddListener();
        // Lets other code close the dialog by publishing CloseWindow, which takes the same path as
        // the back button.
        XSingleton<EventManager>.Singleton.Subscrib(EventTypeEnum.CloseWindow.ToString(), close);
    }
    protected override void PostEnter()
    {
        base.PostEnter();
        InitData();
        InitDaysItem();
        ResetSigninNum(null);
    }
    

    public override void OnDestroy()
    {
        base.OnDestroy();
        RemoveEvt();
        XSingleton<EventManager>.Singleton.unSubscrib(EventTypeEnum.CloseWindow.ToString(), close);
    }

    #endregion
    #region 逻辑函数  

    /// <summary>
    /// 初始化事件监听
    /// </summary>
    void InitEvt()
    {
        XSingleton<EventManager>.Singleton.Subscrib(EventTypeEnum.ResetSigninItemState.ToString(), this.ResetSigninNum);
        XSingleton<EventManager>.Singleton.Subscrib(EventTypeEnum.ResetSigninItemList.ToString(), this.ResetSigninItemList);
        XSingleton<EventManager>.Singleton.Subscrib(EventTypeEnum.ResetSigninMask.ToString(), this.ResetMask);
    }

    /// <summary>
    /// 注销事件监听
    /// </summary>
    void RemoveEvt()
    {
        XSingleton<EventManager>.Singleton.unSubscrib(EventTypeEnum.ResetSigninItemState.ToString(), this.ResetSigninNum);
        XSingleton<EventManager>.Singleton.unSubscrib(EventTypeEnum.ResetSigninItemList.ToString(), this.ResetSigninItemList);
        XSingleton<EventManager>.Singleton.unSubscrib(EventTypeEnum.ResetSigninMask.ToString(), this.ResetMask);
    }

    void AddListener()
    {
        backBtn.onClick.RemoveAllListeners();
        // Clearing the listeners first keeps a repeated Enter from stacking close handlers.
        backBtn.onClick.AddListener(this.CloseWindow);
        // Cleared first so a repeated Enter does not stack help handlers.
        hint.onClick.RemoveAllListeners();
        hint.onClick.AddListener(this.OpenHelp);
    }
    void OpenHelp()
    {
        CodeHelper.WindowHelpDialog(CodeHelper.GetWord(110204), CodeHelper.GetWord(110205)); 
    }

    void close(EventData ev)
    {
        CloseWindow();
    }
    public void CloseWindow()
    {
        // Destroying the dialog and then calling CompleteQueueAction releases the queued action
        // that SigninManager.Init may have registered for opening it.
        XSingleton<WindowManager>.Singleton.DestroyDialog("signin/UI_SignIn");
        XSingleton<ActionQueueManager>.Singleton.CompleteQueueAction();
    }


    #region 初始化
    //初始化月份数据
    void InitData()
    {
        int curTime = CodeHelper.zero(XSingleton<LoginManager>.Singleton.serverTime);
        DateTime tempDataTime = CodeHelper.getTimeForDateTime(XSingleton<LoginManager>.Singleton.serverTime);

        // Each DataRegister row is bucketed by its group string, and only the bucket for the
        // current month is kept.
        Dictionary<string, List<DataRegister>> tempDataGroupMap = new Dictionary<string, List<DataRegister>>();
        List<DataRegister> daRegList = DataRegister.getAllData();
        for (int i = 0; i < daRegList.Count; i++)
        {
            if (!tempDataGroupMap.ContainsKey(daRegList[i].getGroup()))
            {
                tempDataGroupMap.Add(daRegList[i].getGroup(), new List<DataRegister>());
            }
            tempDataGroupMap[daRegList[i].getGroup()].Add(daRegList[i]);
        }

        //当前年份和月份
        string time = tempDataTime.Year + "_" + tempDataTime.ToString("MM");
        // The key is the year and the zero-padded month joined by an underscore, so year Y and
        // month 3 give "Y_03". A month with no matching group throws KeyNotFoundException.
        NowMonthDataList = tempDataGroupMap[time];
    }

    /// <summary>
    /// 构造每一天条目
    /// </summary>
    void InitDaysItem()
    {
        // Old entries are destroyed before the new ones are created, so a rebuild from
        // ResetSigninItemList replaces the list instead of adding to it.
        for (int i = 0; i < itemList.Count; i++)
        {
            DestroyImmediate(itemList[i]);
        }
        itemList.Clear();
        for (int x = 0; x < NowMonthDataList.Count; x++)
        {          
            GameObject temp = GameObject.Instantiate(SigninItem);
            // Each copy of the template is placed under ItemParent at zero local position and unit
            // scale, then given its row and this dialog.
            temp.transform.parent = ItemParent.transform;
            temp.transform.localPosition = Vector3.zero; 
            temp.transform.localScale = Vector3.one; 
            temp.gameObject.SetActive(true);
            UI_SigninItemCtrl tempItem = temp.GetComponent<UI_SigninItemCtrl>();
            tempItem.InitInfo(NowMonthDataList[x], this);           
            itemList.Add(temp);
        }

        int signNum = XSingleton<SigninManager>.Singleton.sign;
        // More than 14 signed days moves the list parent to y=250; otherwise it sits at the
        // origin.
        if (signNum > 14)
        {
            ItemParent.transform.localPosition = new Vector3(0, 250, 0);
        }
        else
        {
            ItemParent.transform.localPosition = Vector3.zero;
        }
    }


    #endregion
    void ResetMask(EventData ev)
    {
        if ((bool)uimask)
        {
            uimask.UpdateBound();
        }
    }
    /// <summary>
    /// 刷新签到天数信息
    /// </summary>
    void ResetSigninNum(EventData ev)
    {
        int sign = XSingleton<SigninManager>.Singleton.sign;
        int signbuy = XSingleton<SigninManager>.Singleton.signbuy;
        int signtime = XSingleton<SigninManager>.Singleton.signtime;
        int todayTime = CodeHelper.zero(XSingleton<LoginManager>.Singleton.serverTime);
        // Shows days signed over the number of rows for the month.
        this.SigninOverNum.text = sign + "/" + NowMonthDataList.Count;
        DateTime tempDataTime = CodeHelper.getTimeForDateTime(XSingleton<LoginManager>.Singleton.serverTime);
        // Missed days so far are the day of month minus days signed, less one more while today is
        // still open. Example: on day 10 with 7 signed, this shows 3 if today is signed and 2 if
        // it is not.
        if (signtime >= todayTime)                  //如果今天签到
        {
            CanBuySigninNum.text = (tempDataTime.Day - sign).ToString();
        }
        else
        {
            CanBuySigninNum.text = (tempDataTime.Day - sign - 1).ToString();
        }
    }
    //刷新签到列表
    void ResetSigninItemList(EventData ev)
    {
        // Rereads the month first, so a month change picks up the new group before the items are
        // rebuilt.
        InitData();
        InitDaysItem();
        ResetSigninNum(null);
    }



    #endregion
}
