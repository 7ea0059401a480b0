/*
 * Shows the next online-time reward and lets the player claim it. Enter wires the claim button to
 * send an empty CGetOnlineGift packet, subscribes GetOK to the "GetAwardOK" event and fills the
 * icon, colour frame and count from the DataTimereward row at OnlineAwardManager.onlineReward + 1.
 * When "GetAwardOK" fires, GetOK builds a one-item reward list from the row at onlineReward,
 * passes it to the reward tip model and destroys the dialog. OnDestroy removes the event
 * subscription.
 */
using System.Collections.Generic;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class UI_OnlineAward : BaseWindow
{
    /// <summary>
    /// Set by Init to the window that last initialised, and returned by Instance.
    /// </summary>
    static private UI_OnlineAward _instance = null;

    public Button GetAward;
    public Image color;
    public Image icon;
    public TMPro.TextMeshProUGUI num;

    // Use this for initialization
    public override void Init()
    {
        _instance = this;
        base.Init();
    }

    public override void Enter()
    {
        base.Enter();

        AddListener();

        XSingleton<EventManager>.Singleton.Subscrib("GetAwardOK", GetOK);

        ResetInfoPane();
    }
    //将界面恢复最初状态
    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();

        XSingleton<EventManager>.Singleton.unSubscrib("GetAwardOK", GetOK);

    }

    static public UI_OnlineAward Instance()
    {
        return _instance;
    }

    void AddListener()
    {
        // Clearing the listeners first keeps a repeated Enter from attaching SendGetAward twice,
        // so one click sends one packet.
        GetAward.onClick.RemoveAllListeners();
        GetAward.onClick.AddListener(SendGetAward);
    }

    private void close(EventData ev)
    {
        CloseWindow();
    }

    private void GetOK(EventData ev)
    {
        var rewardlistinfo = new List<RewardItemInfo>();
        RewardItemInfo rewardItemInfo = new RewardItemInfo();
        // This reads the row at the current onlineReward index, while ResetInfoPane displays the
        // row at onlineReward + 1.
        BRIRINIA.DataTimereward data = BRIRINIA.DataTimereward.getData(XSingleton<OnlineAwardManager>.Singleton.onlineReward);
        rewardItemInfo.id = data.getReward();
        rewardItemInfo.num = data.getNum();
        rewardItemInfo.ItemType = data.getType();
        rewardlistinfo.Add(rewardItemInfo);
        XSingleton<UI_RewardTipModel>.Singleton.AddOnceRewardInfoList(rewardlistinfo, null);
        CloseWindow();
    }

    public void CloseWindow()
    {
        // Destroys this dialog through WindowManager, using the window's own name.
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    private void SendGetAward()
    {
        var packet = new CGetOnlineGift();
        // No reply is read here; GetOK, subscribed in Enter, handles the "GetAwardOK" event and
        // closes the window.
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(packet, true, true, CType.CGetOnlineGift);
    }


    void ResetInfoPane()
    {
        var data = BRIRINIA.DataTimereward.getData(XSingleton<OnlineAwardManager>.Singleton.onlineReward + 1);
        // Type 1 rows are looked up as resources and type 3 rows as props. Any other type leaves
        // the icon and colour as they were but still sets the count. Example: a type 3 row with
        // num 2 shows the prop's icon and "2".
        if(data.getType() == 1)
        {
            AtlasHelper.SetTexture(icon, BRIRINIA.DataResource.getData(data.getReward()).getIcon());
            AtlasHelper.SetColorTexture(color, BRIRINIA.DataResource.getData(data.getReward()).getColor());
            // Tapping the icon calls the bubble model with DropType.RESOURCE, the reward id and
            // the icon's transform.
            icon.gameObject.GetComponent<Button>().onClick.AddListener(delegate ()
            {
                XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DropType.RESOURCE, data.getReward(),icon.transform);
            });
        }
        else if(data.getType() == 3)
        {
            AtlasHelper.SetTexture(icon, BRIRINIA.DataProp.getData(data.getReward()).getIcon());
            AtlasHelper.SetColorTexture(color, BRIRINIA.DataProp.getData(data.getReward()).getColor());
            // Same as the resource branch, but it passes DropType.PROP.
            icon.gameObject.GetComponent<Button>().onClick.AddListener(delegate ()
            {
                XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DropType.PROP, data.getReward(), icon.transform);
            });
        }
        num.text = data.getNum().ToString();
    }
}
