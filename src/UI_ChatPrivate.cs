/*
 * This is the private chat tab. It polls ChatManager's private message queue on a timer, files
 * each message under a conversation, keeps the left-hand rows in step, and feeds the open
 * conversation to a LoopListView2. Init must run first: it finds the components, subscribes to the
 * events and starts the polling. Open then wires the buttons and draws both sides, and Destroy
 * removes the subscriptions. The tabs share state through ChatManager: chatPrivateRoleid picks the
 * conversation, and chatPrivates and chatPrivateBlack back the rows. TotalPrivateChatCount is read
 * right after GetChatPrivateByRoleid is called for the open player.
 */
using System.Collections.Generic;
using UnityEngine;
using Org.Star.Io.Protobuf;
using SuperScrollView;
using SyvaTro;
using network.socket;
using BRIRINIA;
using UnityEngine.U2D;
using UnityEngine.UI;

/// <summary>
/// Private chat tab. On the left, the players talked with (UI_ChatPlayer rows of kind 0) or, on
/// the second button, the block list (rows of kind 1); on the right, the conversation with the
/// chosen player, ChatManager.chatPrivateRoleid. Private messages carry no receiver, so each
/// dequeued message is filed under its sender, and the local player's own ones under the open
/// conversation.
/// </summary>
public class UI_ChatPrivate : MonoBehaviour
{
    /// <summary>
    /// The conversation list draws only the visible rows, asking PrivateOnGetItemByIndex for each
    /// index it shows.
    /// </summary>
    [SerializeField]
    LoopListView2 loopListView;

    /// <summary>
    /// Set to Private in Init. Its integer value is both the queue key passed to ChatDequeue and
    /// the Ctype sent in CChat.
    /// </summary>
    ChatChannel channel;

    /// <summary>
    /// Replaced only when Init is given an atlas; a null argument keeps the earlier one.
    /// </summary>
    SpriteAtlas faceAtlas;
    InputField inputField;
    Text inputFieldText;
    /// <summary>
    /// SendBtn reads its isCharMax and isFaceMax flags to refuse messages over the limits.
    /// </summary>
    CheckInputLength checkInput;
    GameObject faceBtn;
    GameObject sendBtn;
    /// <summary>
    /// This is the "Unread" button, shown while the view is scrolled up and new messages arrive.
    /// Clicking it jumps to the newest message.
    /// </summary>
    GameObject chatLockBtn;
    GameObject facePanel;
    Text chatLockBtnText;

    GameObject chatParent;
    /// <summary>
    /// CheckContentParentPos compares this content rect's height and position with the viewport
    /// height.
    /// </summary>
    RectTransform chatParentTrs;

    GameObject playerBtn;     //私聊玩家列表
    GameObject playerCheck;
    GameObject blackBtn;      //黑名单列表
    GameObject blackCheck;
    /// <summary>
    /// False shows the conversations and true shows the block list. Open, PlayerBtn and
    /// SelectPlayer all set it back to false.
    /// </summary>
    bool isBlackList = false;

    UI_ChatPlayer chatPlayerPrefab;
    /// <summary>
    /// Row clones are reused in order across redraws. playerClonesIndex is the next unused one
    /// during a single UpdatePlayers pass.
    /// </summary>
    List<UI_ChatPlayer> playerClones = new List<UI_ChatPlayer>();
    int playerClonesIndex = 0;

    /// <summary>
    /// Counts the open conversation's messages that arrived while the drag lock was on. It goes
    /// back to 0 whenever the view jumps to the bottom.
    /// </summary>
    int chatNum = 0;
    /// <summary>
    /// CheckContentParentPos sets this when the content is taller than the viewport and not
    /// scrolled to its end.
    /// </summary>
    bool isLockDrag = false;  //是否锁住了拖拽
    float queueTime = 0;      //消息队列的更新间隔

    /// <summary>
    /// Read once in Init. Messages from this id are the local player's own: they are filed under
    /// the open conversation and drawn with "myselfChatItem".
    /// </summary>
    long myRoleid;            //自己的roleID

    float sendCD = 5f;        //发送消息cd
    /// <summary>
    /// Holds the serverTime of the last send. 0 means nothing has been sent yet, so no cooldown
    /// applies.
    /// </summary>
    int sendOffCD = 0;        //发送消息传入偏差值

    bool isSendCD
    {
        get
        {
            // Example: with sendOffCD 1000 and serverTime 1003, 3 <= 5 and the cooldown holds; at
            // 1006 it is over.
            if (sendOffCD != 0 && (XSingleton<LoginManager>.Singleton.serverTime - sendOffCD) <= sendCD) return true;
            return false;
        }
    }

    //初始化私聊界面
    public void Init(SpriteAtlas f = null)
    {
        channel = ChatChannel.Private;

        if (f != null)
        {
            faceAtlas = f;
        }
        // The list starts with the message count of whatever conversation ChatManager holds at
        // this moment.
        loopListView.InitListView(XSingleton<ChatManager>.Singleton.TotalPrivateChatCount, PrivateOnGetItemByIndex);
        //获取组件
        queueTime = XSingleton<ChatManager>.Singleton.queueTime;
        myRoleid = XSingleton<LoginManager>.Singleton.roleId;

        inputField = InterfaceHelper.GetComponent<InputField>(transform, "InputField");
        inputFieldText = InterfaceHelper.GetComponent<Text>(transform, "InputField/Placeholder");
        checkInput = InterfaceHelper.GetComponent<CheckInputLength>(transform, "InputField");
        faceBtn = InterfaceHelper.FindChid(transform, "Face");
        sendBtn = InterfaceHelper.FindChid(transform, "Send");
        chatLockBtn = InterfaceHelper.FindChid(transform, "Unread");
        // The face panel is looked up under the parent transform, not under this tab.
        facePanel = InterfaceHelper.FindChid(transform.parent.transform, "FacePanel");
        chatLockBtnText = InterfaceHelper.GetComponent<Text>(chatLockBtn.transform, "Text");
        chatParent = InterfaceHelper.FindChid(transform, "Scroll View/Viewport/Content");
        chatParentTrs = chatParent.GetComponent<RectTransform>();

        playerBtn = InterfaceHelper.FindChid(transform, "Players/btn0");
        playerCheck = InterfaceHelper.FindChid(playerBtn.transform, "check");
        blackBtn = InterfaceHelper.FindChid(transform, "Players/btn1");
        blackCheck = InterfaceHelper.FindChid(blackBtn.transform, "check");
        chatPlayerPrefab = InterfaceHelper.GetComponent<UI_ChatPlayer>(transform, "Players/Scroll View/Viewport/Content/item");
        // The item in the scene is only a template; NextPlayer clones it under the same parent.
        chatPlayerPrefab.gameObject.SetActive(false);

        inputFieldText.text = CodeHelper.GetWord(106015);   //定向发送消息

        // These subscriptions stay active while the tab is hidden; only Destroy removes them.
        XSingleton<EventManager>.Singleton.Subscrib("UpdatePrivate", UpdatePrivate);
        XSingleton<EventManager>.Singleton.Subscrib("ChatPrivatePlayer", ChatPrivatePlayer);
        XSingleton<EventManager>.Singleton.Subscrib("RemoveChatPrivatePlayer", RemoveChatPrivatePlayer);
        XSingleton<EventManager>.Singleton.Subscrib("UpdateChatPrivatePlayer", UpdateChatPrivatePlayer);
        XSingleton<EventManager>.Singleton.Subscrib("UpdatePlayers", UpdateBlackPlayers);
        XSingleton<EventManager>.Singleton.Subscrib("JoinBlackUpdateChatContent", JoinBlackUpdateChatContent);

        // Polls the private queue every queueTime seconds from Init onwards, like the other tabs.
        InvokeRepeating("UpdateChatContent", 0, queueTime);
    }

    /// <summary>
    /// Adds the click handlers that OnDisable removes, so Open must run again after the tab is
    /// shown. It always starts on the conversation list.
    /// </summary>
    public void Open()
    {
        ExtensionUtil.AddClickEvent(faceBtn, Face);
        ExtensionUtil.AddClickEvent(sendBtn, SendBtn);
        ExtensionUtil.AddClickEvent(chatLockBtn, RestoreContentParentPos);
        ExtensionUtil.AddClickEvent(playerBtn, PlayerBtn);
        ExtensionUtil.AddClickEvent(blackBtn, BlackBtn);

        isBlackList = false;
        UpdatePlayers();
        ShowContent();
    }

    void OnDisable()
    {
        RemoveClickEvents();
    }

    public void Disable()
    {
    }

    /// <summary>
    /// Removes the six subscriptions made in Init together with the click handlers.
    /// </summary>
    public void Destroy()
    {
        RemoveClickEvents();
        XSingleton<EventManager>.Singleton.unSubscrib("UpdatePrivate", UpdatePrivate);
        XSingleton<EventManager>.Singleton.unSubscrib("ChatPrivatePlayer", ChatPrivatePlayer);
        XSingleton<EventManager>.Singleton.unSubscrib("RemoveChatPrivatePlayer", RemoveChatPrivatePlayer);
        XSingleton<EventManager>.Singleton.unSubscrib("UpdateChatPrivatePlayer", UpdateChatPrivatePlayer);
        XSingleton<EventManager>.Singleton.unSubscrib("UpdatePlayers", UpdateBlackPlayers);
        XSingleton<EventManager>.Singleton.unSubscrib("JoinBlackUpdateChatContent", JoinBlackUpdateChatContent);
    }

    void RemoveClickEvents()
    {
        ExtensionUtil.RemoveClickEvent(faceBtn, Face);
        ExtensionUtil.RemoveClickEvent(sendBtn, SendBtn);
        ExtensionUtil.RemoveClickEvent(chatLockBtn, RestoreContentParentPos);
        ExtensionUtil.RemoveClickEvent(playerBtn, PlayerBtn);
        ExtensionUtil.RemoveClickEvent(blackBtn, BlackBtn);
    }

    void Face()
    {
        facePanel.SetActive(true);
    }

    /// <summary>
    /// Emoji text is appended to the end of the input, not at the caret. The limits are checked
    /// only when sending.
    /// </summary>
    public void ChoseFace(string facecontent)
    {
        inputField.text += facecontent;
    }

    void PlayerBtn()
    {
        isBlackList = false;
        UpdatePlayers();
    }

    void BlackBtn()
    {
        isBlackList = true;
        UpdatePlayers();
    }

    /// <summary>
    /// From the player info window: datas[0] is the role id, datas[1] its SRoleInfo. The player
    /// joins the list if new and his conversation is opened.
    /// </summary>
    void UpdatePrivate(EventData ev)
    {
        long roleid = (long)ev.datas[0];
        SRoleInfo info = (SRoleInfo)ev.datas[1];
        XSingleton<ChatManager>.Singleton.AddChatPrivates(roleid, info.Name, info.Icon, null);
        SelectPlayer(roleid);
    }

    //点击私聊玩家
    void ChatPrivatePlayer(EventData ev)
    {
        SelectPlayer((long)ev.data);
    }

    /// <summary>
    /// Makes the player the open conversation and clears his red point. It then switches back to
    /// the conversation list so his row gets the check mark, and redraws the right side.
    /// </summary>
    void SelectPlayer(long roleid)
    {
        XSingleton<ChatManager>.Singleton.chatPrivateRoleid = roleid;
        XSingleton<ChatManager>.Singleton.RemoveRedPoint(roleid);
        isBlackList = false;
        UpdatePlayers();
        ShowContent();
    }

    /// <summary>
    /// A conversation was deleted from its row; if it was the open one, the right side empties.
    /// </summary>
    void RemoveChatPrivatePlayer(EventData ev)
    {
        if ((long)ev.data == XSingleton<ChatManager>.Singleton.chatPrivateRoleid)
        {
            XSingleton<ChatManager>.Singleton.chatPrivateRoleid = 0;
            ShowContent();
        }
        UpdatePlayers();
    }

    /// <summary>
    /// Only a refresh of the open conversation matters here; refreshes for other players are
    /// ignored.
    /// </summary>
    void UpdateChatPrivatePlayer(EventData ev)
    {
        if ((long)ev.data == XSingleton<ChatManager>.Singleton.chatPrivateRoleid)
        {
            loopListView.RefreshAllShownItem();
        }
    }

    /// <summary>
    /// The conversation rows are redrawn elsewhere, so this event redraws only the block list, and
    /// only while it is shown.
    /// </summary>
    void UpdateBlackPlayers(EventData ev)
    {
        if (isBlackList)
        {
            UpdatePlayers();
        }
    }

    /// <summary>
    /// The open conversation's player was blocked; ChatManager has already cleared the choice.
    /// </summary>
    void JoinBlackUpdateChatContent(EventData ev)
    {
        ShowContent();
        UpdatePlayers();
    }

    void SendBtn()
    {
        // The checks run in order: empty, no player chosen, blocked player, character limit, emoji
        // limit, word filter, cooldown. Only the first failure shows a tip.
        if (inputField.text == string.Empty) return;

        long targetid = XSingleton<ChatManager>.Singleton.chatPrivateRoleid;
        // The id is 0 after a removal or a block, and the send stops without a tip.
        if (targetid <= 0) return;

        if (XSingleton<ChatManager>.Singleton.chatPrivateBlack.ContainsKey(targetid))
        {
            CodeHelper.SimpleTips(106055);
            return;
        }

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
            // The tip shows the seconds left. Example: sendCD 5, last send at 1000 and now 1002
            // gives 5 + (1000 - 1002) = 3.
            CodeHelper.SimpleTips(string.Format(CodeHelper.GetWord(7048), sendCD + (sendOffCD - XSingleton<LoginManager>.Singleton.serverTime)));
            return;
        }

        // The cooldown is stamped before the message is sent.
        sendOffCD = XSingleton<LoginManager>.Singleton.serverTime;

        CChat chat = new CChat();
        chat.Ctype = (int)channel;
        chat.Targetid = targetid;
        chat.Chat = inputField.text;
        // The message is not added to the conversation here. Own messages come back through the
        // queue, where UpdateChatContent files them.
        NetWorkEventMgr.GetInstance().SendMessage(chat);

        RestoreContentParentPos();     //如果抒发则复原文本
        inputField.text = string.Empty;
    }

    /// <summary>
    /// Files the dequeued private messages under their conversations. A message from a player not
    /// in the list adds him; one for another conversation than the open one lights his row's red
    /// point.
    /// </summary>
    void UpdateChatContent()
    {
        // Runs first so the lock state reflects where the user had scrolled before new rows change
        // the content height.
        CheckContentParentPos();
        List<DiffChatInfo> tmpChats = XSingleton<ChatManager>.Singleton.ChatDequeue((int)channel);
        if (tmpChats.Count <= 0) return;

        long curRoleid = XSingleton<ChatManager>.Singleton.chatPrivateRoleid;
        int curCount = 0;
        bool newPlayer = false;
        for (int i = 0; i < tmpChats.Count; i++)
        {
            DiffChatInfo chat = tmpChats[i];
            // Own messages carry no receiver, so they go under the open conversation. Example:
            // with myRoleid 7 and curRoleid 42, a message from 7 goes to 42 and one from 55 goes
            // to 55. With no conversation open, owner 0 is skipped below.
            long ownerid = chat.roleid == myRoleid ? curRoleid : chat.roleid;
            // Messages from blocked players are dropped and not stored.
            if (ownerid <= 0 || XSingleton<ChatManager>.Singleton.chatPrivateBlack.ContainsKey(ownerid))
                continue;
            // Checked before AddChatPrivates, which adds the entry.
            if (!XSingleton<ChatManager>.Singleton.chatPrivates.ContainsKey(ownerid))
                newPlayer = true;
            XSingleton<ChatManager>.Singleton.AddChatPrivates(ownerid, chat.nick, chat.icon, chat);
            if (ownerid == curRoleid)
            {
                curCount++;
            }
            else
            {
                XSingleton<ChatManager>.Singleton.AddRedPoint(ownerid);
                ChatPrivate p = XSingleton<ChatManager>.Singleton.chatPrivates[ownerid];
                // A new player has no row yet, so headClone is null. His red point comes from
                // openRedPointNum when UpdatePlayers draws the row.
                if (p.headClone != null)
                    p.headClone.UpdateRedPoint(true);
            }
        }
        // While the block list is shown the rows are left alone; PlayerBtn draws the new players
        // later.
        if (newPlayer && !isBlackList)
        {
            UpdatePlayers();
        }
        // Messages that went only to other conversations leave the right side untouched.
        if (curCount <= 0) return;

        // The result is unused; TotalPrivateChatCount is read right after, as in ShowContent.
        XSingleton<ChatManager>.Singleton.GetChatPrivateByRoleid(curRoleid);
        if (loopListView.ItemTotalCount < 0) return;
        loopListView.SetListItemCount(XSingleton<ChatManager>.Singleton.TotalPrivateChatCount, false);
        if (isLockDrag == false)
        {
            // Example: with 20 messages the view moves to index 19, the newest.
            loopListView.MovePanelToItemIndex(XSingleton<ChatManager>.Singleton.TotalPrivateChatCount - 1, 0);
            chatNum = 0;
            chatLockBtn.SetActive(false);
        }
        else//如果锁住了拖拽
        {
            // The count builds up across polls until the bottom is reached. Example: 2 and then 3
            // messages show 5 on the button.
            chatNum += curCount;
            chatLockBtnText.text = string.Format(CodeHelper.GetWord(106014), chatNum) + " ▽";
            chatLockBtn.SetActive(true);
        }
    }

    /// <summary>
    /// Shows the open conversation from its start to its newest message; with none open the list
    /// is empty.
    /// </summary>
    void ShowContent()
    {
        long roleid = XSingleton<ChatManager>.Singleton.chatPrivateRoleid;
        // This also gives null when no conversation is open (id 0), which empties the list and
        // hides the unread button.
        if (XSingleton<ChatManager>.Singleton.GetChatPrivateByRoleid(roleid) == null)
        {
            loopListView.SetListItemCount(0, false);
            chatNum = 0;
            chatLockBtn.SetActive(false);
            return;
        }
        loopListView.SetListItemCount(XSingleton<ChatManager>.Singleton.TotalPrivateChatCount, false);
        loopListView.RefreshAllShownItem();
        // Jumps to the newest message and clears the unread count.
        RestoreContentParentPos();
    }

    /// <summary>
    /// Fills the rows again from index 0, reusing the clones made before: the conversations, with
    /// their red points, or the blocked players whose info has come.
    /// </summary>
    void UpdatePlayers()
    {
        playerCheck.SetActive(!isBlackList);
        blackCheck.SetActive(isBlackList);
        // Every pooled row is hidden and reset first, so clones beyond the new count stay hidden.
        for (int i = 0; i < playerClones.Count; i++)
        {
            playerClones[i].gameObject.SetActive(false);
            playerClones[i].UpdateCheck(false);
            playerClones[i].UpdateCancel(true);
        }
        playerClonesIndex = 0;

        if (!isBlackList)
        {
            long curRoleid = XSingleton<ChatManager>.Singleton.chatPrivateRoleid;
            foreach (var item in XSingleton<ChatManager>.Singleton.chatPrivates)
            {
                UI_ChatPlayer chatPlayer = NextPlayer();
                chatPlayer.UpdateInfo(item.Key, DataPortrait.getData(item.Value.icon).getIcon(), item.Value.name, 0);
                chatPlayer.UpdateRedPoint(XSingleton<ChatManager>.Singleton.openRedPointNum.ContainsKey(item.Key));
                chatPlayer.UpdateCheck(item.Key == curRoleid);
                // Links the conversation to its row so UpdateChatContent can light the red point
                // without a redraw.
                item.Value.headClone = chatPlayer;
            }
        }
        else
        {
            foreach (var item in XSingleton<ChatManager>.Singleton.chatPrivateBlack)
            {
                // The role info is filled in when the server answers; until then the row waits.
                if (item.Value == null)
                    continue;
                UI_ChatPlayer chatPlayer = NextPlayer();
                // Kind 1 marks a block-list row, and kind 0 a conversation row.
                chatPlayer.UpdateInfo(item.Key, DataPortrait.getData(item.Value.Icon).getIcon(), item.Value.Name, 1);
                chatPlayer.UpdateRedPoint(false);
            }
        }
    }

    /// <summary>
    /// Takes the next pooled row, cloning the template only when the pool runs out, and calls Init
    /// once per clone. Each row is named after its slot index.
    /// </summary>
    UI_ChatPlayer NextPlayer()
    {
        UI_ChatPlayer chatPlayer;
        if (playerClonesIndex < playerClones.Count)
        {
            chatPlayer = playerClones[playerClonesIndex];
        }
        else
        {
            chatPlayer = Instantiate(chatPlayerPrefab);
            chatPlayer.transform.parent = chatPlayerPrefab.transform.parent;
            chatPlayer.transform.localPosition = Vector3.zero;
            chatPlayer.transform.localScale = Vector3.one;
            chatPlayer.Init();
            playerClones.Add(chatPlayer);
        }
        chatPlayer.transform.name = playerClonesIndex.ToString();
        chatPlayer.gameObject.SetActive(true);
        playerClonesIndex++;
        return chatPlayer;
    }

    /// <summary>
    /// Tells whether the user has scrolled away from the newest messages. Example: with content
    /// height 1000, viewport 400 and y 600, the gap is 400 &lt; 401, so the view is at the bottom;
    /// with y 300 the gap is 700, so the lock turns on. Content no taller than viewport + 6 changes
    /// nothing.
    /// </summary>
    void CheckContentParentPos()
    {
        var sizeDelta = chatParentTrs.sizeDelta;
        float contentHeight = sizeDelta.y;      //获取文本高度

        var localPosition = chatParentTrs.localPosition;
        float ret = Mathf.Abs(localPosition.y - contentHeight);

        if ((contentHeight > loopListView.ViewPortHeight + 6f) && ret < loopListView.ViewPortHeight + 1) //底部的时候
        {
            if (isLockDrag)
            {
                // Reaching the bottom while locked also clears the unread button.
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
        loopListView.MovePanelToItemIndex(XSingleton<ChatManager>.Singleton.TotalPrivateChatCount - 1, 0);
        chatNum = 0;
        chatLockBtn.SetActive(false);
    }

    /// <summary>
    /// The list calls this for each index it shows. It picks the prefab by sender and calls Init
    /// once per pooled item through IsInitHandlerCalled.
    /// </summary>
    LoopListViewItem2 PrivateOnGetItemByIndex(LoopListView2 listView, int index)
    {
        if (index < 0 || index >= XSingleton<ChatManager>.Singleton.TotalPrivateChatCount)
        {
            // Returning null tells the list there is no item at this index.
            return null;
        }

        var info = XSingleton<ChatManager>.Singleton.GetPrivateChatMsgByIndex(index);
        if (info == null)
        {
            return null;
        }

        LoopListViewItem2 item = null;

        if (info.roleid == myRoleid)
        {
            item = listView.NewListViewItem("myselfChatItem");
        }
        else
        {
            item = listView.NewListViewItem("otherChatItem");
        }

        var chatitem = item.GetComponent<ListItem4>();
        if (item.IsInitHandlerCalled == false)
        {
            item.IsInitHandlerCalled = true;
            chatitem.Init();
        }
        // Runs every time a pooled item is reused for an index, so rows show the message at the
        // index asked for.
        chatitem.SetItemData(info, index);

        return item;
    }
}
