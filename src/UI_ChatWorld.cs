/*
 * Runs the world chat tab. Init sizes the scrolling list from ChatManager's world message count
 * and starts a repeating poll every queueTime seconds. Each poll dequeues world messages, extends
 * the list and either scrolls to the newest or, while the player is scrolled up, shows an unread
 * count on a button that jumps back down. Open refreshes the list, registers the button handlers
 * and checks whether the player is banned from talking, hiding the input controls while a ban
 * lasts. Sending validates the text and applies a 10-second cooldown based on server time.
 */
using System.Collections.Generic;
using UnityEngine;
using Org.Star.Io.Protobuf;
using SuperScrollView;
using SyvaTro;
using network.socket;
using System;
using UnityEngine.U2D;
using UnityEngine.UI;

public class UI_ChatWorld : MonoBehaviour
{
    [SerializeField]
    LoopListView2 loopListView;

    /// <summary>
    /// Set to World in Init; it selects the queue drained in UpdateChatContent and becomes the
    /// Ctype of sent messages.
    /// </summary>
    ChatChannel channel;

    GameObject Banned;
    Text BannedText;

    SpriteAtlas faceAtlas;  //小图集Icon
    InputField inputField;
    Text inputFieldText; 
    CheckInputLength checkInput;
    GameObject faceBtn;
    GameObject sendBtn;
    GameObject chatLockBtn;
    GameObject chatPanel;  //表情dialog
    Text chatLockBtnText;

    GameObject chatParent;
    RectTransform chatParentTrs;

    /// <summary>
    /// Number of messages received while the view was held away from the bottom. The unread button
    /// text shows it, and it returns to 0 on each jump to the newest message.
    /// </summary>
    int chatNum = 0;
    bool isLockDrag = false;  //是否锁住了拖拽
    float queueTime = 0;    //消息队列的更新间隔

    long myRoleid;        //自己的roleID

    float sendCD = 10f;    //发送消息cd
    /// <summary>
    /// Server time of the last accepted send; 0 means no send yet, so isSendCD is false.
    /// </summary>
    int sendOffCD = 0;    //发送消息传入偏差值

    bool isSendCD
    {
        get
        {
            // With sendCD 10 and a send at 1000, server times up to 1010 are blocked (1010 - 1000
            // = 10 <= 10) and 1011 is allowed.
            if (sendOffCD != 0 && (XSingleton<LoginManager>.Singleton.serverTime - sendOffCD) <= sendCD) return true;
            return false;
        }
    }
    //初始化世界频道
    public void Init(SpriteAtlas f = null)
    {
        channel = ChatChannel.World;

        if (f != null)
        {
            faceAtlas = f;
        }
        // Only the count is given here; WorldOnGetItemByIndex creates each row when it scrolls
        // into view.
        loopListView.InitListView(XSingleton<ChatManager>.Singleton.TotalWorldChatCount, WorldOnGetItemByIndex);

        //获取组件
        queueTime = XSingleton<ChatManager>.Singleton.queueTime;
        myRoleid = XSingleton<LoginManager>.Singleton.roleId;

        inputField = InterfaceHelper.GetComponent<InputField>(transform, "InputField");
        inputFieldText = InterfaceHelper.GetComponent<Text>(transform, "InputField/Placeholder");
        checkInput = InterfaceHelper.GetComponent<CheckInputLength>(transform, "InputField");
        faceBtn = InterfaceHelper.FindChid(transform, "Face");
        sendBtn = InterfaceHelper.FindChid(transform, "Send");
        chatLockBtn = InterfaceHelper.FindChid(transform, "Unread");
        chatPanel = InterfaceHelper.FindChid(transform.parent.transform, "FacePanel");
        chatLockBtnText = InterfaceHelper.GetComponent<Text>(chatLockBtn.transform, "Text");
        chatParent = InterfaceHelper.FindChid(transform, "Scroll View/Viewport/Content");
        chatParentTrs = chatParent.GetComponent<RectTransform>();

        Banned = InterfaceHelper.FindChid(transform, "Banned");
        BannedText = InterfaceHelper.GetComponent<Text>(transform, "Banned/Text");

        inputFieldText.text = CodeHelper.GetWord(106015);   //定向发送消息

        // Starts at once, then repeats at the queue interval read above.
        InvokeRepeating("UpdateChatContent", 0, queueTime);
    }

    public void Open()
    {
        loopListView.RefreshAllShownItem();
        // Moves to the last index so the newest world message is shown on opening.
        loopListView.MovePanelToItemIndex(XSingleton<ChatManager>.Singleton.TotalWorldChatCount - 1, 0);

        ExtensionUtil.AddClickEvent(faceBtn, Face);
        ExtensionUtil.AddClickEvent(sendBtn, SendBtn);
        ExtensionUtil.AddClickEvent(chatLockBtn, RestoreContentParentPos);
        loopListView.RefreshAllShownItem();

        // The ban is evaluated here, each time the tab is opened.
        CheckBanned();
    }

    /// <summary>
    /// Removes exactly the handlers Open adds, so a later Open starts from none.
    /// </summary>
    void OnDisable()
    {
        ExtensionUtil.RemoveClickEvent(faceBtn, Face);
        ExtensionUtil.RemoveClickEvent(sendBtn, SendBtn);
        ExtensionUtil.RemoveClickEvent(chatLockBtn, RestoreContentParentPos);
    }

    public void Disable()
    {
    }

    public void Destroy()
    {
        ExtensionUtil.RemoveClickEvent(faceBtn, Face);
        ExtensionUtil.RemoveClickEvent(sendBtn, SendBtn);
        ExtensionUtil.RemoveClickEvent(chatLockBtn, RestoreContentParentPos);
    }

    void CheckBanned()
    {
        // Example: forbidTalkTime 2000 and server time 1900 give 100 > 0, so the banner appears.
        // At 2000 or later the difference is <= 0 and the controls return.
        var lefttime = XSingleton<ChatManager>.Singleton.forbidTalkTime - XSingleton<LoginManager>.Singleton.serverTime;
        if (lefttime > 0)
        {
            Banned.SetActive(true);

            // The banner shows the time the ban ends, not the seconds left.
            string time = CodeHelper.getTime1(XSingleton<ChatManager>.Singleton.forbidTalkTime);

            BannedText.text = string.Format(CodeHelper.GetWord(106057), time);

            inputField.gameObject.SetActive(false);
            faceBtn.SetActive(false);
            sendBtn.SetActive(false);
        }
        else
        {
            Banned.SetActive(false);

            inputField.gameObject.SetActive(true);
            faceBtn.SetActive(true);
            sendBtn.SetActive(true);
        }
    }

    void Face()
    {
        chatPanel.SetActive(true);
    }

    public void ChoseFace(string facecontent)
    {
        inputField.text += facecontent;
    }

    void SendBtn()
    {
        // An empty field sends nothing and shows no tip.
        if (inputField.text == string.Empty) return;

        // Validation order: character limit, face limit, blocked words, then cooldown; each
        // failure shows a tip and leaves the text in the field.
        if (checkInput.isCharMax)
        {
            CodeHelper.SimpleTips(7050);
            return;
        }
        if (checkInput.isFaceMax)
        {
            CodeHelper.SimpleTips(7131);
            return;
        }

        if (CodeHelper.IsShieldError(inputField.text))
        {
            CodeHelper.SimpleTips(7129);
            return;
        }

        if (isSendCD)
        {
            // Remaining seconds: sent at 1000 and now 1004 gives 10 + (1000 - 1004) = 6.
            CodeHelper.SimpleTips(string.Format(CodeHelper.GetWord(7048), sendCD + (sendOffCD - XSingleton<LoginManager>.Singleton.serverTime)));
            return;
        }

        // Recorded before sending, so the cooldown applies even if the server rejects the message.
        sendOffCD = XSingleton<LoginManager>.Singleton.serverTime;

        CChat chat = new CChat();
        chat.Ctype = (int)channel;
        chat.Chat = inputField.text;
        NetWorkEventMgr.GetInstance().SendMessage(chat);

        // Scrolls to the newest message so the player's own message comes into view once it
        // arrives.
        RestoreContentParentPos();     //如果抒发则复原文本
        inputField.text = string.Empty;
    }

    void UpdateChatContent()
    {
        // Refreshes isLockDrag before deciding whether to auto-scroll.
        CheckContentParentPos();
        List<DiffChatInfo> tmpChats = XSingleton<ChatManager>.Singleton.ChatDequeue((int)channel);
        if (tmpChats.Count <= 0) return;

        // A negative total means the list is not usable yet, so nothing is added.
        if (loopListView.ItemTotalCount < 0) return;
        int count = loopListView.ItemTotalCount + tmpChats.Count;
        loopListView.SetListItemCount(count, false);
        // At the bottom the view follows new messages; scrolled up, the view stays put and the
        // unread count grows.
        if (isLockDrag == false)
        {
            loopListView.MovePanelToItemIndex(XSingleton<ChatManager>.Singleton.TotalWorldChatCount - 1, 0);
            chatNum = 0;
            chatLockBtn.SetActive(false);
        }
        else//如果锁住了拖拽
        {
            chatNum += tmpChats.Count;
            chatLockBtnText.text = string.Format(CodeHelper.GetWord(106014), chatNum) + " ▽";
            chatLockBtn.SetActive(true);
        }
    }

    /// <summary>
    /// Treats the view as scrolled up only when the content exceeds the viewport by more than 6;
    /// otherwise isLockDrag is left unchanged.
    /// </summary>
    void CheckContentParentPos()
    {
        var sizeDelta = chatParentTrs.sizeDelta;
        float contentHeight = sizeDelta.y;
        var localPosition = chatParentTrs.localPosition;
        float ret = Mathf.Abs(localPosition.y - contentHeight);  //符号为正是说明高宽比的时候

        // At the bottom, ret is within viewport + 1: content 1200, viewport 500 and local y 700
        // give 500 < 501.
        if ((contentHeight > loopListView.ViewPortHeight + 6f) && ret < loopListView.ViewPortHeight + 1) //底部的时候
        {
            if (isLockDrag)
            {
                // Dragging back to the bottom also clears the unread count and hides its button.
                RestoreContentParentPos();
            }
            isLockDrag = false;
        }
        else if (contentHeight > loopListView.ViewPortHeight + 6f && ret >= loopListView.ViewPortHeight + 1)  //不在底部的时候
        {
            isLockDrag = true;
        }
    }

    void RestoreContentParentPos()
    {
        loopListView.MovePanelToItemIndex(XSingleton<ChatManager>.Singleton.TotalWorldChatCount - 1, 0);
        chatNum = 0;
        chatLockBtn.SetActive(false);
    }

    /// <summary>
    /// An index outside the world count, or a message ChatManager cannot return, yields null.
    /// </summary>
    LoopListViewItem2 WorldOnGetItemByIndex(LoopListView2 listView, int index)
    {
        if (index < 0 || index >= XSingleton<ChatManager>.Singleton.TotalWorldChatCount)
        {
            return null;
        }

        var info = XSingleton<ChatManager>.Singleton.GetWorldChatMsgByIndex(index);
        if (info == null)
        {
            return null;
        }

        LoopListViewItem2 item = null;

        // The sender decides the layout: the player's own role id gets "myselfChatItem" and any
        // other gets "otherChatItem".
        if (info.roleid == myRoleid)
        {
            item = listView.NewListViewItem("myselfChatItem");
        }
        else if (info.roleid != myRoleid)
        {
            item = listView.NewListViewItem("otherChatItem");
        }

        var chatitem = item.GetComponent<ListItem4>();
        // The flag lives on the pooled item, so Init runs once per item while the data below is
        // set on every reuse.
        if (item.IsInitHandlerCalled == false)
        {
            item.IsInitHandlerCalled = true;
            chatitem.Init();
        }
        chatitem.SetItemData(info, index);

        return item;
    }
}
