/*
 * Shows a seven-day sign-in panel with one row per day, built from a row template. Each row lists
 * that day's drop rewards and has a claim button whose state comes from ActivityManager.sevenDays.
 * Start registers the two network events and then Enter hides the city and listens for
 * CloseWindow; the rows are built when InitPanel runs. An enabled claim button sends a CSevenDays
 * request. The "GetSevenDaySignin" event then queues that day's rewards for the reward tip, and
 * "ResetSevenDaySignin" redraws the day's row, reusing the cached row in DayItemMap.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Org.Star.Io.Protobuf;

public class UI_SevenSignin : MonoBehaviour
{


    //关闭按钮
    public Button backBtn;
    public GameObject OneDayRewardItem;
    public GameObject OneDayItemGrid;

    /// <summary>
    /// Upper bound of the day loop; days run from 1 to 7, and the same numbers are used as
    /// DayItemMap keys and as data lookup ids.
    /// </summary>
    private int SigninMaxDays = 7;//周签最大签到天数
    /// <summary>
    /// Filled on the first SetItemInfo call for each day, so later refreshes reuse the row instead
    /// of cloning it and its reward icons again.
    /// </summary>
    private Dictionary<int, GameObject> DayItemMap = new Dictionary<int, GameObject>();


    public void Start()
    {
        InitEvt();
        //信息初始化
        Enter();
    }

    public void Enter()
    {
        AddListener();
        // Hides the city while the panel is open; CloseWindow passes true to undo this.
        CodeHelper.OpenOrCloseCity(false);
        // Subscribed in Enter and removed in RemoveEvt; calling Enter again adds another
        // close handler.
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", close);
    }

    public void InitPanel()
    {
        InitSevenDaysItem();
    }

    public void OnDestroy()
    {
        RemoveEvt();
    }
    #region 注册事件
    void InitEvt()
    {
        XSingleton<EventManager>.Singleton.Subscrib("ResetSevenDaySignin", ResetSevenDaySignin);
        XSingleton<EventManager>.Singleton.Subscrib("GetSevenDaySignin", GetSevenDaySignin);
    }
    void RemoveEvt()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("ResetSevenDaySignin", ResetSevenDaySignin);
        XSingleton<EventManager>.Singleton.unSubscrib("GetSevenDaySignin", GetSevenDaySignin);
        // This removes the CloseWindow handler that Enter adds, as well as the two handlers
        // InitEvt adds.
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", close);
    }
    #endregion

    void AddListener()
    {

    }

    //*************************************   委托区   *********************************
    void close(EventData ev)
    {
        CloseWindow();
    }

    public void CloseWindow()
    {
        // Restores the city before the window is destroyed, matching the false call in Enter.
        CodeHelper.OpenOrCloseCity(true);
        XSingleton<WindowManager>.Singleton.DestroyWindowByName("activity/UI_SevenSignin");
    }
    void InitSevenDaysItem()
    {
        for (int i = 1; i <= SigninMaxDays; i++)
        {
            int dayIndex = i;
            SetItemInfo(dayIndex);
        }
    }
    void SetItemInfo(int dayIdx)
    {
        GameObject Item = null;
        // Texts and reward icons are built only the first time a day is shown; the button section
        // below runs on every call.
        if (DayItemMap.ContainsKey(dayIdx))
        {
            Item = DayItemMap[dayIdx];
        }
        else
        {
            Item = GameObject.Instantiate(OneDayRewardItem);
            Item.SetActive(true);
            // Assigning transform.parent keeps the world position, which is why local position and
            // scale are reset afterwards.
            Item.transform.parent = OneDayItemGrid.transform;
            Item.transform.localPosition = Vector3.zero;
            Item.transform.localScale = Vector3.one;
            DayItemMap.Add(dayIdx, Item);

            Image upImg = InterfaceHelper.GetComponent<Image>(Item.transform, "UpImg");
            TextMeshProUGUI dayTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(Item.transform, "OneDayTime");
            Text titleTxt = InterfaceHelper.GetComponent<Text>(Item.transform, "OneDayTitle");
            Text desTxt = InterfaceHelper.GetComponent<Text>(Item.transform, "OneDayDes");
            // The template child inside the grid is cloned once per drop entry and is not changed
            // itself.
            GameObject rewardItem = InterfaceHelper.FindChid(Item.transform, "OneDayRewardGrid/RewardItem");
            GameObject rewardGrid = InterfaceHelper.FindChid(Item.transform, "OneDayRewardGrid");

            BRIRINIA.DataSevenload dataSevenload = BRIRINIA.DataSevenload.getData(dayIdx);
            dayTxt.text = CodeHelper.GetWord(dataSevenload.getDay());
            titleTxt.text = CodeHelper.GetWord(dataSevenload.getTitle());
            desTxt.text = CodeHelper.GetWord(dataSevenload.getDes());

            //奖励
            List<BRIRINIA.DataDrop> dataDrop = XSingleton<DataHelper>.Singleton.GetDrop(dataSevenload.getDrop());
            // With an empty drop list, the grid gets no reward clones.
            for (int i = 0; i < dataDrop.Count; i++)
            {
                BRIRINIA.DataDrop data = dataDrop[i];
                GameObject item = GameObject.Instantiate(rewardItem);
                item.transform.parent = rewardGrid.transform;
                item.transform.localPosition = Vector3.zero;
                item.transform.localScale = Vector3.one;
                item.SetActive(true);
                Image icon = InterfaceHelper.GetComponent<Image>(item.transform, "RewardIcon");
                Text name = InterfaceHelper.GetComponent<Text>(item.transform, "RewardName");
                Text num = InterfaceHelper.GetComponent<Text>(item.transform, "RewardNum");

                AtlasHelper.SetTexture(icon, data.getType(), data.getItem());
                name.text = XSingleton<DataHelper>.Singleton.GetData(data.getType(), data.getItem()).name;
                num.text = "x" + CodeHelper.SetTextNumberPub(data.getNum()).ToString();
            }
        }
        Button btn = InterfaceHelper.GetComponent<Button>(Item.transform, "GetOneDayReward");
        // Clearing first stops repeated refreshes from stacking send handlers; a day that leaves
        // status -2 ends with no click action.
        btn.onClick.RemoveAllListeners();

        // A day missing from sevenDays counts as 0, which gets the gray style and no listener.
        int status = 0;
        if (XSingleton<ActivityManager>.Singleton.sevenDays.ContainsKey(dayIdx))
        {
            status = XSingleton<ActivityManager>.Singleton.sevenDays[dayIdx];
        }
        // The shader is reset because a cached button may still be gray from an earlier refresh;
        // only status -2 leaves it ungrayed.
        CodeHelper.SetShader(btn.image, eBtnEffectTpye.None);
        if (status == 0)
        {
            CodeHelper.SetShader(btn.image, eBtnEffectTpye.Gray);
            TextMeshProUGUI btnText = InterfaceHelper.GetComponent<TextMeshProUGUI>(btn.transform, "BtnText");
            btnText.text = CodeHelper.GetWord(110954);
        }
        else if (status == -1) //未达领取状态
        {
            CodeHelper.SetShader(btn.image, eBtnEffectTpye.Gray);
            TextMeshProUGUI btnText = InterfaceHelper.GetComponent<TextMeshProUGUI>(btn.transform, "BtnText");
            btnText.text = CodeHelper.GetWord(50057);//未达成
        }
        else if (status == -2)//可领取状态
        {
            TextMeshProUGUI btnText = InterfaceHelper.GetComponent<TextMeshProUGUI>(btn.transform, "BtnText");
            btnText.text = CodeHelper.GetWord(110954);
            btn.onClick.AddListener(() =>
            {
                CSevenDays request = new CSevenDays();
                // dayIdx is captured per call, so each row's button requests its own day.
                request.Day = dayIdx;
                network.socket.NetWorkEventMgr.GetInstance().SendMessage(request, true, true, CType.CSevenDays);
            });
        }
    }

    //*************************************   网络协议   *********************************
    private void GetSevenDaySignin(EventData ev)
    {
        // ev.data must hold a boxed int day; any other payload makes this cast throw.
        int day = (int)ev.data;
        var dataSevenload = BRIRINIA.DataSevenload.getData(day);
        List<BRIRINIA.DataDrop> dataDrop = XSingleton<DataHelper>.Singleton.GetDrop(dataSevenload.getDrop());

        // Copies item id, type and count from each drop entry, so the tip lists the same rewards
        // shown in the row.
        List<RewardItemInfo> rewardList = new List<RewardItemInfo>();
        for (int i = 0; i < dataDrop.Count; i++)
        {
            var data = dataDrop[i];
            RewardItemInfo item = new RewardItemInfo();
            item.id = data.getItem();
            item.ItemType = data.getType();
            item.num = data.getNum();
            rewardList.Add(item);
        }

        // The second argument is passed as null.
        XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(rewardList, null);
    }
    private void ResetSevenDaySignin(EventData ev)
    {
        int day = (int)ev.data;
        // For a cached day this only refreshes the button; for a day that has no row yet, it
        // builds the full row.
        SetItemInfo(day);
    }
}
