/*
 * Runs the union chat tab. Init sizes the scrolling list from ChatManager's union message count
 * and starts polling UpdateChatContent every queueTime seconds. Each poll drains newly queued
 * messages, grows the list, and then either jumps to the newest message or, while the player is
 * scrolled up, counts them on an unread button. Open registers the button handlers, and OnDisable
 * or Destroy remove them. Open needs Init to have found the buttons first. Sending validates the
 * text and enforces a cooldown measured in server time.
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

public class UI_ChatUnion : MonoBehaviour
{
    [SerializeField]
    LoopListView2 loopListView;

    /// <summary>
    /// Set to Union in Init; it picks the queue drained in UpdateChatContent and is sent as the
    /// message Ctype.
    /// </summary>
    ChatChannel channel;

    SpriteAtlas faceAtlas;
    InputField inputField;
    Text inputFieldText; 
    CheckInputLength checkInput;
    GameObject faceBtn;
    GameObject sendBtn;
    GameObject chatLockBtn;
    GameObject facePanel;
    Text chatLockBtnText;

    GameObject chatParent;
    RectTransform chatParentTrs;

    /// <summary>
    /// Counts messages that arrived while the view was held away from the bottom; it is reset to 0
    /// whenever the view jumps to the newest message.
    /// </summary>
    int chatNum = 0;
    bool isLockDrag = false;  //是否锁住了拖拽
    float queueTime = 0;      //消息队列的更新间隔

    long myRoleid;            //自己的roleID

    float sendCD = 5f;        //发送消息cd
    /// <summary>
    /// Server time of the last accepted send. 0 means nothing has been sent yet, so no cooldown
    /// applies.
    /// </summary>
    int sendOffCD = 0;        //发送消息传入偏差值

    bool isSendCD
    {
        get
        {
            // With sendCD 5 and a send at server time 1000, calls at 1003 and 1005 are blocked
            // (difference 3 and 5 are both <= 5), and 1006 is allowed.
            if (sendOffCD != 0 && (XSingleton<LoginManager>.Singleton.serverTime - sendOffCD) <= sendCD) return true;
            return false;
        }
    }

    //初始化联盟界面
    public void Init(SpriteAtlas f = null)
    {
        channel = ChatChannel.Union;

        if (f != null)
        {
            faceAtlas = f;
        }
        // The item callback builds each visible row on demand, so only the count is handed over
        // here.
        loopListView.InitListView(XSingleton<ChatManager>.Singleton.TotalUnionChatCount, UnionOnGetItemByIndex);
        //获取组件
        queueTime = XSingleton<ChatManager>.Singleton.queueTime;
        myRoleid = XSingleton<LoginManager>.Singleton.roleId;

        inputField = InterfaceHelper.GetComponent<InputField>(transform, "InputField");
        inputFieldText = InterfaceHelper.GetComponent<Text>(transform, "InputField/Placeholder");
        checkInput = InterfaceHelper.GetComponent<CheckInputLength>(transform, "InputField");
        faceBtn = InterfaceHelper.FindChid(transform, "Face");
        sendBtn = InterfaceHelper.FindChid(transform, "Send");
        chatLockBtn = InterfaceHelper.FindChid(transform, "Unread");
        facePanel = InterfaceHelper.FindChid(transform.parent.transform, "FacePanel");
        chatLockBtnText = InterfaceHelper.GetComponent<Text>(chatLockBtn.transform, "Text");
        chatParent = InterfaceHelper.FindChid(transform, "Scroll View/Viewport/Content");
        chatParentTrs = chatParent.GetComponent<RectTransform>();

        inputFieldText.text = CodeHelper.GetWord(106015);   //定向发送消息

        // The first call runs immediately, then repeats every queueTime seconds.
        InvokeRepeating("UpdateChatContent", 0, queueTime);
    }

    public void Open()
    {
        loopListView.RefreshAllShownItem();
        // Index total-1 is the newest message, so the tab opens scrolled to the bottom.
        loopListView.MovePanelToItemIndex(XSingleton<ChatManager>.Singleton.TotalUnionChatCount - 1, 0);

        ExtensionUtil.AddClickEvent(faceBtn, Face);
        ExtensionUtil.AddClickEvent(sendBtn, SendBtn);
        ExtensionUtil.AddClickEvent(chatLockBtn, RestoreContentParentPos);
        loopListView.RefreshAllShownItem();
    }

    /// <summary>
    /// Removes the same three handlers Open adds, so reopening the tab does not register them
    /// twice.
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

    void Face()
    {
        facePanel.SetActive(true);
    }

    public void ChoseFace(string facecontent)
    {
        inputField.text += facecontent;
    }

    void SendBtn()
    {
        if (inputField.text == string.Empty) return;

        // Checks run in this order: character limit, face limit, blocked words, cooldown. Each
        // failure shows a tip and keeps the typed text.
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
            // Shows the remaining seconds: sent at 1000, now 1003, gives 5 + (1000 - 1003) = 2.
            CodeHelper.SimpleTips(string.Format(CodeHelper.GetWord(7048), sendCD + (sendOffCD - XSingleton<LoginManager>.Singleton.serverTime)));
            return;
        }

        // The cooldown starts before the message goes out, whatever the server replies.
        sendOffCD = XSingleton<LoginManager>.Singleton.serverTime;

        CChat chat = new CChat();
        chat.Ctype = (int)channel;
        chat.Chat = inputField.text;
        NetWorkEventMgr.GetInstance().SendMessage(chat);

        RestoreContentParentPos();     //如果抒发则复原文本
        inputField.text = string.Empty;
    }

    void UpdateChatContent()
    {
        // Updates isLockDrag from the current scroll position first, so the branch below sees
        // whether the player is still at the bottom.
        CheckContentParentPos();
        List<DiffChatInfo> tmpChats = XSingleton<ChatManager>.Singleton.ChatDequeue((int)channel);
        if (tmpChats.Count <= 0) return;

        if (loopListView.ItemTotalCount < 0) return;
        // The list grows by the number just dequeued rather than being reset, keeping the existing
        // rows in place.
        int count = loopListView.ItemTotalCount + tmpChats.Count;
        loopListView.SetListItemCount(count, false);
        if (isLockDrag == false)
        {
            loopListView.MovePanelToItemIndex(XSingleton<ChatManager>.Singleton.TotalUnionChatCount - 1, 0);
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
    /// Decides whether the player has scrolled away from the newest messages. It only changes
    /// isLockDrag when the content is taller than the viewport plus 6; shorter content leaves the
    /// flag as it was.
    /// </summary>
    void CheckContentParentPos()
    {
        var sizeDelta = chatParentTrs.sizeDelta;
        float contentHeight = sizeDelta.y;      //获取文本高度

        var localPosition = chatParentTrs.localPosition;
        // Example: viewport 500 and content 1200. A local y of 700 gives ret 500 < 501, which
        // counts as the bottom; a local y of 300 gives ret 900, which counts as scrolled up.
        float ret = Mathf.Abs(localPosition.y - contentHeight);  //符号为正是说明高宽比的时候

        if ((contentHeight > loopListView.ViewPortHeight + 6f) && ret < loopListView.ViewPortHeight + 1) //底部的时候
        {
            if (isLockDrag)
            {
                // Returning to the bottom by dragging also clears the unread count and hides its
                // button.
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
        loopListView.MovePanelToItemIndex(XSingleton<ChatManager>.Singleton.TotalUnionChatCount - 1, 0);
        chatNum = 0;
        chatLockBtn.SetActive(false);
    }

    /// <summary>
    /// Returns null for an index outside the union count or a missing message.
    /// </summary>
    LoopListViewItem2 UnionOnGetItemByIndex(LoopListView2 listView, int index)
    {
        if (index < 0 || index >= XSingleton<ChatManager>.Singleton.TotalUnionChatCount)
        {
            return null;
        }

        var info = XSingleton<ChatManager>.Singleton.GetUnionChatMsgByIndex(index);
        if (info == null)
        {
            return null;
        }

        LoopListViewItem2 item = null;

        // Own messages use the "myselfChatItem" prefab and everyone else's use "otherChatItem".
        if (info.roleid == myRoleid)
        {
            item = listView.NewListViewItem("myselfChatItem");
        }
        else if (info.roleid != myRoleid)
        {
            item = listView.NewListViewItem("otherChatItem");
        }

        var chatitem = item.GetComponent<ListItem4>();
        // Pooled items are reused, so Init runs only once per item while SetItemData refreshes the
        // content on every call.
        if (item.IsInitHandlerCalled == false)
        {
            item.IsInitHandlerCalled = true;
            chatitem.Init();
        }
        chatitem.SetItemData(info, index);

        return item;
    }
}
