/*
 * A dialog that lists union help requests: first the local player's own requests, then other
 * members' requests the player has not yet helped. If no union members are cached, it asks the
 * server for them first and builds the list when the reply arrives. Enter registers the close
 * event and the member-reply handler, and OnDestroy removes both. The send-all button sends one
 * help-all message and closes the dialog.
 */
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using XLua;

[Hotfix]
public class UI_UnionHelp : BaseDialog
{
    /// <summary>
    /// Id under which the member-list reply handler is registered and unregistered.
    /// </summary>
    private const int SUnionMemberMsgId = 119012;

    public Button CloseBtn;
    public Button SendHelpAllBtn;

    public GameObject NeedHelpItem;
    public GameObject ItemParentt;

    public override void Init()
    {
        base.Init();
        this.InitEvt();
    }

    public override void Enter()
    {
        base.Enter();
        this.AddListener();
        // A published "CloseWindow" event also closes this dialog through close.
        XSingleton<EventManager>.Singleton.Subscrib("CloseWindow", new EventManager.EventHandler(this.close));
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent(SUnionMemberMsgId, new NetWorkEventFun(this.ReceiveSUnionMember));
        this.InitHelpList();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        this.RemoveEvt();
    }

    private void InitEvt()
    {
    }

    private void RemoveEvt()
    {
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent(SUnionMemberMsgId, new NetWorkEventFun(this.ReceiveSUnionMember));
        XSingleton<EventManager>.Singleton.unSubscrib("CloseWindow", new EventManager.EventHandler(this.close));
    }

    private void AddListener()
    {
        // Listeners are cleared before they are added, so entering more than once leaves one
        // handler per button.
        this.CloseBtn.onClick.RemoveAllListeners();
        this.CloseBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.CloseWindow));
        this.SendHelpAllBtn.onClick.RemoveAllListeners();
        this.SendHelpAllBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnClickSendHelpAll));
    }

    private void close(EventData ev)
    {
        this.CloseWindow();
    }

    public void CloseWindow()
    {
        // Destroys the dialog through the WindowManager by its resource path.
        XSingleton<WindowManager>.Singleton.DestroyDialog("union/UI_UnionHelp");
    }

    private void InitHelpList()
    {
        // When the cached member list is empty, the list is built only after ReceiveSUnionMember
        // has stored the server reply.
        if (XSingleton<UnionManager>.Singleton.UnionMember.Count <= 0)
        {
            this.RequestUnionMember();
        }
        else
        {
            this.InitHelpListData();
        }
    }

    private void InitHelpListData()
    {
        // First pass: the part of each key before the first '_' is parsed as a role id. For
        // example, key "42_x" gives 42, and when the local roleId is 42 that request is listed
        // here. The comparison uses the string forms of both ids.
        foreach (KeyValuePair<string, DiffHelpList> helpInfo in XSingleton<UnionManager>.Singleton.unionInfo.unionHelpMap)
        {
            string[] strArray = helpInfo.Key.Split('_');
            int num = int.Parse(strArray[0]);
            if (XSingleton<LoginManager>.Singleton.roleId.ToString() == num.ToString())
            {
                // Each item is cloned from the NeedHelpItem template, activated and placed under
                // ItemParentt at local position zero with unit scale.
                GameObject go = Object.Instantiate<GameObject>(this.NeedHelpItem);
                go.SetActive(true);
                go.transform.parent = this.ItemParentt.transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                UI_NeedHelpItemCtrl component = go.GetComponent<UI_NeedHelpItemCtrl>();
                component.InitItemInfo(helpInfo.Key, helpInfo.Value);
                // Own requests use this background sprite, and others' requests use a different
                // one, so the two groups look distinct.
                AtlasHelper.SetTextureByPath(component.GetComponent<Image>(), "CommonAtlas", "item_img_118");
            }
        }
        // Second pass over the same map, run after the first so that the player's own requests
        // come before everyone else's.
        foreach (KeyValuePair<string, DiffHelpList> helpInfo in XSingleton<UnionManager>.Singleton.unionInfo.unionHelpMap)
        {
            string[] strArray = helpInfo.Key.Split('_');
            if (XSingleton<LoginManager>.Singleton.roleId.ToString() != int.Parse(strArray[0]).ToString())
            {
                bool flag = false;
                // Sets flag when the local role id is among the ids already recorded on this
                // request; such requests are left out.
                for (int index = 0; index < helpInfo.Value.List.Count; ++index)
                {
                    long num = helpInfo.Value.List[index];
                    if (num.ToString() == XSingleton<LoginManager>.Singleton.roleId.ToString())
                        flag = true;
                }
                if (!flag)
                {
                    GameObject go = Object.Instantiate<GameObject>(this.NeedHelpItem);
                    go.SetActive(true);
                    go.transform.parent = this.ItemParentt.transform;
                    go.transform.localPosition = Vector3.zero;
                    go.transform.localScale = Vector3.one;
                    UI_NeedHelpItemCtrl component = go.GetComponent<UI_NeedHelpItemCtrl>();
                    component.InitItemInfo(helpInfo.Key, helpInfo.Value);
                    AtlasHelper.SetTextureByPath(component.GetComponent<Image>(), "CommonAtlas", "item_img_06");
                }
            }
        }
    }

    public void OnClickSendHelpAll()
    {
        CHelpAll msg = new CHelpAll();
        NetWorkEventMgr.GetInstance().SendMessage(msg, false, false, CType.CHelpAll);
        this.CloseWindow();
    }

    private void RequestUnionMember()
    {
        // While the UnionManager reports its member-request cooldown, no request is sent.
        if (XSingleton<UnionManager>.Singleton.isReqUnionMemberCD)
            return;
        // Records the server time on the UnionManager before the request goes out.
        XSingleton<UnionManager>.Singleton.preReqUnionMemberTime = XSingleton<LoginManager>.Singleton.serverTime;
        CUnionMember msg = new CUnionMember();
        NetWorkEventMgr.GetInstance().SendMessage(msg, true, false, CType.SUnionMember);
    }

    private void ReceiveSUnionMember(ProtoBean pack)
    {
        // Parses the reply, stores the members in the UnionManager, then fills the list that
        // InitHelpList deferred.
        SUnionMember sunionMember = SUnionMember.Parser.ParseFrom(pack.getProto());
        XSingleton<UnionManager>.Singleton.InitMemberInfo(sunionMember);
        this.InitHelpListData();
    }
}
