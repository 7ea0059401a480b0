/*
 * Shows the details of one world-map resource site and keeps them live while the dialog is open. A
 * "ResourcesInfo" event stores the site's MapData and asks UI_MapModel for that site's server
 * record. The reply comes back as a "ReceiveResourcesInfo" event, which runs InitData, so both
 * events must arrive in that order before anything is drawn. InitData picks one of three states
 * from the site's reopen time and its occupier. For an occupied site or a reopening site it starts
 * a once-per-second countdown in UpdateData that closes the dialog when it runs out. For an
 * occupied site it also requests the occupier's role info, and the "RoleInfo" event then fills in
 * the player name.
 */
using Org.Star.Io.Protobuf;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UI_ResourcesInfo : BaseDialog
{
    private GameObject closeBtn;
    private GameObject have;
    private GameObject no;
    private GameObject havePlayer;
    private GameObject noPlayer;
    private GameObject infoBtn;
    private TextMeshProUGUI title;
    private TextMeshProUGUI txtList0;
    private TextMeshProUGUI txtList1;
    private TextMeshProUGUI txtList2;
    private TextMeshProUGUI txtList3;
    private TextMeshProUGUI txtList4;
    private TextMeshProUGUI txtList5;
    private TextMeshProUGUI txtList6;
    private TextMeshProUGUI txtList7;
    private TextMeshProUGUI resourcesName;
    private Text playerName;
    private TextMeshProUGUI chuLiangNum;
    private TextMeshProUGUI chanchuNum;
    private TextMeshProUGUI lueDuoNum;
    private TextMeshProUGUI playerTime;
    private Image icon1;
    private Image icon2;
    private Image icon3;
    /// <summary>
    /// Map site from the last "ResourcesInfo" event. InitData reads it, and InfoBtnHandler reads it
    /// for the occupier's role id.
    /// </summary>
    private MapData data;
    private WorldResourceInfo m_worldResourceInfo;
    /// <summary>
    /// Seconds left in the running countdown. InitData sets it and UpdateData lowers it by one each
    /// tick.
    /// </summary>
    private int time;
    /// <summary>
    /// Which layout InitData chose: 0 is open with no occupier, 1 is occupied, and 2 is still
    /// reopening. UpdateData uses it to pick the label that shows the countdown.
    /// </summary>
    private int resStateType;
    /// <summary>
    /// Stock figure shown for the site, never below zero.
    /// </summary>
    private float cunchu;

    /// <summary>
    /// Finds every widget by path under root "bg", wires both buttons, sets the fixed texts and
    /// subscribes to the three events. Texts that depend on the site are left to InitData.
    /// </summary>
    public override void Init ()
    {
        base.Init();
        Transform trans = this.root.Find("bg");
        closeBtn = InterfaceHelper.FindChid(trans, "close");
        Transform trans_up = trans.Find("up");
        Transform trans_down = trans.Find("down");
        have = InterfaceHelper.FindChid(trans_up, "have");
        no = InterfaceHelper.FindChid(trans_up, "no");
        havePlayer = InterfaceHelper.FindChid(trans_down, "havePlayer");
        noPlayer = InterfaceHelper.FindChid(trans_down, "noPlayer");
        infoBtn = InterfaceHelper.FindChid(havePlayer.transform, "Button");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans, "title");
        Transform trans1 = have.transform.Find("chuliang");
        Transform trans2 = have.transform.Find("chanchu");
        chuLiangNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans1, "num");
        chanchuNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans2, "num");
        lueDuoNum = InterfaceHelper.GetComponent<TextMeshProUGUI>(havePlayer.transform, "num");
        playerTime = InterfaceHelper.GetComponent<TextMeshProUGUI>(havePlayer.transform, "time");

        txtList0 = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans1, "Text");
        txtList1 = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans2, "Text");
        txtList2 = InterfaceHelper.GetComponent<TextMeshProUGUI>(havePlayer.transform, "Text1");
        txtList3 = InterfaceHelper.GetComponent<TextMeshProUGUI>(havePlayer.transform, "Text2");
        txtList4 = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans_down, "Text");
        txtList5 = InterfaceHelper.GetComponent<TextMeshProUGUI>(no.transform, "prompt/Text");
        txtList6 = InterfaceHelper.GetComponent<TextMeshProUGUI>(no.transform, "time/Text");
        txtList7 = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans_down, "noPlayer/Text");

        resourcesName = InterfaceHelper.GetComponent<TextMeshProUGUI>(trans, "name");
        playerName = InterfaceHelper.GetComponent<Text>(havePlayer.transform, "name");
        icon1 = InterfaceHelper.GetComponent<Image>(trans1, "icon");
        icon2 = InterfaceHelper.GetComponent<Image>(trans2, "icon");
        icon3 = InterfaceHelper.GetComponent<Image>(havePlayer.transform, "icon");
        SyvaTro.ExtensionUtil.AddClickEvent(closeBtn, closeHandler);
        SyvaTro.ExtensionUtil.AddClickEvent(infoBtn, InfoBtnHandler);

        title.text = CodeHelper.GetWord(50740);
        txtList2.text = CodeHelper.GetWord(50873);
        txtList3.text = CodeHelper.GetWord(50874);
        txtList4.text = CodeHelper.GetWord(50872);
        txtList5.text = CodeHelper.GetWord(50875) + "  " + CodeHelper.GetWord(50876);
        txtList7.text = CodeHelper.GetWord(50878);
        // These subscriptions are removed again in both Disable and OnDestroy.
        XSingleton<EventManager>.Singleton.Subscrib("ResourcesInfo", eventHandler);
        XSingleton<EventManager>.Singleton.Subscrib("ReceiveResourcesInfo", ReceiveEventHandler);
        XSingleton<EventManager>.Singleton.Subscrib("RoleInfo", roleHandler);
    }

    private void roleHandler(EventData ev)
    {
        SRoleInfo info = (SRoleInfo)ev.data;
        playerName.text = info.Name;
    }

    private void eventHandler(EventData ev)
    {
        data = (MapData)ev.data;
        // Only the site's grid coordinates go to the server. The answer arrives later through
        // ReceiveEventHandler.
        XSingleton<UI_MapModel>.Singleton.SendCGetResource(data.m_ax, data.m_ay);
    }

    private void ReceiveEventHandler(EventData ev)
    {
        m_worldResourceInfo = (WorldResourceInfo)ev.data;
        InitData();
    }

    private void InfoBtnHandler(BaseEventData evt)
    {
        // This dialog is destroyed first. The callback then publishes "OpenPlayerInfo" with the
        // occupier's role id and this dialog's path.
        closeHandler(null);
        XSingleton<WindowManager>.Singleton.OpenDialog("playerinfo/UI_PlayerInfo", new WindowManager.OpenWindowCallBack(varObj =>
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("OpenPlayerInfo", new object[] { data.m_roleId, new List<string>() { "map/UI_ResourcesInfo" } }, null));
        }), false);
    }

    private void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(this.name);
    }

    public override void Enter ()
    {
        base.Enter();
    }

    public override void Tick (float deltaTime)
    {
        
    }

    public override void Disable ()
    {
        base.Disable();
        XSingleton<EventManager>.Singleton.unSubscrib("ResourcesInfo", eventHandler);
        XSingleton<EventManager>.Singleton.unSubscrib("RoleInfo", roleHandler);
        XSingleton<EventManager>.Singleton.unSubscrib("ReceiveResourcesInfo", ReceiveEventHandler);
        // Stops the countdown, so a disabled dialog does not keep ticking and then close itself.
        CancelInvoke("UpdateData");
    }

    public override void OnDestroy ()
    {
        XSingleton<EventManager>.Singleton.unSubscrib("ResourcesInfo", eventHandler);
        XSingleton<EventManager>.Singleton.unSubscrib("RoleInfo", roleHandler);
        XSingleton<EventManager>.Singleton.unSubscrib("ReceiveResourcesInfo", ReceiveEventHandler);
        if (infoBtn!=null)
        SyvaTro.ExtensionUtil.removeClickEvent(infoBtn, InfoBtnHandler);
        if (closeBtn != null)
            SyvaTro.ExtensionUtil.removeClickEvent(closeBtn, closeHandler);
        base.OnDestroy();
    }

    void InitData()
    {
        resourcesName.text = data.m_name;
        AtlasHelper.SetTexture(icon1, DropType.RESOURCE, data.m_resType);
        AtlasHelper.SetTexture(icon2, DropType.RESOURCE, data.m_resType);
        AtlasHelper.SetTexture(icon3, DropType.RESOURCE, data.m_resType);
        // A role id of -1 takes the unoccupied path.
        if (data.m_roleId == -1)
        {
            // This reopen time is read from this site, so the stock shown is zero while that
            // timer is still running.
            float bTime = data.m_resettime + data.m_rebacktime - XSingleton<LoginManager>.Singleton.serverTime;
            if (bTime>0)
                cunchu =  0;
            else
                cunchu = data.m_surplusres;
        }
        else
        {
            // For an occupied site, the stock is the site's remaining amount minus the Resource
            // value in the server record. For example, 5000 - 1200 gives 3800, and 5000 - 6000 is
            // clamped to 0.
            cunchu = data.m_surplusres - m_worldResourceInfo.Resource;
            if (cunchu < 0)
            {
                cunchu = 0;
            }
        }
        // Placeholder text. Only the open layout below replaces it with the actual stock.
        chuLiangNum.text = CodeHelper.GetWord(50876);
        // Seconds until the site reopens. For example, 1000 + 300 - 1200 gives 100, which takes
        // the reopening branch with a 100 s countdown.
        time = data.m_resettime + data.m_rebacktime - XSingleton<LoginManager>.Singleton.serverTime;
        if (time <= 0)
        {
            txtList0.text = CodeHelper.GetWord(50870);
            txtList1.text = CodeHelper.GetWord(50871);
            icon1.gameObject.SetActive(true);
            icon2.gameObject.SetActive(true);
            txtList6.gameObject.SetActive(false);
            have.SetActive(true);
            no.SetActive(false);
            chuLiangNum.text = "" + (int)cunchu;
            // Hourly output is m_num times 6, so an m_num of 50 shows "300/h".
            chanchuNum.text = (data.m_num * 6).ToString() + "/h";
            if (data.m_roleId == -1)
            {
                resStateType = 0;
                havePlayer.SetActive(false);
                noPlayer.SetActive(true);
            }
            else
            {
                resStateType = 1;
                havePlayer.SetActive(true);
                noPlayer.SetActive(false);
                lueDuoNum.text = " " + m_worldResourceInfo.Resource;
                // For an occupied site, the countdown switches to the occupier's own end time from
                // the server record.
                time = m_worldResourceInfo.Time - XSingleton<LoginManager>.Singleton.serverTime;
                CancelInvoke("UpdateData");
                // Any earlier timer is cancelled first, so repeated replies never stack several
                // countdowns. A zero delay makes the first tick run at once.
                InvokeRepeating("UpdateData", 0f, 1f);
                CRoleInfo request = new CRoleInfo();
                request.Roleid = data.m_roleId;
                // The reply is published as "RoleInfo" and handled by roleHandler, which sets
                // playerName.
                network.socket.NetWorkEventMgr.GetInstance().SendMessage(request, true, false, CType.SRoleInfo);
            }
        }
        else
        {
            resStateType = 2;
            txtList0.text = CodeHelper.GetWord(50875);
            txtList1.text = CodeHelper.GetWord(50877);
            icon1.gameObject.SetActive(false);
            icon2.gameObject.SetActive(false);
            txtList6.gameObject.SetActive(true);
            no.SetActive(true);
            have.SetActive(false);
            havePlayer.SetActive(false);
            noPlayer.SetActive(true);
            CancelInvoke("UpdateData");
            // Same restart as in the occupied branch. Here the countdown drives txtList6 instead
            // of playerTime.
            InvokeRepeating("UpdateData", 0f, 1f);
        }
        
    }


    void UpdateData()
    {
        // The count is lowered before it is shown, so a start of 3 shows 2 and then 1, and the
        // next tick closes the dialog. In state 0 no timer is started, so this never runs.
        time = time - 1;
        if (time <= 0)
        {
            time = 0;
            CancelInvoke("UpdateData");
            closeHandler(null);
            return;
        }
        if (resStateType == 1)
        {
            playerTime.text = CodeHelper.ConvertTimeToHours(time);
        }
        else if (resStateType == 2)
        {
            txtList6.text = CodeHelper.GetWord(50877) + CodeHelper.ConvertTimeToHours(time);
        }
    }
}
