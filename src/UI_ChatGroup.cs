/*
 * Drives a group chat panel with six group tabs, a member list and a scrolling message list, all
 * backed by ChatManager. Init finds the child widgets, loads per-role tab labels from a JSON file,
 * starts a repeating poll of the chat queue and selects tab 0. Open then attaches the click
 * handlers, and OnDisable or Destroy detach them. The selected tab lives in
 * ChatManager.curChatGroupIdIndex, which the tab, send, create, rename and disband actions all
 * read, so the BtnNShow methods set it before anything else runs. Incoming messages only redraw
 * the current tab, and an auto-scroll lock keeps the view still while the user reads older
 * messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SyvaTro;
using network.socket;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using SuperScrollView;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.U2D;

public class UI_ChatGroup : MonoBehaviour
{
	/// <summary>
	/// Must run before Open, since Open and the polling both use widgets found here. The list view
	/// is bound to GroupOnGetItemByIndex with the current total group message count. The repeating
	/// UpdateChatContent call starts at once and repeats every queueTime seconds, a value taken
	/// from ChatManager. Saved labels are read before Btn0, so tab 0 keeps its saved label unless
	/// Btn0Show finds no group at index 0 and resets it to the default.
	/// </summary>
	public void Init(SpriteAtlas f = null)
	{
		this.path = Application.persistentDataPath + "/groupname.txt";
		this.groupName = new ChatGroupName();
		this.channel = ChatChannel.Group;
		// A null atlas leaves any atlas already assigned.
		if (f != null)
		{
			this.faceAtlas = f;
		}
		this.loopListView.InitListView(XSingleton<ChatManager>.Singleton.TotalGroupChatCount, new Func<LoopListView2, int, LoopListViewItem2>(this.GroupOnGetItemByIndex), null);
		this.queueTime = XSingleton<ChatManager>.Singleton.queueTime;
		this.myRoleid = XSingleton<LoginManager>.Singleton.roleId;
		this.inputField = InterfaceHelper.GetComponent<InputField>(base.transform, "InputField");
		this.inputFieldText = InterfaceHelper.GetComponent<Text>(base.transform, "InputField/Placeholder");
		this.checkInput = InterfaceHelper.GetComponent<CheckInputLength>(base.transform, "InputField");
		this.faceBtn = InterfaceHelper.FindChid(base.transform, "Face");
		this.sendBtn = InterfaceHelper.FindChid(base.transform, "Send");
		this.createBtn = InterfaceHelper.FindChid(base.transform, "Create");
		this.createBtnTxt = InterfaceHelper.GetComponent<Text>(this.createBtn.transform, "Text");
		this.multipleBtn = InterfaceHelper.FindChid(base.transform, "Multiple");
		this.chatLockBtn = InterfaceHelper.FindChid(base.transform, "Unread");
		this.chatPanel = InterfaceHelper.FindChid(base.transform.parent.transform, "FacePanel");
		this.chatLockBtnText = InterfaceHelper.GetComponent<Text>(this.chatLockBtn.transform, "Text");
		this.chatParent = InterfaceHelper.FindChid(base.transform, "Scroll View/Viewport/Content");
		this.chatParentTrs = this.chatParent.GetComponent<RectTransform>();
		this.players = InterfaceHelper.FindChid(base.transform, "Players");
		this.multiplePanel = InterfaceHelper.FindChid(base.transform, "MultiplePanel");
		this.multipleClose = InterfaceHelper.FindChid(this.multiplePanel.transform, "close");
		this.multipleRemarks = InterfaceHelper.FindChid(this.multiplePanel.transform, "grid/remarks");
		this.multipleDisband = InterfaceHelper.FindChid(this.multiplePanel.transform, "grid/disband");
		this.multipleSearch = InterfaceHelper.FindChid(this.multiplePanel.transform, "grid/search");
		this.multipleRemarksTxt = InterfaceHelper.GetComponent<Text>(this.multiplePanel.transform, "grid/remarks");
		this.multipleDisbandTxt = InterfaceHelper.GetComponent<Text>(this.multiplePanel.transform, "grid/disband");
		this.multipleSearchTxt = InterfaceHelper.GetComponent<Text>(this.multiplePanel.transform, "grid/search");
		this.btn0 = InterfaceHelper.FindChid(this.players.transform, "btn0");
		this.btn0check = InterfaceHelper.FindChid(this.btn0.transform, "check");
		this.btn0Text = InterfaceHelper.GetComponent<Text>(this.btn0.transform, "Text");
		this.btn1 = InterfaceHelper.FindChid(this.players.transform, "btn1");
		this.btn1check = InterfaceHelper.FindChid(this.btn1.transform, "check");
		this.btn1Text = InterfaceHelper.GetComponent<Text>(this.btn1.transform, "Text");
		this.btn2 = InterfaceHelper.FindChid(this.players.transform, "btn2");
		this.btn2check = InterfaceHelper.FindChid(this.btn2.transform, "check");
		this.btn2Text = InterfaceHelper.GetComponent<Text>(this.btn2.transform, "Text");
		this.btn3 = InterfaceHelper.FindChid(this.players.transform, "btn3");
		this.btn3check = InterfaceHelper.FindChid(this.btn3.transform, "check");
		this.btn3Text = InterfaceHelper.GetComponent<Text>(this.btn3.transform, "Text");
		this.btn4 = InterfaceHelper.FindChid(this.players.transform, "btn4");
		this.btn4check = InterfaceHelper.FindChid(this.btn4.transform, "check");
		this.btn4Text = InterfaceHelper.GetComponent<Text>(this.btn4.transform, "Text");
		this.btn5 = InterfaceHelper.FindChid(this.players.transform, "btn5");
		this.btn5check = InterfaceHelper.FindChid(this.btn5.transform, "check");
		this.btn5Text = InterfaceHelper.GetComponent<Text>(this.btn5.transform, "Text");
		this.view = InterfaceHelper.FindChid(this.players.transform, "Scroll View");
		this.chatPlayerPrefab = InterfaceHelper.GetComponent<UI_ChatPlayer>(this.view.transform, "Viewport/Content/item");
		this.inputFieldText.text = CodeHelper.GetWord(106015);
		// Default tab labels are one shared word plus the tab's one-based number, so tab index 2
		// shows the word followed by "3". The BtnNShow methods restore these defaults when a tab
		// has no group.
		this.btn0Text.text = CodeHelper.GetWord(106048) + "1";
		this.btn1Text.text = CodeHelper.GetWord(106048) + "2";
		this.btn2Text.text = CodeHelper.GetWord(106048) + "3";
		this.btn3Text.text = CodeHelper.GetWord(106048) + "4";
		this.btn4Text.text = CodeHelper.GetWord(106048) + "5";
		this.btn5Text.text = CodeHelper.GetWord(106048) + "6";
		this.multipleRemarksTxt.text = CodeHelper.GetWord(106030);
		this.multipleDisbandTxt.text = CodeHelper.GetWord(106031);
		this.multipleSearchTxt.text = CodeHelper.GetWord(106032);
		this.createBtnTxt.text = CodeHelper.GetWord(106033);
		this.view.SetActive(false);
		XSingleton<EventManager>.Singleton.Subscrib("UpdateGroupShow", new EventManager.EventHandler(this.UpdateGroupShow));
		// InvokeRepeating finds the method by this string, so it must match the name
		// UpdateChatContent exactly.
		base.InvokeRepeating("UpdateChatContent", 0f, this.queueTime);
		this.ReadReName();
		this.Btn0();
	}

	/// <summary>
	/// Each call adds all click handlers again, and OnDisable removes them. It also redraws the
	/// shown items and scrolls to the newest message.
	/// </summary>
	public void Open()
	{
		this.loopListView.RefreshAllShownItem();
		this.loopListView.MovePanelToItemIndex(XSingleton<ChatManager>.Singleton.TotalGroupChatCount - 1, 0f);
		this.faceBtn.AddClickEvent(new UnityAction(this.Face));
		this.sendBtn.AddClickEvent(new UnityAction(this.SendBtn));
		this.chatLockBtn.AddClickEvent(new UnityAction(this.RestoreContentParentPos));
		this.btn0.AddClickEvent(new UnityAction(this.Btn0));
		this.btn1.AddClickEvent(new UnityAction(this.Btn1));
		this.btn2.AddClickEvent(new UnityAction(this.Btn2));
		this.btn3.AddClickEvent(new UnityAction(this.Btn3));
		this.btn4.AddClickEvent(new UnityAction(this.Btn4));
		this.btn5.AddClickEvent(new UnityAction(this.Btn5));
		this.createBtn.AddClickEvent(new UnityAction(this.CreateBtn));
		this.multipleBtn.AddClickEvent(new UnityAction(this.MultipleBtn));
		this.multipleRemarks.AddClickEvent(new UnityAction(this.MultipleRemarks));
		this.multipleDisband.AddClickEvent(new UnityAction(this.MultipleDisband));
		this.multipleSearch.AddClickEvent(new UnityAction(this.MultipleSearch));
		this.multipleClose.AddClickEvent(new UnityAction(this.MultipleClose));
	}

	private void OnDisable()
	{
		this.faceBtn.RemoveClickEvent(new UnityAction(this.Face));
		this.sendBtn.RemoveClickEvent(new UnityAction(this.SendBtn));
		this.chatLockBtn.RemoveClickEvent(new UnityAction(this.RestoreContentParentPos));
		this.btn0.RemoveClickEvent(new UnityAction(this.Btn0));
		this.btn1.RemoveClickEvent(new UnityAction(this.Btn1));
		this.btn2.RemoveClickEvent(new UnityAction(this.Btn2));
		this.btn3.RemoveClickEvent(new UnityAction(this.Btn3));
		this.btn4.RemoveClickEvent(new UnityAction(this.Btn4));
		this.btn5.RemoveClickEvent(new UnityAction(this.Btn5));
		this.createBtn.RemoveClickEvent(new UnityAction(this.CreateBtn));
		this.multipleBtn.RemoveClickEvent(new UnityAction(this.MultipleBtn));
		this.multipleRemarks.RemoveClickEvent(new UnityAction(this.MultipleRemarks));
		this.multipleDisband.RemoveClickEvent(new UnityAction(this.MultipleDisband));
		this.multipleSearch.RemoveClickEvent(new UnityAction(this.MultipleSearch));
		this.multipleClose.RemoveClickEvent(new UnityAction(this.MultipleClose));
	}

	public void Disable()
	{
	}

	/// <summary>
	/// Unlike OnDisable, also unsubscribes from UpdateGroupShow and saves the current tab labels to
	/// the file that ReadReName reads.
	/// </summary>
	public void Destroy()
	{
		this.faceBtn.RemoveClickEvent(new UnityAction(this.Face));
		this.sendBtn.RemoveClickEvent(new UnityAction(this.SendBtn));
		this.chatLockBtn.RemoveClickEvent(new UnityAction(this.RestoreContentParentPos));
		this.btn0.RemoveClickEvent(new UnityAction(this.Btn0));
		this.btn1.RemoveClickEvent(new UnityAction(this.Btn1));
		this.btn2.RemoveClickEvent(new UnityAction(this.Btn2));
		this.btn3.RemoveClickEvent(new UnityAction(this.Btn3));
		this.btn4.RemoveClickEvent(new UnityAction(this.Btn4));
		this.btn5.RemoveClickEvent(new UnityAction(this.Btn5));
		this.createBtn.RemoveClickEvent(new UnityAction(this.CreateBtn));
		this.multipleBtn.RemoveClickEvent(new UnityAction(this.MultipleBtn));
		this.multipleRemarks.RemoveClickEvent(new UnityAction(this.MultipleRemarks));
		this.multipleDisband.RemoveClickEvent(new UnityAction(this.MultipleDisband));
		this.multipleSearch.RemoveClickEvent(new UnityAction(this.MultipleSearch));
		this.multipleClose.RemoveClickEvent(new UnityAction(this.MultipleClose));
		XSingleton<EventManager>.Singleton.unSubscrib("UpdateGroupShow", new EventManager.EventHandler(this.UpdateGroupShow));
		this.WriteReName();
	}

	/// <summary>
	/// Sends the current tab index, not a server group id, as the group to create.
	/// </summary>
	private void CreateBtn()
	{
		CCreateGroup nmsg = new CCreateGroup();
		nmsg.Group = XSingleton<ChatManager>.Singleton.curChatGroupIdIndex;
		NetWorkEventMgr.GetInstance().SendMessage(nmsg, true, true, CType.CCreateGroup);
	}

	private void MultipleClose()
	{
		this.multiplePanel.SetActive(false);
	}

	/// <summary>
	/// Needs a valid current group id; without one it only shows a tip. Disband is shown only when
	/// the local role matches the leader recorded by the last UpdatePlayerList, so this follows the
	/// last member list drawn.
	/// </summary>
	private void MultipleBtn()
	{
		if (XSingleton<ChatManager>.Singleton.curChatGroupID < 0)
		{
			CodeHelper.SimpleTips(106044);
			return;
		}
		this.multiplePanel.SetActive(!this.multiplePanel.activeSelf);
		if (this.myRoleid != this.curGroupLeader)
		{
			this.multipleDisband.SetActive(false);
			return;
		}
		this.multipleDisband.SetActive(true);
	}

	/// <summary>
	/// Opens the shared text dialog in mode 1 with ReName as its callback, then closes the options
	/// panel without waiting for the dialog.
	/// </summary>
	private void MultipleRemarks()
	{
		XSingleton<WindowManager>.Singleton.OpenDialog("chat/UI_ChatCommon", delegate(BaseWindow varObj)
		{
			((UI_ChatCommon)varObj).Show(1, CodeHelper.GetWord(106030), CodeHelper.GetWord(106037), new ChatCommon(this.ReName));
		}, false);
		this.MultipleClose();
	}

	/// <summary>
	/// Changes only the label of the tab selected when the dialog returns; indices outside 0 to 5
	/// change nothing. The new label is saved only when WriteReName runs from Destroy.
	/// </summary>
	private void ReName(string s)
	{
		if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 0)
		{
			this.btn0Text.text = s;
		}
		else if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 1)
		{
			this.btn1Text.text = s;
		}
		else if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 2)
		{
			this.btn2Text.text = s;
		}
		else if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 3)
		{
			this.btn3Text.text = s;
		}
		else if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 4)
		{
			this.btn4Text.text = s;
		}
		else if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 5)
		{
			this.btn5Text.text = s;
		}
	}

	/// <summary>
	/// Keeps the default labels when the file is missing, the JSON yields null, or the saved role
	/// id differs from the current role. This way one role's labels are never shown to another role
	/// on the same device.
	/// </summary>
	private void ReadReName()
	{
		if (!File.Exists(this.path))
		{
			return;
		}
		string json = LoadManager.ReadTxt(this.path);
		this.groupName = JsonUtility.FromJson<ChatGroupName>(json);
		if (this.groupName == null)
		{
			return;
		}
		if (this.groupName.roleid != this.myRoleid)
		{
			return;
		}
		this.btn0Text.text = this.groupName.name0;
		this.btn1Text.text = this.groupName.name1;
		this.btn2Text.text = this.groupName.name2;
		this.btn3Text.text = this.groupName.name3;
		this.btn4Text.text = this.groupName.name4;
		this.btn5Text.text = this.groupName.name5;
	}

	/// <summary>
	/// Writes all six labels, defaults included, together with the role id, replacing any earlier
	/// file contents.
	/// </summary>
	private void WriteReName()
	{
		this.groupName.roleid = this.myRoleid;
		this.groupName.name0 = this.btn0Text.text;
		this.groupName.name1 = this.btn1Text.text;
		this.groupName.name2 = this.btn2Text.text;
		this.groupName.name3 = this.btn3Text.text;
		this.groupName.name4 = this.btn4Text.text;
		this.groupName.name5 = this.btn5Text.text;
		string s = JsonUtility.ToJson(this.groupName);
		LoadManager.WriteTxt(s, this.path);
	}

	/// <summary>
	/// The tab index is captured at click time, so the confirm callback exits the group that was
	/// selected then, even if the user switches tabs while the dialog is open. Nothing happens when
	/// that tab has no group id.
	/// </summary>
	private void MultipleDisband()
	{
		int groupIndex = XSingleton<ChatManager>.Singleton.curChatGroupIdIndex;
		if (!XSingleton<ChatManager>.Singleton.chatGroupIds.ContainsKey(groupIndex))
		{
			return;
		}
		this.MultipleClose();
		CodeHelper.Common2Tip(CodeHelper.GetWord(106034), CodeHelper.GetWord(106036), null, delegate()
		{
			CExitGroup nmsg = new CExitGroup();
			nmsg.Group = XSingleton<ChatManager>.Singleton.chatGroupIds[groupIndex];
			nmsg.Roleid = this.myRoleid;
			NetWorkEventMgr.GetInstance().SendMessage(nmsg);
		});
	}

	private void MultipleSearch()
	{
		XSingleton<WindowManager>.Singleton.OpenDialog("chat/UI_ChatCommon", delegate(BaseWindow varObj)
		{
			((UI_ChatCommon)varObj).Show(2, CodeHelper.GetWord(106024), CodeHelper.GetWord(106035), new ChatCommon(this.Search));
		}, false);
		this.MultipleClose();
	}

	/// <summary>
	/// Text that is not a whole number still opens the player info window but publishes no
	/// OpenPlayerInfo event. For example, "12345" publishes 12345, while "abc" publishes nothing.
	/// </summary>
	private void Search(string s)
	{
		XSingleton<WindowManager>.Singleton.OpenDialog("playerinfo/UI_PlayerInfo", delegate(BaseWindow varObj)
		{
			long repid = 0L;
			if (long.TryParse(s, out repid))
			{
				XSingleton<EventManager>.Singleton.Publish(new EventData("OpenPlayerInfo", repid, null));
			}
		}, false);
	}

	private void Face()
	{
		this.chatPanel.SetActive(true);
	}

	/// <summary>
	/// Appends the face text at the end of the input, not at the caret.
	/// </summary>
	public void ChoseFace(string facecontent)
	{
		this.inputField.text += facecontent;
	}

	/// <summary>
	/// Checks run in order. Empty input returns silently; a missing current group, too many
	/// characters, too many faces, blocked words and the cooldown each show a tip and return. Only
	/// after every check passes is the cooldown stamped and the message sent on the group channel
	/// with the current tab's group id. The list then scrolls to the bottom and the input is
	/// cleared.
	/// </summary>
	private void SendBtn()
	{
		if (this.inputField.text == string.Empty)
		{
			return;
		}
		if (XSingleton<ChatManager>.Singleton.curChatGroupID < 0)
		{
			CodeHelper.SimpleTips(106045);
			return;
		}
		if (this.checkInput.isCharMax)
		{
			CodeHelper.SimpleTips(7050);
			return;
		}
		if (this.checkInput.isFaceMax)
		{
			CodeHelper.SimpleTips(7131);
			return;
		}
		if (CodeHelper.IsShieldError(this.inputField.text))
		{
			CodeHelper.SimpleTips(7129);
			return;
		}
		if (this.isSendCD)
		{
			// The remaining wait is sendCD + (sendOffCD - serverTime), the int times subtracted
			// first. For a send at 100 checked at 101, that is 1 + (100 - 101) = 0.
			CodeHelper.SimpleTips(string.Format(CodeHelper.GetWord(7048), this.sendCD + (float)(this.sendOffCD - XSingleton<LoginManager>.Singleton.serverTime)));
			return;
		}
		this.sendOffCD = XSingleton<LoginManager>.Singleton.serverTime;
		int index = XSingleton<ChatManager>.Singleton.curChatGroupIdIndex;
		if (!XSingleton<ChatManager>.Singleton.chatGroupIds.ContainsKey(index))
		{
			return;
		}
		CChat nmsg = new CChat();
		nmsg.Ctype = (int)this.channel;
		nmsg.Group = XSingleton<ChatManager>.Singleton.chatGroupIds[index];
		nmsg.Chat = this.inputField.text;
		NetWorkEventMgr.GetInstance().SendMessage(nmsg);
		this.RestoreContentParentPos();
		this.inputField.text = string.Empty;
	}

	/// <summary>
	/// A zero sendOffCD means nothing has been sent yet. Otherwise the cooldown holds while the
	/// elapsed server time is at most sendCD. With sendOffCD 100 and sendCD 1, serverTime 101 gives
	/// 1 &lt;= 1 and blocks, while 102 gives 2 and allows the send.
	/// </summary>
	private bool isSendCD
	{
		get
		{
			return this.sendOffCD != 0 && (float)(XSingleton<LoginManager>.Singleton.serverTime - this.sendOffCD) <= this.sendCD;
		}
	}

	/// <summary>
	/// The extra preCheck test lets the first call from Init through even when the shared index is
	/// already 0, because preCheck starts null; later clicks on the selected tab return early. The
	/// previous tab's check mark is hidden and its label set back to white before this tab is
	/// marked.
	/// </summary>
	private void Btn0()
	{
		if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 0 && this.preCheck == this.btn0check)
		{
			return;
		}
		if (this.preCheck != null)
		{
			this.preCheck.SetActive(false);
		}
		this.btn0check.SetActive(true);
		this.preCheck = this.btn0check;
		if (this.preText != null)
		{
			this.preText.color = Color.white;
		}
		this.btn0Text.color = Color.black;
		this.preText = this.btn0Text;
		// Moves the member list view to sibling index 1 under Players, just after the first child,
		// before showing it. Btn1 to Btn4 use indices 2 to 5, and Btn5 moves it to the end.
		this.view.transform.SetSiblingIndex(1);
		this.view.SetActive(true);
		this.Btn0Show();
	}

	/// <summary>
	/// Sets the shared index first, because UpdateChatContnet, ReqChatGroupData and
	/// UpdatePlayerList all read it. With a known group, member data is requested once and later
	/// visits only redraw the cached members. Without a group, the member list is cleared, Create
	/// is shown and the label reverts to its default.
	/// </summary>
	private void Btn0Show()
	{
		XSingleton<ChatManager>.Singleton.curChatGroupIdIndex = 0;
		this.UpdateChatContnet(XSingleton<ChatManager>.Singleton.groupChatInfos0);
		this.RestoreContentParentPos();
		if (XSingleton<ChatManager>.Singleton.chatGroupIds.ContainsKey(0))
		{
			// The flag is only ever set to true in this class, so only the first visit to a tab
			// with a group sends a request.
			if (!this.isReqDataGroup0)
			{
				this.isReqDataGroup0 = true;
				XSingleton<ChatManager>.Singleton.ReqChatGroupData(XSingleton<ChatManager>.Singleton.curChatGroupIdIndex);
			}
			else
			{
				this.UpdatePlayers();
			}
			this.createBtn.SetActive(false);
			return;
		}
		this.ResetPlayerList();
		this.createBtn.SetActive(true);
		this.btn0Text.text = CodeHelper.GetWord(106048) + "1";
	}

	/// <summary>
	/// Same as Btn0 for tab 1, but without the preCheck test; only Btn0 is called from Init.
	/// </summary>
	private void Btn1()
	{
		if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 1)
		{
			return;
		}
		if (this.preCheck != null)
		{
			this.preCheck.SetActive(false);
		}
		this.btn1check.SetActive(true);
		this.preCheck = this.btn1check;
		if (this.preText != null)
		{
			this.preText.color = Color.white;
		}
		this.btn1Text.color = Color.black;
		this.preText = this.btn1Text;
		this.view.transform.SetSiblingIndex(2);
		this.view.SetActive(true);
		this.Btn1Show();
	}

	private void Btn1Show()
	{
		XSingleton<ChatManager>.Singleton.curChatGroupIdIndex = 1;
		this.UpdateChatContnet(XSingleton<ChatManager>.Singleton.groupChatInfos1);
		this.RestoreContentParentPos();
		if (XSingleton<ChatManager>.Singleton.chatGroupIds.ContainsKey(1))
		{
			if (!this.isReqDataGroup1)
			{
				this.isReqDataGroup1 = true;
				XSingleton<ChatManager>.Singleton.ReqChatGroupData(XSingleton<ChatManager>.Singleton.curChatGroupIdIndex);
			}
			else
			{
				this.UpdatePlayers();
			}
			this.createBtn.SetActive(false);
			return;
		}
		this.ResetPlayerList();
		this.createBtn.SetActive(true);
		this.btn1Text.text = CodeHelper.GetWord(106048) + "2";
	}

	private void Btn2()
	{
		if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 2)
		{
			return;
		}
		if (this.preCheck != null)
		{
			this.preCheck.SetActive(false);
		}
		this.btn2check.SetActive(true);
		this.preCheck = this.btn2check;
		if (this.preText != null)
		{
			this.preText.color = Color.white;
		}
		this.btn2Text.color = Color.black;
		this.preText = this.btn2Text;
		this.view.transform.SetSiblingIndex(3);
		this.view.SetActive(true);
		this.Btn2Show();
	}

	private void Btn2Show()
	{
		XSingleton<ChatManager>.Singleton.curChatGroupIdIndex = 2;
		this.UpdateChatContnet(XSingleton<ChatManager>.Singleton.groupChatInfos2);
		this.RestoreContentParentPos();
		if (XSingleton<ChatManager>.Singleton.chatGroupIds.ContainsKey(2))
		{
			if (!this.isReqDataGroup2)
			{
				this.isReqDataGroup2 = true;
				XSingleton<ChatManager>.Singleton.ReqChatGroupData(XSingleton<ChatManager>.Singleton.curChatGroupIdIndex);
			}
			else
			{
				this.UpdatePlayers();
			}
			this.createBtn.SetActive(false);
			return;
		}
		this.ResetPlayerList();
		this.createBtn.SetActive(true);
		this.btn2Text.text = CodeHelper.GetWord(106048) + "3";
	}

	private void Btn3()
	{
		if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 3)
		{
			return;
		}
		if (this.preCheck != null)
		{
			this.preCheck.SetActive(false);
		}
		this.btn3check.SetActive(true);
		this.preCheck = this.btn3check;
		if (this.preText != null)
		{
			this.preText.color = Color.white;
		}
		this.btn3Text.color = Color.black;
		this.preText = this.btn3Text;
		this.view.transform.SetSiblingIndex(4);
		this.view.SetActive(true);
		this.Btn3Show();
	}

	private void Btn3Show()
	{
		XSingleton<ChatManager>.Singleton.curChatGroupIdIndex = 3;
		this.UpdateChatContnet(XSingleton<ChatManager>.Singleton.groupChatInfos3);
		this.RestoreContentParentPos();
		if (XSingleton<ChatManager>.Singleton.chatGroupIds.ContainsKey(3))
		{
			if (!this.isReqDataGroup3)
			{
				this.isReqDataGroup3 = true;
				XSingleton<ChatManager>.Singleton.ReqChatGroupData(XSingleton<ChatManager>.Singleton.curChatGroupIdIndex);
			}
			else
			{
				this.UpdatePlayers();
			}
			this.createBtn.SetActive(false);
			return;
		}
		this.ResetPlayerList();
		this.createBtn.SetActive(true);
		this.btn3Text.text = CodeHelper.GetWord(106048) + "4";
	}

	private void Btn4()
	{
		if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 4)
		{
			return;
		}
		if (this.preCheck != null)
		{
			this.preCheck.SetActive(false);
		}
		this.btn4check.SetActive(true);
		this.preCheck = this.btn4check;
		if (this.preText != null)
		{
			this.preText.color = Color.white;
		}
		this.btn4Text.color = Color.black;
		this.preText = this.btn4Text;
		this.view.transform.SetSiblingIndex(5);
		this.view.SetActive(true);
		this.Btn4Show();
	}

	private void Btn4Show()
	{
		XSingleton<ChatManager>.Singleton.curChatGroupIdIndex = 4;
		this.UpdateChatContnet(XSingleton<ChatManager>.Singleton.groupChatInfos4);
		this.RestoreContentParentPos();
		if (XSingleton<ChatManager>.Singleton.chatGroupIds.ContainsKey(4))
		{
			if (!this.isReqDataGroup4)
			{
				this.isReqDataGroup4 = true;
				XSingleton<ChatManager>.Singleton.ReqChatGroupData(XSingleton<ChatManager>.Singleton.curChatGroupIdIndex);
			}
			else
			{
				this.UpdatePlayers();
			}
			this.createBtn.SetActive(false);
			return;
		}
		this.ResetPlayerList();
		this.createBtn.SetActive(true);
		this.btn4Text.text = CodeHelper.GetWord(106048) + "5";
	}

	private void Btn5()
	{
		if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 5)
		{
			return;
		}
		if (this.preCheck != null)
		{
			this.preCheck.SetActive(false);
		}
		this.btn5check.SetActive(true);
		this.preCheck = this.btn5check;
		if (this.preText != null)
		{
			this.preText.color = Color.white;
		}
		this.btn5Text.color = Color.black;
		this.preText = this.btn5Text;
		this.view.transform.SetAsLastSibling();
		this.view.SetActive(true);
		this.Btn5Show();
	}

	private void Btn5Show()
	{
		XSingleton<ChatManager>.Singleton.curChatGroupIdIndex = 5;
		this.UpdateChatContnet(XSingleton<ChatManager>.Singleton.groupChatInfos5);
		this.RestoreContentParentPos();
		if (XSingleton<ChatManager>.Singleton.chatGroupIds.ContainsKey(5))
		{
			if (!this.isReqDataGroup5)
			{
				this.isReqDataGroup5 = true;
				XSingleton<ChatManager>.Singleton.ReqChatGroupData(XSingleton<ChatManager>.Singleton.curChatGroupIdIndex);
			}
			else
			{
				this.UpdatePlayers();
			}
			this.createBtn.SetActive(false);
			return;
		}
		this.ResetPlayerList();
		this.createBtn.SetActive(true);
		this.btn5Text.text = CodeHelper.GetWord(106048) + "6";
	}

	private void UpdateGroupPlayers(EventData ev)
	{
		this.UpdatePlayers();
	}

	/// <summary>
	/// The event data must be a boxed int tab index. The matching BtnNShow runs again only when
	/// that index is the current tab, so data 3 while tab 3 is selected calls Btn3Show, and while
	/// tab 1 is selected does nothing. After the first request, a re-run redraws members from
	/// ChatManager instead of requesting again.
	/// </summary>
	private void UpdateGroupShow(EventData ev)
	{
		int index = (int)ev.data;
		if (index == 0 && XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 0)
		{
			this.Btn0Show();
			return;
		}
		if (index == 1 && XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 1)
		{
			this.Btn1Show();
			return;
		}
		if (index == 2 && XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 2)
		{
			this.Btn2Show();
			return;
		}
		if (index == 3 && XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 3)
		{
			this.Btn3Show();
			return;
		}
		if (index == 4 && XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 4)
		{
			this.Btn4Show();
			return;
		}
		if (index == 5 && XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 5)
		{
			this.Btn5Show();
		}
	}

	private void UpdatePlayers()
	{
		this.ResetPlayerList();
		this.UpdatePlayerList();
	}

	/// <summary>
	/// Hides every clone and resets its red point, check and cancel state, with cancel turned on.
	/// Setting playerClonesIndex back to 0 lets UpdatePlayerList reuse clones starting from the one
	/// named "0".
	/// </summary>
	private void ResetPlayerList()
	{
		for (int i = 0; i < this.playerClones.Count; i++)
		{
			this.playerClones[i].gameObject.SetActive(false);
			this.playerClones[i].UpdateRedPoint(false);
			this.playerClones[i].UpdateCheck(false);
			this.playerClones[i].UpdateCancel(true);
		}
		this.playerClonesIndex = 0;
	}

	/// <summary>
	/// Clones the template row into the same parent and names it after playerClonesIndex, so the
	/// fourth slot's clone is named "3". UpdatePlayerList finds clones by that name, and
	/// playerClones lets ResetPlayerList hide them.
	/// </summary>
	private UI_ChatPlayer GetUI_ChatPlayer()
	{
		UI_ChatPlayer iT = UnityEngine.Object.Instantiate<UI_ChatPlayer>(this.chatPlayerPrefab);
		iT.transform.parent = this.chatPlayerPrefab.transform.parent;
		iT.transform.localPosition = Vector3.zero;
		iT.transform.localScale = Vector3.one;
		iT.transform.name = this.playerClonesIndex.ToString();
		iT.Init();
		this.playerClones.Add(iT);
		return iT;
	}

	/// <summary>
	/// Takes the leader and member map for the current tab, then fills one slot per member in
	/// dictionary order. Each slot reuses the clone found by its slot name or creates a new one.
	/// Call ResetPlayerList first, as UpdatePlayers does, or the slots continue from the last
	/// index.
	/// </summary>
	private void UpdatePlayerList()
	{
		Dictionary<long, RoleInfo> d = null;
		if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 0)
		{
			this.curGroupLeader = XSingleton<ChatManager>.Singleton.chatGroupLeader0;
			d = XSingleton<ChatManager>.Singleton.chatGroupRoleInfos0;
		}
		else if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 1)
		{
			this.curGroupLeader = XSingleton<ChatManager>.Singleton.chatGroupLeader1;
			d = XSingleton<ChatManager>.Singleton.chatGroupRoleInfos1;
		}
		else if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 2)
		{
			this.curGroupLeader = XSingleton<ChatManager>.Singleton.chatGroupLeader2;
			d = XSingleton<ChatManager>.Singleton.chatGroupRoleInfos2;
		}
		else if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 3)
		{
			this.curGroupLeader = XSingleton<ChatManager>.Singleton.chatGroupLeader3;
			d = XSingleton<ChatManager>.Singleton.chatGroupRoleInfos3;
		}
		else if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 4)
		{
			this.curGroupLeader = XSingleton<ChatManager>.Singleton.chatGroupLeader4;
			d = XSingleton<ChatManager>.Singleton.chatGroupRoleInfos4;
		}
		else if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 5)
		{
			this.curGroupLeader = XSingleton<ChatManager>.Singleton.chatGroupLeader5;
			d = XSingleton<ChatManager>.Singleton.chatGroupRoleInfos5;
		}
		foreach (KeyValuePair<long, RoleInfo> keyValuePair in d)
		{
			Transform transform = this.chatPlayerPrefab.transform.parent.Find(this.playerClonesIndex.ToString());
			UI_ChatPlayer chatPlayer = null;
			if (transform == null)
			{
				chatPlayer = this.GetUI_ChatPlayer();
			}
			else
			{
				chatPlayer = transform.gameObject.GetComponent<UI_ChatPlayer>();
			}
			chatPlayer.gameObject.SetActive(true);
			chatPlayer.UpdateInfo(keyValuePair.Key, DataPortrait.getData(keyValuePair.Value.Icon).getIcon(), keyValuePair.Value.Name, 2);
			// ResetPlayerList turns the cancel control on for every clone. Here it is turned off
			// for other members when the local role is not the leader, and for the leader's own
			// row. So a leader sees it on every other member, and a non-leader sees it only on
			// their own row.
			if ((this.curGroupLeader != this.myRoleid && keyValuePair.Key != this.myRoleid) || (this.curGroupLeader == this.myRoleid && keyValuePair.Key == this.myRoleid))
			{
				chatPlayer.UpdateCancel(false);
			}
			this.playerClonesIndex++;
		}
	}

	/// <summary>
	/// Called by InvokeRepeating. The dequeued list only signals that group messages arrived and
	/// its contents are not used here. The redraw uses the current tab's stored list, so a message
	/// for another tab still redraws this one.
	/// </summary>
	private void UpdateChatContent()
	{
		List<DiffChatInfo> list = XSingleton<ChatManager>.Singleton.ChatDequeue((int)this.channel);
		if (list.Count <= 0)
		{
			return;
		}
		if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 0)
		{
			this.UpdateChatContnet(XSingleton<ChatManager>.Singleton.groupChatInfos0);
		}
		else if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 1)
		{
			this.UpdateChatContnet(XSingleton<ChatManager>.Singleton.groupChatInfos1);
		}
		else if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 2)
		{
			this.UpdateChatContnet(XSingleton<ChatManager>.Singleton.groupChatInfos2);
		}
		else if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 3)
		{
			this.UpdateChatContnet(XSingleton<ChatManager>.Singleton.groupChatInfos3);
		}
		else if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 4)
		{
			this.UpdateChatContnet(XSingleton<ChatManager>.Singleton.groupChatInfos4);
		}
		else if (XSingleton<ChatManager>.Singleton.curChatGroupIdIndex == 5)
		{
			this.UpdateChatContnet(XSingleton<ChatManager>.Singleton.groupChatInfos5);
		}
	}

	/// <summary>
	/// Position is checked first, so the lock reflects where the user is before the count changes.
	/// The list length is set to this tab's message count. When unlocked, the view jumps to index
	/// TotalGroupChatCount - 1 and the unread button hides; when locked, chatNum grows by the whole
	/// list size and the unread button shows.
	/// </summary>
	private void UpdateChatContnet(List<DiffChatInfo> chats)
	{
		this.CheckContentParentPos();
		if (this.loopListView.ItemTotalCount < 0)
		{
			return;
		}
		int count = chats.Count;
		this.loopListView.SetListItemCount(count, false);
		if (!this.isLockDrag)
		{
			this.loopListView.MovePanelToItemIndex(XSingleton<ChatManager>.Singleton.TotalGroupChatCount - 1, 0f);
			this.chatNum = 0;
			this.chatLockBtn.SetActive(false);
			return;
		}
		this.chatNum += chats.Count;
		this.chatLockBtnText.text = CodeHelper.GetWord(106019);
		this.chatLockBtn.SetActive(true);
	}

	/// <summary>
	/// Finds the content object again if it was lost. y is the content height and num is the
	/// distance between the content's position and that height. Only content taller than the
	/// viewport plus 6 changes the lock: a distance under viewport plus 1 unlocks, and anything
	/// larger locks. With a viewport of 500 and content of 1200, position 750 gives 450 and
	/// unlocks, while position 100 gives 1100 and locks. Content no taller than 506 keeps the
	/// previous state.
	/// </summary>
	private void CheckContentParentPos()
	{
		if (this.chatParent == null || this.chatParentTrs == null)
		{
			this.chatParent = InterfaceHelper.FindChid(base.transform, "Scroll View/Viewport/Content");
			this.chatParentTrs = this.chatParent.GetComponent<RectTransform>();
		}
		float y = this.chatParentTrs.sizeDelta.y;
		float y2 = this.chatParentTrs.localPosition.y;
		float num = Mathf.Abs(y2 - y);
		if (y > this.loopListView.ViewPortHeight + 6f && num < this.loopListView.ViewPortHeight + 1f)
		{
			if (this.isLockDrag)
			{
				// Coming back near the bottom while locked also jumps to the last item and hides
				// the unread button.
				this.RestoreContentParentPos();
			}
			this.isLockDrag = false;
			return;
		}
		if (y > this.loopListView.ViewPortHeight + 6f && num >= this.loopListView.ViewPortHeight + 1f)
		{
			this.isLockDrag = true;
		}
	}

	/// <summary>
	/// Bound to the unread button and also called after a send and on each tab change. It clears
	/// chatNum along with the jump.
	/// </summary>
	private void RestoreContentParentPos()
	{
		this.loopListView.MovePanelToItemIndex(XSingleton<ChatManager>.Singleton.TotalGroupChatCount - 1, 0f);
		this.chatNum = 0;
		this.chatLockBtn.SetActive(false);
	}

	/// <summary>
	/// Returns null outside 0 to TotalGroupChatCount - 1, or when ChatManager has no message at
	/// that index. The local role's messages use the "myselfChatItem" prefab and all others use
	/// "otherChatItem". Items are pooled, so IsInitHandlerCalled makes ListItem4.Init run once per
	/// item, while SetItemData runs on every reuse.
	/// </summary>
	private LoopListViewItem2 GroupOnGetItemByIndex(LoopListView2 listView, int index)
	{
		if (index < 0 || index >= XSingleton<ChatManager>.Singleton.TotalGroupChatCount)
		{
			return null;
		}
		DiffChatInfo groupChatMsgByIndex = XSingleton<ChatManager>.Singleton.GetGroupChatMsgByIndex(index);
		if (groupChatMsgByIndex == null)
		{
			return null;
		}
		LoopListViewItem2 loopListViewItem = null;
		if (groupChatMsgByIndex.roleid == this.myRoleid)
		{
			loopListViewItem = listView.NewListViewItem("myselfChatItem");
		}
		else if (groupChatMsgByIndex.roleid != this.myRoleid)
		{
			loopListViewItem = listView.NewListViewItem("otherChatItem");
		}
		ListItem4 component = loopListViewItem.GetComponent<ListItem4>();
		if (!loopListViewItem.IsInitHandlerCalled)
		{
			loopListViewItem.IsInitHandlerCalled = true;
			component.Init();
		}
		component.SetItemData(groupChatMsgByIndex, index);
		return loopListViewItem;
	}

	/// <summary>
	/// Set in Init to groupname.txt under the persistent data path.
	/// </summary>
	private string path = string.Empty;

	/// <summary>
	/// Label record created in Init and replaced by the parse in ReadReName; WriteReName fills it
	/// in and saves it.
	/// </summary>
	private ChatGroupName groupName;

	[SerializeField]
	private LoopListView2 loopListView;

	private ChatChannel channel;

	private SpriteAtlas faceAtlas;

	private InputField inputField;

	private Text inputFieldText;

	private CheckInputLength checkInput;

	private GameObject faceBtn;

	private GameObject sendBtn;

	private GameObject createBtn;

	private Text createBtnTxt;

	private GameObject multipleBtn;

	private GameObject multipleClose;

	private GameObject multiplePanel;

	private GameObject multipleRemarks;

	private Text multipleRemarksTxt;

	private GameObject multipleDisband;

	private Text multipleDisbandTxt;

	private GameObject multipleSearch;

	private Text multipleSearchTxt;

	private GameObject chatLockBtn;

	private GameObject chatPanel;

	private Text chatLockBtnText;

	private GameObject chatParent;

	private RectTransform chatParentTrs;

	/// <summary>
	/// Grows while auto-scroll is locked and is cleared whenever the view jumps to the newest
	/// message.
	/// </summary>
	private int chatNum;

	/// <summary>
	/// True while the user is scrolled away from the newest messages; only CheckContentParentPos
	/// sets it.
	/// </summary>
	private bool isLockDrag;

	/// <summary>
	/// Poll interval in seconds for UpdateChatContent, replaced in Init by ChatManager's value
	/// before polling starts.
	/// </summary>
	private float queueTime = 1f;

	private long myRoleid;

	/// <summary>
	/// Cooldown length that isSendCD compares with the elapsed server time.
	/// </summary>
	private float sendCD = 1f;

	/// <summary>
	/// Server time of the last send; 0 means no send yet.
	/// </summary>
	private int sendOffCD;

	private List<UI_ChatPlayer> playerClones = new List<UI_ChatPlayer>();

	/// <summary>
	/// Next member slot to fill, and also the name given to that slot's clone.
	/// </summary>
	private int playerClonesIndex;

	private GameObject players;

	/// <summary>
	/// Check mark and label of the selected tab, reset to their unselected look when another tab is
	/// chosen.
	/// </summary>
	private GameObject preCheck;

	private Text preText;

	private GameObject btn0;

	private Text btn0Text;

	private GameObject btn0check;

	/// <summary>
	/// Set once member data for this tab has been requested; each tab has its own flag.
	/// </summary>
	private bool isReqDataGroup0;

	private GameObject btn1;

	private Text btn1Text;

	private GameObject btn1check;

	private bool isReqDataGroup1;

	private GameObject btn2;

	private Text btn2Text;

	private GameObject btn2check;

	private bool isReqDataGroup2;

	private GameObject btn3;

	private Text btn3Text;

	private GameObject btn3check;

	private bool isReqDataGroup3;

	private GameObject btn4;

	private Text btn4Text;

	private GameObject btn4check;

	private bool isReqDataGroup4;

	private GameObject btn5;

	private Text btn5Text;

	private GameObject btn5check;

	private bool isReqDataGroup5;

	/// <summary>
	/// Leader role id of the current tab, as of the last UpdatePlayerList.
	/// </summary>
	private long curGroupLeader;

	private GameObject view;

	/// <summary>
	/// Template row that is cloned for each member; its parent holds all the clones.
	/// </summary>
	private UI_ChatPlayer chatPlayerPrefab;
}
