/*
 * Shows another player's profile, with actions for private chat, group invite and blocking. Init
 * finds the widgets, sets the fixed labels, attaches click handlers, registers for SRoleInfo and
 * SError messages and subscribes to "OpenPlayerInfo". That event supplies a role id, and
 * optionally a list of window names, and sends a CRoleInfo request. The SRoleInfo reply fills the
 * view, refreshes the chat manager's cached info for that player, and hides the action buttons
 * when the role is the logged-in player. The button handlers share the stored privateid and
 * privateInfo, and OnDestroy undoes every registration.
 */
using System;
using System.Collections.Generic;
using SyvaTro;
using Org.Star.Io.Protobuf;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class UI_PlayerInfo : BaseDialog
{
    private GameObject closeBtn;
    private GameObject chatBtn;
	private GameObject inviteBtn;
	private GameObject blacktBtn;

	private TMPro.TextMeshProUGUI titleTxt;
    private TMPro.TextMeshProUGUI chatBtnTxt;
	private TMPro.TextMeshProUGUI inviteBtnTxt;
	private TMPro.TextMeshProUGUI blacktBtnTxt;

    private Image icon;
    private Text union_name;
    private Text uid;


	/// <summary>
	/// The role id from the latest "OpenPlayerInfo" event; all three action handlers act on it.
	/// </summary>
	private long privateid;
	/// <summary>
	/// The latest SRoleInfo reply, sent to the chat window together with privateid.
	/// </summary>
	private SRoleInfo privateInfo; 
	/// <summary>
	/// Names of the windows that okHandler destroys before it opens chat. Only the datas form of
	/// the event replaces this list, so a data-form event keeps the previous one.
	/// </summary>
	private List<string> desWins = new List<string>(); 

	private TMPro.TextMeshProUGUI vip;
	private TMPro.TextMeshProUGUI power;
	private TMPro.TextMeshProUGUI union;
	private TMPro.TextMeshProUGUI god;
	private TMPro.TextMeshProUGUI rank;


    //初始化界面
    public override void Init ()
	{
        base.Init();
        closeBtn = InterfaceHelper.FindChid(root, "bg/close");
        chatBtn = InterfaceHelper.FindChid(root, "bg/ok");
		inviteBtn = InterfaceHelper.FindChid(root, "bg/invite");
		blacktBtn = InterfaceHelper.FindChid(root, "bg/black");

		titleTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(root, "bg/titleTxt");
		chatBtnTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(chatBtn.transform, "Text");
		inviteBtnTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(inviteBtn.transform, "Text");
		blacktBtnTxt = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(blacktBtn.transform, "Text");

        icon = InterfaceHelper.GetComponent<Image>(root, "bg/icon");
        union_name = InterfaceHelper.GetComponent<Text>(root, "bg/Name");
        uid = InterfaceHelper.GetComponent<Text>(root, "bg/UID");

		var grid = root.Find("bg/bg/grid");
		vip = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(grid, "vip");
    	power = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(grid, "power");
		union = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(grid, "union");
		god = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(grid, "god");
		rank = InterfaceHelper.GetComponent<TMPro.TextMeshProUGUI>(grid, "rank");

		titleTxt.text = CodeHelper.GetWord(106016);
        chatBtnTxt.text = CodeHelper.GetWord(106003);
		inviteBtnTxt.text = CodeHelper.GetWord(106024);

        closeBtn.AddClickEvent(closeHandler);
        chatBtn.AddClickEvent(okHandler);
        inviteBtn.AddClickEvent(inviteHandler);
        blacktBtn.AddClickEvent(blackHandler);
        
        // These registrations are made in Init rather than Enter, so replies are handled for as
        // long as the dialog exists; OnDestroy removes them.
        network.socket.NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SRoleInfo, ReceiveSRoleInfo);
        network.socket.NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SError, ReceiveSError);

        XSingleton<EventManager>.Singleton.Subscrib("OpenPlayerInfo", OpenEventHandler);
    }

    private void OpenEventHandler(EventData ev)
    {
		// The event comes in two shapes: a single Int64 in data, or datas with the id at 0 and a
		// List<string> at 1.
		if(ev.data != null)
		{
			privateid = (Int64)ev.data;
		}
		else
		{
        	privateid = (Int64)ev.datas[0];
			desWins = (List<string>)ev.datas[1];
		}

        var packet = new CRoleInfo();
        packet.Roleid = privateid;
        network.socket.NetWorkEventMgr.GetInstance().SendMessage(packet, true, false, CType.SRoleInfo);
    }

    private void ReceiveSError(network.socket.ProtoBean error)
    {
        var sError = SError.Parser.ParseFrom(error.getProto());
        // Only an SError with Reqid 116001 closes the dialog; this handler ignores every other
        // error.
        if (sError.Reqid == 116001)
        {
			closeHandler();
            return;
        }
    }

    private void ReceiveSRoleInfo(network.socket.ProtoBean pack)
    {
        var roleInfo = SRoleInfo.Parser.ParseFrom(pack.getProto());
        // The UID comes from the id that was requested, not from a field of the reply.
        uid.text = "UID:" + privateid;
		privateInfo = roleInfo;

		var data = BRIRINIA.DataPortrait.getData(roleInfo.Icon);

        AtlasHelper.SetTexture(icon, data.getIcon());
        // Example: union "Alpha" and name "Bob" give "[Alpha]Bob", while an empty union gives
        // "Bob".
        if (string.IsNullOrEmpty(roleInfo.Union))
        {
			union_name.text =roleInfo.Name;
        }
        else
        {
			union_name.text = "[" + roleInfo.Union + "]"+ roleInfo.Name;
        }

    	vip.text = CodeHelper.GetWord(100521) + CodeHelper.GetWord(BRIRINIA.DataDuke.getData(roleInfo.Vip).getName()); ;
    	power.text = CodeHelper.GetWord(106008) + roleInfo.Fight;
    	union.text = CodeHelper.GetWord(106009) + roleInfo.Union;
    	god.text = CodeHelper.GetWord(106011) + CodeHelper.GetWord(BRIRINIA.DataGod.getData(roleInfo.God).getName());
    	// Rank is shown one higher than the received value, so 0 is displayed as 1.
    	rank.text = CodeHelper.GetWord(106012) + (roleInfo.Rank + 1);

		// The head clone is updated and "UpdateChatPrivatePlayer" is published only when
		// UpdateChatPrivateInfo returns true and the entry has a headClone.
		if(XSingleton<ChatManager>.Singleton.UpdateChatPrivateInfo(privateid,roleInfo.Name,roleInfo.Icon))
		{
			if(XSingleton<ChatManager>.Singleton.chatPrivates[privateid].headClone != null)
			{
				XSingleton<ChatManager>.Singleton.chatPrivates[privateid].headClone.UpdateInfo(privateid,data.getIcon(),roleInfo.Name,0);
				XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateChatPrivatePlayer", privateid));
			}

		}	
		
		// When viewing your own profile, all three action buttons are hidden.
		if(privateid == XSingleton<LoginManager>.Singleton.roleId)
		{
			chatBtn.SetActive(false);
			inviteBtn.SetActive(false);
			blacktBtn.SetActive(false);

		}
		else
		{
			chatBtn.SetActive(true);
			inviteBtn.SetActive(true);
			blacktBtn.SetActive(true);

			// The block button's label follows blacklist membership, but blackHandler sends the
			// same CBlack packet in both cases.
			if(XSingleton<ChatManager>.Singleton.chatPrivateBlack.ContainsKey(privateid))
			{
				blacktBtnTxt.text = CodeHelper.GetWord(104670);//解除
			}
			else
			{
				blacktBtnTxt.text = CodeHelper.GetWord(106025);//屏蔽
			}

			
		}
		


    }

    public override void Enter()
    {
        base.Enter();
    }

    void closeHandler()
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    void okHandler()
    {
		// The checks run in this order: blocked player gives tip 106055, then a full private chat
		// list gives tip 7123. Only after both pass does the dialog close.
		if (XSingleton<ChatManager>.Singleton.chatPrivateBlack.ContainsKey(privateid))
		{
			CodeHelper.SimpleTips(106055);
			return;
		}
		

		if (XSingleton<ChatManager>.Singleton.chatPrivates.Count >= XSingleton<ChatManager>.Singleton.chatPlayerMaxNum)
		{
			CodeHelper.SimpleTips(7123);
			return;
		}

        closeHandler();

		// When callers supplied window names, each named window is destroyed and the city and map
		// are reopened.
		if(desWins.Count > 0)
		{
			for(int i = 0; i < desWins.Count; ++i)
			{
				XSingleton<WindowManager>.Singleton.DestroyWindowByName(desWins[i]);
			}

			CodeHelper.OpenOrCloseCity (true);
			CodeHelper.OpenOrCloseMap(true);
		}

		var win = XSingleton<WindowManager>.Singleton.GetWindowCacheByName("chat/UI_Chat");
		// If the chat window is not cached or not active, it is opened and "UpdatePrivate" is
		// published in the open callback, so the event arrives once the window exists. Otherwise
		// the event is published at once.
		if(win == null || !win.Active)
		{
			XSingleton<WindowManager>.Singleton.OpenWindow("chat/UI_Chat", delegate (BaseWindow varObj)
			{
				XSingleton<EventManager>.Singleton.Publish(new EventData("UpdatePrivate",new System.Object[]{privateid,privateInfo}));
			}, false);
		}
		else
		{
			XSingleton<EventManager>.Singleton.Publish(new EventData("UpdatePrivate",new System.Object[]{privateid,privateInfo}));
		}
		

    }

	void inviteHandler()
	{
		// TotalGroupCount must be between 1 and 5. A count of 0 gives tip 106042 and 6 or more
		// gives tip 106054; after that, a blocked player gives tip 106028.
		if(XSingleton<ChatManager>.Singleton.TotalGroupCount <= 0)
		{
			//您还未加入任何团队，无法邀请玩家！
			CodeHelper.SimpleTips(106042);
			return;
		}

		if(XSingleton<ChatManager>.Singleton.TotalGroupCount >= 6)
		{
 			CodeHelper.SimpleTips(106054);
			return;
		}
		
		if (XSingleton<ChatManager>.Singleton.chatPrivateBlack.ContainsKey(privateid))
		{
			CodeHelper.SimpleTips(106028);
			return;
		}

		XSingleton<ChatManager>.Singleton.SharingInvite(privateid);
		closeHandler();
	}

	void blackHandler()
	{
		// The size limit applies only to ids not yet in the blacklist; an id already listed skips
		// the check.
		if(!XSingleton<ChatManager>.Singleton.chatPrivateBlack.ContainsKey(privateid)
			&& XSingleton<ChatManager>.Singleton.chatPrivateBlack.Count >= XSingleton<ChatManager>.Singleton.chatPlayerMaxNum)
		{
			CodeHelper.SimpleTips(106026);
			return;
		}


		var chatblack = new CBlack();
		chatblack.Roleid = privateid;
		network.socket.NetWorkEventMgr.GetInstance().SendMessage(chatblack);
		closeHandler();
	}

    //界面刷新流程
    public override void Tick(float deltaTime)
    {
    }

  

    //将界面恢复最初状态
    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();

        // Each removal pairs with an AddClickEvent in Init.
        closeBtn.RemoveClickEvent(closeHandler);
  		chatBtn.RemoveClickEvent(okHandler);
		inviteBtn.RemoveClickEvent(inviteHandler);
		blacktBtn.RemoveClickEvent(blackHandler);

		XSingleton<EventManager>.Singleton.unSubscrib("OpenPlayerInfo", OpenEventHandler);

        network.socket.NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SRoleInfo, ReceiveSRoleInfo);
        network.socket.NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SError, ReceiveSError);

    }
}
