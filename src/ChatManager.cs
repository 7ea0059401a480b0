/*
 * Holds the client's chat state in one shared singleton. Server chats (DiffChat) are turned into
 * DiffChatInfo by InitChatContent or InitChatListContent, and ChatEnqueue routes them into
 * per-channel queues: world, union, private and six numbered group slots. The UI pulls small
 * batches through ChatDequeue, which moves world, union and group batches into history lists that
 * the index getters read. Group slots 0 to 5 map to server group ids through chatGroupIds, and
 * their members come from two server round-trips: group info first, then role info. A blacklist,
 * red-dot tab state and the two newest messages are kept alongside. Private conversations, world
 * history and union history are written to SQLite by Tick every 300 seconds and by Destroy, and
 * are read back in Init.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using network.socket;
using Org.Star.Io.Protobuf;
using Google.Protobuf;
using System;


//接收聊天,世界
public enum ChatChannel
{
    /// <summary>
    /// World, Union, Private and Group are compared with the integer ctype of each chat. Union,
    /// Private and Group take the implicit values 2, 3 and 4, which the literal 2, 3 and 4 checks
    /// in InitRedPointCahce and the ctype==3 checks in InitNewestChat and UpdateNewestChat rely on.
    /// </summary>
    None = 0,
    World = 1,
    Union,
    Private,
    Group,
}

/// <summary>
/// Reached through XSingleton&lt;ChatManager&gt;.Singleton. Apart from the static channel, every
/// field here is per instance, and Destroy resets the instance in place after flushing its data to
/// SQLite.
/// </summary>
[ResourceAttr(Name = "ChatManager")]
public class ChatManager : XSingleton< ChatManager>
{
    /// <summary>
    /// Keys are role ids that have a pending red dot. AddRedPoint always stores false as the value,
    /// so in this class only the presence of a key carries meaning.
    /// </summary>
    public Dictionary<long,bool> openRedPointNum=new Dictionary<long,bool>();

    //世界聊天队列
    Queue<DiffChatInfo> chatWorldQueue = new Queue<DiffChatInfo>();
    //工会聊天队列
    Queue<DiffChatInfo> chatUnionQueue = new Queue<DiffChatInfo>();
    //私人聊天队列
    Queue<DiffChatInfo> chatPrivateQueue = new Queue<DiffChatInfo>();
    //私人聊天黑名单
    public Dictionary<long, RoleInfo> chatPrivateBlack = new Dictionary<long, RoleInfo>();

    //群聊0聊天队列
    Queue<DiffChatInfo> chatGroupQueue0 = new Queue<DiffChatInfo>();
    //群聊1聊天队列
    Queue<DiffChatInfo> chatGroupQueue1 = new Queue<DiffChatInfo>();
    //群聊2聊天队列
    Queue<DiffChatInfo> chatGroupQueue2 = new Queue<DiffChatInfo>();
    //群聊3聊天队列
    Queue<DiffChatInfo> chatGroupQueue3 = new Queue<DiffChatInfo>();
    //群聊4聊天队列
    Queue<DiffChatInfo> chatGroupQueue4 = new Queue<DiffChatInfo>();
    //群聊5聊天队列
    Queue<DiffChatInfo> chatGroupQueue5 = new Queue<DiffChatInfo>();
    //群聊0群主
    public long chatGroupLeader0;
    //群聊1群主
    public long chatGroupLeader1;
    //群聊2群主
    public long chatGroupLeader2;
    //群聊3群主
    public long chatGroupLeader3;
    //群聊4群主
    public long chatGroupLeader4;
    //群聊5群主
    public long chatGroupLeader5;
    //群聊0群成员
    public Dictionary<long,RoleInfo> chatGroupRoleInfos0=new Dictionary<long,RoleInfo>();
    //群聊1群成员
    public Dictionary<long,RoleInfo> chatGroupRoleInfos1=new Dictionary<long,RoleInfo>();
    //群聊2群成员
    public Dictionary<long,RoleInfo> chatGroupRoleInfos2=new Dictionary<long,RoleInfo>();
    //群聊3群成员
    public Dictionary<long,RoleInfo> chatGroupRoleInfos3=new Dictionary<long,RoleInfo>();
    //群聊4群成员
    public Dictionary<long,RoleInfo> chatGroupRoleInfos4=new Dictionary<long,RoleInfo>();
    //群聊5群成员
    public Dictionary<long,RoleInfo> chatGroupRoleInfos5=new Dictionary<long,RoleInfo>();
    //群聊Map索引/群ID
    public Dictionary<int, int> chatGroupIds = new Dictionary<int, int>();
    //群聊索引
    public int curChatGroupIdIndex = -1;
    //群成员信息请求时对应的索引
    int curReqChatGroupIdIndex = -1;
    //私聊的玩家id
    public long chatPrivateRoleid;
    //单人最多聊天次数，影响拉取聊天记录需要请求多少次
    public int chatPlayerMaxNum = 30;
    //聊天缓存列表
    List<DiffChat> chatLists = new List<DiffChat>();
    //聊天列表（用来取出队列中需要添加播放的聊天，不需要呈现的直接丢弃，
    List<DiffChatInfo> chatCaches = new List<DiffChatInfo>();
    //最新2条消息
    public DiffChatInfo newestChat0;
    /// <summary>
    /// newestChat0 is the older and newestChat1 the newer of the two latest messages kept by
    /// InitNewestChat. Either one may be null, and UpdateNewestChat nulls a slot whose private
    /// sender has just been blacklisted.
    /// </summary>
    public DiffChatInfo newestChat1;
    //聊天条目添加播放时间间隔
    public float queueTime = 0.5f;
    //聊天播放条数
    int queueTimeCacheNum = 10;
    //群聊1聊天列表
    public List<DiffChatInfo> groupChatInfos0 = new List<DiffChatInfo>();
    //群聊2聊天列表
    public List<DiffChatInfo> groupChatInfos1 = new List<DiffChatInfo>();
    //群聊3聊天列表
    public List<DiffChatInfo> groupChatInfos2 = new List<DiffChatInfo>();
    //群聊4聊天列表
    public List<DiffChatInfo> groupChatInfos3 = new List<DiffChatInfo>();
    //群聊5聊天列表
    public List<DiffChatInfo> groupChatInfos4 = new List<DiffChatInfo>();
    //群聊6聊天列表
    public List<DiffChatInfo> groupChatInfos5 = new List<DiffChatInfo>();
    //群聊重复列表
    List<string> groupChats0 = new List<string>();
    /// <summary>
    /// Each list holds "roleid_time" keys for the messages already queued to its slot, so
    /// ChatEnqueue drops a group message that has the same sender and timestamp. For example, role
    /// 42 at time 900 gives the key "42_900". A list only empties when its slot is removed in
    /// InitChatGroup or in Destroy.
    /// </summary>
    List<string> groupChats1 = new List<string>();
    List<string> groupChats2 = new List<string>();
    List<string> groupChats3 = new List<string>();
    List<string> groupChats4 = new List<string>();
    List<string> groupChats5 = new List<string>();
    //世界聊天列表
    List<DiffChatInfo> worldChatInfos = new List<DiffChatInfo>();
    //工会聊天列表
    List<DiffChatInfo> unionChatInfos = new List<DiffChatInfo>();
    //私人聊天列表
    List<DiffChatInfo> privateChatInfos = new List<DiffChatInfo>();
    //私聊玩家列表
    public Dictionary<long,ChatPrivate> chatPrivates = new Dictionary<long,ChatPrivate>();
    //红点页签
    GameObject unionTab;
    /// <summary>
    /// These are the red-dot objects of the union, private and group tabs, handed in by
    /// InitRedPointCarrier and set to null by ClearChatRedPoint and Destroy.
    /// </summary>
    GameObject privateTab;
    GameObject groupTab;
    GameObject curTab;
    Vector3 curPos;
    /// <summary>
    /// A flag is set when a red dot arrives while its tab object is still null, so that
    /// InitRedPointCarrier can show the dot once the objects exist. CloseChatRedPoint clears a flag
    /// once that tab's dot is hidden.
    /// </summary>
    bool isUnionTab;
    bool isPrivateTab;
    bool isGroupTab;
    /// <summary>
    /// Set by InitRedPointCahce for a private message from a role that isn't blacklisted. Unlike
    /// isPrivateTab, CloseChatRedPoint and ClearChatRedPoint leave it unchanged, and Destroy resets
    /// it.
    /// </summary>
    public bool isChatPrivateTab;

    /// <summary>
    /// Adds up the seconds passed to Tick. When the sum goes above writeTimeSpace (300), all chat
    /// data is written to SQLite and the sum starts again from zero. At 0.02 s per frame, that is
    /// one write about every 15000 frames.
    /// </summary>
    float writeTimeSum;
    float writeTimeSpace= 300;

    /// <summary>
    /// Copied from the role's ForbidTalkTime in Init when the diff carries that field, and left as
    /// it was when the field is absent.
    /// </summary>
    public int forbidTalkTime;

    /// <summary>
    /// 红点开启
    /// </summary>
    /// <param name="roleid"></param>
    public void AddRedPoint(long roleid)
    {
        // The guard keeps Dictionary.Add from throwing on a role that is already pending, so
        // calling this twice for the same role leaves one entry.
        if (openRedPointNum.ContainsKey(roleid))
        {
            return;
        }
        openRedPointNum.Add(roleid, false);
    }

    /// <summary>
    /// 红点关闭
    /// </summary>
    /// <param name="roleid"></param>
    public void RemoveRedPoint(long roleid)
    {
        // Roles that have no pending red dot are ignored.
        if(openRedPointNum.ContainsKey(roleid))
        {
            openRedPointNum.Remove(roleid);
        }
    }

    /// <summary>
    /// 点击聊天主页面，记录当前聊天组ID，
    /// </summary>
    public int curChatGroupID
    {
        get
        {
            Util.Log("当前群聊索引对应的群聊id "+chatGroupIds.Count +" "+ chatGroupIds.ContainsKey(curChatGroupIdIndex)+" "+curChatGroupIdIndex);
            // Looks up the selected slot index in chatGroupIds and returns the server group id. It
            // returns -1 while curChatGroupIdIndex is still -1 or points to a slot that was
            // removed. Every read also writes the log line above.
            if (chatGroupIds.ContainsKey(curChatGroupIdIndex))
            {
                return chatGroupIds[curChatGroupIdIndex];
            }
            else
            {//显示玩家聊天界面时，默认没有群
                return -1;
            }
        }
    }

    /// <summary>
    /// Static and shared across instances; None (0) stands for no channel being open. The red-dot
    /// logic compares incoming messages against this value.
    /// </summary>
    public static ChatChannel channel = 0;


    //分享
    public void SharingPos(int x,int y)
    {
        // Opens the sharing dialog and, in its load callback, passes kind 2 with the coordinates
        // formatted as "(x,y)", so x=12, y=34 sends "(12,34)". The other Sharing methods differ
        // only in the kind number (1 for invites, 0 for battle videos, 3 for battle words) and in
        // the payload string.
        XSingleton<WindowManager>.Singleton.OpenDialog("chat/UI_SharingChannel",
            (BaseWindow varObj) =>
            {
                //  将 ##(123,444) 作为锚点发送到服务器,聊天显示将显示下条数据
                (varObj as UI_SharingChannel).Sharing(2, string.Format("({0},{1})", x, y));
            });
    }

    /// <summary>
    /// 分享邀请成员
    /// </summary>
    /// <param name="roleid"></param>
    public void SharingInvite(long roleid)
    {
        // Kind 1 carries the role id as a decimal string, for example 1001 becomes "1001".
        XSingleton<WindowManager>.Singleton.OpenDialog("chat/UI_SharingChannel",
             (BaseWindow varObj) =>
             {
                 (varObj as UI_SharingChannel).Sharing(1, roleid.ToString());
             });
    }

    /// <summary>
    /// 分享战报
    /// </summary>
    /// <param name="reportid">战报id</param>
    public void SharingBattleVideo(string mailid, string reportid)
    {
        //  玩家聊天发送战报内容，点击查看对应战报
        XSingleton<WindowManager>.Singleton.OpenDialog("chat/UI_SharingChannel",
            (BaseWindow varObj) =>
            {
                (varObj as UI_SharingChannel).Sharing(0, "#video_" + mailid + "_" +reportid);
            });
    }

    /// <summary>
    /// 分享战报感想
    /// </summary>
    /// <param name="mailid"></param>
    public void SharingBattleWord(string mailid)
    {
        // Kind 3 prefixes the mail id, so mail id "m5" is sent as "#word_m5". The video share
        // above joins the mail and report ids the same way, giving "#video_m5_r7".
        XSingleton<WindowManager>.Singleton.OpenDialog("chat/UI_SharingChannel",
            (BaseWindow varObj) =>
            {
                (varObj as UI_SharingChannel).Sharing(3, "#word_" + mailid);
            });
    }

    /// <summary>
    /// Applies blacklist additions (Black) and removals (BlackRm) from a server diff. An added role
    /// loses any open private conversation, and its blacklist entry starts with a null RoleInfo
    /// until ReqChatBlackRoleInfo fills it in.
    /// </summary>
    public void InitChatBlack(SDiff sdiff)
    {
        if(sdiff.Role.Black!=null&& sdiff.Role.Black.Count>0)
        {
            foreach(var blacks in sdiff.Role.Black)
            {
                if (chatPrivates.ContainsKey(blacks.Key))
                {
                    // If the conversation being removed is the one on screen, chatPrivateRoleid is
                    // reset to 0 and JoinBlackUpdateChatContent is published before
                    // RemoveChatPrivate runs, so listeners still find the conversation in
                    // chatPrivates.
                    if (chatPrivateRoleid == blacks.Key)
                    {
                        chatPrivateRoleid = 0;
                        XSingleton<EventManager>.Singleton.Publish(new EventData("JoinBlackUpdateChatContent"));
                    }
                    RemoveChatPrivate(blacks.Key);
                }
                if (!chatPrivateBlack.ContainsKey(blacks.Key))
                {
                    // UpdateNewestChat runs only for roles that are new to the list, and it clears
                    // any newest private message from them.
                    chatPrivateBlack.Add(blacks.Key, null);
                    UpdateNewestChat();
                }
            }

            // The request lists every blacklisted role, including those whose RoleInfo is already
            // known, not only the ones added by this diff.
            if(chatPrivateBlack.Count>0)
            {
                ReqChatBlackRoleInfo();
            }
        }
        if(sdiff.Role.BlackRm!=null&&sdiff.Role.BlackRm.Count>0)
        {
            foreach(var blacks in sdiff.Role.BlackRm)
            {
                // Roles that aren't on the list are skipped, because a removal may name a role
                // that was never added.
                if(!chatPrivateBlack.ContainsKey(blacks.Key))
                {
                    continue;
                }
                chatPrivateBlack.Remove(blacks.Key);
            }
            // Published once after all removals are done, and only when the diff actually carried
            // removals.
            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdatePlayers"));//通知刷新黑名单列表
        }
    }

    void ReqChatBlackRoleInfo()
    {
        // The handler is registered before the request is sent so the reply can't be missed.
        // RecChatBlackRoleInfo unregisters itself, so each request handles one reply.
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SRoleInfoList, RecChatBlackRoleInfo);
        CRoleInfoList cRoleInfo = new CRoleInfoList();
        cRoleInfo.Roleids.AddRange(chatPrivateBlack.Keys.ToList());
        NetWorkEventMgr.GetInstance().SendMessage(cRoleInfo);
    }
    void RecChatBlackRoleInfo(ProtoBean data)
    {
        SRoleInfoList sRoleInfos = SRoleInfoList.Parser.ParseFrom(data.getProto());
        for (int i=0;i< sRoleInfos.RoleInfoList.Count;i++)
        {
            long id = sRoleInfos.RoleInfoList[i].Roleid;
            // Only roles still on the blacklist get their RoleInfo. A reply can fill in entries
            // but never adds roles that were removed in the meantime.
            if(chatPrivateBlack.ContainsKey(id))
            {
                chatPrivateBlack[id] = sRoleInfos.RoleInfoList[i];
            }
        }

        XSingleton<EventManager>.Singleton.Publish(new EventData("UpdatePlayers"));//通知刷新黑名单列表

        // Unregisters only after UpdatePlayers is published, so the list view refreshes with the
        // filled-in entries.
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SRoleInfoList, RecChatBlackRoleInfo);
    }

    //添加到群聊
    public void InitChatGroup(SDiff sdiff)
    {
        // ChatGroups maps a slot index (0 to 5, matching the numbered fields) to a server group
        // id. A slot already recorded is left as it is, even if the diff gives it a different
        // group id. A new slot's data is requested at once only when the diff's Reqid is 118008 or
        // 118007.
        if(sdiff.Role.ChatGroups!=null&&sdiff.Role.ChatGroups.Count>0)
        {
            foreach (var groups in sdiff.Role.ChatGroups)
            {
                if (!chatGroupIds.ContainsKey(groups.Key))
                {
                    chatGroupIds.Add(groups.Key, groups.Value);
                    if (sdiff.Reqid == 118008 || sdiff.Reqid == 118007)
                    {
                        ReqChatGroupData(groups.Key);
                    }
                }
            }
        }

        // For each removed slot that is still mapped, its members, pending queue, history,
        // duplicate keys and leader are cleared. The mapping is then removed and UpdateGroupShow
        // is published with the slot index. A key outside 0 to 5 only loses its mapping.
        if(sdiff.Role.ChatGroupsRm!=null&&sdiff.Role.ChatGroupsRm.Count>0)
        {
            foreach(var group in sdiff.Role.ChatGroupsRm)
            {
                if(chatGroupIds.ContainsKey(group.Key))
                {
                    if( group.Key == 0 )
                    {
                        chatGroupRoleInfos0.Clear();
                        chatGroupQueue0.Clear();
                        groupChatInfos0.Clear();
                        groupChats0.Clear();
                        chatGroupLeader0 = 0;
                    }
                    else if(group.Key == 1)
                    {
                        chatGroupRoleInfos1.Clear();
                        chatGroupQueue1.Clear();
                        groupChatInfos1.Clear();
                        groupChats1.Clear();
                        chatGroupLeader1 = 0;
                    }
                    else if (group.Key == 2)
                    {
                        chatGroupRoleInfos2.Clear();
                        chatGroupQueue2.Clear();
                        groupChatInfos2.Clear();
                        groupChats2.Clear();
                        chatGroupLeader2 = 0;
                    }
                    else if(group.Key == 3)
                    {
                        chatGroupRoleInfos3.Clear();
                        chatGroupQueue3.Clear();
                        groupChatInfos3.Clear();
                        groupChats3.Clear();
                        chatGroupLeader3 = 0;
                    }
                    else if (group.Key == 4)
                    {
                        chatGroupRoleInfos4.Clear();
                        chatGroupQueue4.Clear();
                        groupChatInfos4.Clear();
                        groupChats4.Clear();
                        chatGroupLeader4 = 0;
                    }
                    else if (group.Key == 5)
                    {
                        chatGroupRoleInfos5.Clear();
                        chatGroupQueue5.Clear();
                        groupChatInfos5.Clear();
                        groupChats5.Clear();
                        chatGroupLeader5 = 0;
                    }
                    chatGroupIds.Remove(group.Key);
                    XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateGroupShow", group.Key));
                }
            }
        }

    }

    public void InitPGroupInfo(PGroupInfo info)
    {
        // Handles pushed group info. The group id is looked up among the mapped ids, and groups
        // not mapped to any slot are ignored.
        if(info.Info.Groupid!=null)
        {
            if(!chatGroupIds.ContainsValue(info.Info.Groupid.Value))
            {
                return;
            }
            // Finds the slot index by a linear scan, because chatGroupIds is keyed by slot rather
            // than by group id.
            int index = -1;
            foreach(var group in chatGroupIds)
            {
                if(group.Value==info.Info.Groupid.Value)
                {
                    index = group.Key;
                    break;
                }
            }
            // Each branch passes its own leader field by out and its own member map, so
            // UpdateChatGroupData writes into that slot only.
            if (index == 0)
                UpdateChatGroupData(info.Info, out chatGroupLeader0, chatGroupRoleInfos0, index);
            else if (index == 1)
                UpdateChatGroupData(info.Info, out chatGroupLeader1, chatGroupRoleInfos1, index);
            else if (index == 2)
                UpdateChatGroupData(info.Info, out chatGroupLeader2, chatGroupRoleInfos2, index);
            else if (index == 3)
                UpdateChatGroupData(info.Info, out chatGroupLeader3, chatGroupRoleInfos3, index);
            else if (index == 4)
                UpdateChatGroupData(info.Info, out chatGroupLeader4, chatGroupRoleInfos4, index);
            else if (index == 5)
                UpdateChatGroupData(info.Info, out chatGroupLeader5, chatGroupRoleInfos5, index);
        }
    }

    //更新群信息
    void UpdateChatGroupData(DiffChatGroup group,out long leader, Dictionary<long, RoleInfo> map,int index)
    {
        // Because leader is an out parameter it must be assigned on every path, so a group without
        // Leader leaves the slot's leader at 0.
        leader = 0;
        if (group.Leader != null)
        {
            leader = group.Leader.Value;
        }
        // The member map is replaced only when Member is non-empty, so an empty or missing list
        // keeps the old members. A duplicate id is kept once, with a null RoleInfo until
        // RecChatGroupRoleInfo fills it.
        if(group.Member!=null&&group.Member.Count>0)
        {
            map.Clear();
            for (int i=0;i<group.Member.Count;i++)
            {
                long roleid = group.Member[i];
                if (map.ContainsKey(roleid))
                    continue;
                map.Add(roleid, null);
            }
        }
        // Chats in the group info go through InitChatContent, so they are deduplicated and queued
        // like live messages and can also become newest chats.
        if(group.Chat!=null&&group.Chat.Count>0)
        {
            for(int i=0;i<group.Chat.Count;i++)
            {
                InitChatContent(group.Chat[i]);
            }
        }

        // Records the slot that the coming SRoleInfoList reply belongs to. RecChatGroupRoleInfo
        // reads this field to pick the member map.
        curReqChatGroupIdIndex = index;
        //请求成员信息
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SRoleInfoList, RecChatGroupRoleInfo);
        CRoleInfoList cRoleInfo = new CRoleInfoList();
        // Asks for the map's current keys. When Member was empty, these are the slot's existing
        // members.
        cRoleInfo.Roleids.AddRange(map.Keys.ToList());
        NetWorkEventMgr.GetInstance().SendMessage(cRoleInfo,true,false,CType.SRoleInfoList);
    }

    /// <summary>
    /// 新增群 请求
    /// </summary>
    /// <param name="groupIndex"></param>
    public void ReqChatGroupData(int groupIndex)
    {
        // A negative or unmapped slot returns without sending anything or registering a handler.
        if(groupIndex<0||!chatGroupIds.ContainsKey(groupIndex))
        {
            return;
        }
        // Registered before sending. RecChatGroupInfo unregisters after handling one reply.
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetGroupInfo, RecChatGroupInfo);
        CGetGroupInfo cGroup = new CGetGroupInfo();
        cGroup.Group = chatGroupIds[groupIndex];
        NetWorkEventMgr.GetInstance().SendMessage(cGroup, true, false, CType.SGetGroupInfo);
    }

    //请求群实体
    void RecChatGroupInfo(ProtoBean data)
    {
        SGetGroupInfo sInfo = SGetGroupInfo.Parser.ParseFrom(data.getProto());
        // The slot is found again from the returned group id. If the group was unmapped in the
        // meantime, index stays -1, no slot is updated, and the handler is still unregistered
        // below.
        int index = -1;
        foreach (var group in chatGroupIds)
        {
            if (group.Value == sInfo.Info.Groupid.Value)
            {
                index = group.Key;
                break;
            }
        }
        if (index == 0)
            UpdateChatGroupData(sInfo.Info, out chatGroupLeader0, chatGroupRoleInfos0, index);
        else if (index == 1)
            UpdateChatGroupData(sInfo.Info, out chatGroupLeader1, chatGroupRoleInfos1, index);
        else if (index == 2)
            UpdateChatGroupData(sInfo.Info, out chatGroupLeader2, chatGroupRoleInfos2, index);
        else if (index == 3)
            UpdateChatGroupData(sInfo.Info, out chatGroupLeader3, chatGroupRoleInfos3, index);
        else if (index == 4)
            UpdateChatGroupData(sInfo.Info, out chatGroupLeader4, chatGroupRoleInfos4, index);
        else if (index == 5)
            UpdateChatGroupData(sInfo.Info, out chatGroupLeader5, chatGroupRoleInfos5, index);

        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetGroupInfo, RecChatGroupInfo);
    }

    /// <summary>
    /// 组员信息
    /// </summary>
    /// <param name="data"></param>
    void RecChatGroupRoleInfo(ProtoBean data)
    {
        // Every returned role is stored by indexer into the slot named by curReqChatGroupIdIndex,
        // so roles missing from the member map are added too. Any value outside 0 to 5 stores
        // nothing.
        SRoleInfoList sRoleInfos = SRoleInfoList.Parser.ParseFrom(data.getProto());
        for (int i = 0; i < sRoleInfos.RoleInfoList.Count; i++)
        {
            long id = sRoleInfos.RoleInfoList[i].Roleid;
            switch(curReqChatGroupIdIndex)
            {
                case 0:
                    {
                        chatGroupRoleInfos0[id] = sRoleInfos.RoleInfoList[i];
                    }
                    break;
                case 1:
                    {
                        chatGroupRoleInfos1[id] = sRoleInfos.RoleInfoList[i];
                    }
                    break;
                case 2:
                    {
                        chatGroupRoleInfos2[id] = sRoleInfos.RoleInfoList[i];
                    }
                    break;
                case 3:
                    {
                        chatGroupRoleInfos3[id] = sRoleInfos.RoleInfoList[i];
                    }
                    break;
                case 4:
                    {
                        chatGroupRoleInfos4[id] = sRoleInfos.RoleInfoList[i];
                    }
                    break;
                case 5:
                    {
                        chatGroupRoleInfos5[id] = sRoleInfos.RoleInfoList[i];
                    }
                    break;
            }
        }

        // Unregisters before publishing, and the published slot index is the same one used to
        // store the roles.
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SRoleInfoList, RecChatGroupRoleInfo);

        XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateGroupShow",curReqChatGroupIdIndex));//通知刷新组员信息
    }

    //聊天内容反序列化
    public void InitChatContent(DiffChat chat)
    {
        // Copies each nullable protobuf field only when it is present, so a missing roleid, icon,
        // time, ctype or groupid keeps whatever DiffChatInfo starts with. Nick, chat and unionnick
        // are copied directly.
        DiffChatInfo newChat = new DiffChatInfo();
        if(chat.Roleid!=null)
        {
            newChat.roleid = chat.Roleid.Value;
        }
        newChat.nick = chat.Nick;
        if(chat.Icon!=null)
        {
            newChat.icon = chat.Icon.Value;
        }
        
        newChat.chat = chat.Chat;
        if(chat.Time!=null)
        {
            newChat.time = chat.Time.Value;
        }
        if(chat.Ctype!=null)
        {
            newChat.ctype = chat.Ctype.Value;
        }
        if(chat.Groupid!=null)
        {
            newChat.groupid = chat.Groupid.Value;
        }
        newChat.unionnick = chat.Unionnick;

        ChatEnqueue(newChat);
    }

    public void InitChatListContent(Google.Protobuf.Collections.RepeatedField<DiffChat> chatlist)
    {
        // The batch is added to chatLists and sorted by Time, oldest first, so a batch with times
        // 30, 10, 20 is queued as 10, 20, 30. Sort reads Time.Value, so every chat in the batch
        // needs Time set.
        chatLists.AddRange(chatlist);
        chatLists.Sort(Sort);
        for(int i=0;i< chatLists.Count; i++)
        {
            DiffChatInfo newChat = new DiffChatInfo();
            if (chatLists[i].Roleid != null)
            {
                newChat.roleid = chatLists[i].Roleid.Value;
            }
            newChat.nick = chatLists[i].Nick;
            if (chatLists[i].Icon != null)
            {
                newChat.icon = chatLists[i].Icon.Value;
            }

            newChat.chat = chatLists[i].Chat;
            if (chatLists[i].Time != null)
            {
                newChat.time = chatLists[i].Time.Value;
            }
            if (chatLists[i].Ctype != null)
            {
                newChat.ctype = chatLists[i].Ctype.Value;
            }
            if (chatLists[i].Groupid != null)
            {
                newChat.groupid = chatLists[i].Groupid.Value;
            }
            newChat.unionnick = chatLists[i].Unionnick;

            ChatEnqueue(newChat);
        }
        // Cleared after use, so chatLists holds nothing between calls and the next batch doesn't
        // resort or requeue these chats.
        chatLists.Clear();
    }

    void InitNewestChat(DiffChatInfo chat)
    {
        //黑名单玩家的私聊不显示到说话栏里
        if (chat.ctype==3)
        {
            // Private chats from blacklisted roles never reach the two newest slots.
            if(chatPrivateBlack.ContainsKey(chat.roleid))
                return;
        }

        // A chat with the same time and ctype as a chat already held is taken as seen, even if it
        // comes from a different sender.
        if(newestChat0!=null&&chat.time==newestChat0.time&&chat.ctype==newestChat0.ctype)
        {
            return;
        }
        if(newestChat1!=null&&chat.time==newestChat1.time&&chat.ctype==newestChat1.ctype)
        {
            return;
        }

        // With both slots full, the older one is dropped: slots (A, B) plus C become (B, C).
        if(newestChat0!=null&&newestChat1!=null)
        {
            newestChat0 = newestChat1;
            newestChat1 = chat;
        }
        else if(newestChat0==null&&newestChat1==null)
        {
            // The first chat goes into the older slot.
            newestChat0 = chat;
        }
        else if(newestChat0!=null&&newestChat1==null)
        {
            // The second chat fills the newer slot.
            newestChat1 = chat;
        }
        else if(newestChat0==null&&newestChat1!=null)
        {
            // Reached after UpdateNewestChat has nulled only the older slot: the surviving chat
            // moves down and the new one takes its place.
            newestChat0 = newestChat1;
            newestChat1 = chat;
        }
    }

    void UpdateNewestChat()
    {
        // Clears either slot that holds a private chat from a blacklisted role. Older chats are
        // not pulled back in to refill it.
        if(newestChat0!=null&&newestChat0.ctype==3&&chatPrivateBlack.ContainsKey(newestChat0.roleid))
        {
            newestChat0 = null;
        }

        if(newestChat1!=null&&newestChat1.ctype==3&&chatPrivateBlack.ContainsKey(newestChat1.roleid))
        {
            newestChat1 = null;
        }
    }
  

    int Sort(DiffChat chat1,DiffChat chat2)
    {
        // Ascending by Time, as the comparison delegate for List.Sort.
        return chat1.Time.Value.CompareTo(chat2.Time.Value);
    }

    //加入聊天队列
    void ChatEnqueue(DiffChatInfo chat)
    {
        // Runs before channel routing, so any chat can become a newest chat, including a group
        // chat that is dropped below as a duplicate or because its group is unmapped.
        InitNewestChat(chat);
        // A ctype outside 1 to 4 is not queued in any channel.
        if(chat.ctype==(int)ChatChannel.World)
        {
            chatWorldQueue.Enqueue(chat);
        }
        else if(chat.ctype==(int)ChatChannel.Union)
        {
            chatUnionQueue.Enqueue(chat);
        }
        else if(chat.ctype==(int)ChatChannel.Private)
        {
            chatPrivateQueue.Enqueue(chat);
        }
        else if(chat.ctype==(int)ChatChannel.Group)
        {
            int index = -1;
            // The duplicate key joins sender and timestamp, for example roleid 7 and time 55 give
            // "7_55".
            string chatTime = chat.roleid + "_" + chat.time;
            // Finds the slot mapped to the message's group id. An unmapped group leaves index at
            // -1, and the message is dropped.
            foreach (var group in chatGroupIds)
            {
                if (group.Value == chat.groupid)
                {
                    index = group.Key;
                    break;
                }
            }

            // A message is queued only when its key is new for that slot. The key is then recorded
            // so later copies are skipped.
            if(index==0&&!groupChats0.Contains(chatTime))
            {
                chatGroupQueue0.Enqueue(chat);
                groupChats0.Add(chatTime);
            }
            else if (index == 1&& !groupChats1.Contains(chatTime))
            {
                chatGroupQueue1.Enqueue(chat);
                groupChats1.Add(chatTime);
            }
            else if (index == 2 && !groupChats2.Contains(chatTime))
            {
                chatGroupQueue2.Enqueue(chat);
                groupChats2.Add(chatTime);
            }
            else if (index == 3 && !groupChats3.Contains(chatTime))
            {
                chatGroupQueue3.Enqueue(chat);
                groupChats3.Add(chatTime);
            }
            else if (index == 4 && !groupChats4.Contains(chatTime))
            {
                chatGroupQueue4.Enqueue(chat);
                groupChats4.Add(chatTime);
            }
            else if (index == 5 && !groupChats5.Contains(chatTime))
            {
                chatGroupQueue5.Enqueue(chat);
                groupChats5.Add(chatTime);
            }
        }
    }

    public List<DiffChatInfo> ChatDequeue(int ctype)
    {
        // The same chatCaches list is returned and cleared on every call, so callers must copy
        // what they need before calling again.
        chatCaches.Clear();
        if (ctype == (int)ChatChannel.World && chatWorldQueue.Count > 0)
        {
            // At most queueTimeCacheNum (10) messages leave a queue per call. With 25 queued world
            // messages, the first call takes 10 and leaves 15.
            if (chatWorldQueue.Count > queueTimeCacheNum)
            {
                for (int i = 0; i < queueTimeCacheNum; i++)
                {
                    chatCaches.Add(chatWorldQueue.Dequeue());
                }
            }
            else
            {
                for (int i = 0; i < chatWorldQueue.Count; i++)
                {
                    chatCaches.Add(chatWorldQueue.Dequeue());
                }
            }
            // World, union and group batches are added to their history lists. Private batches are
            // only returned, since privateChatInfos is refilled by GetChatPrivateByRoleid.
            worldChatInfos.AddRange(chatCaches);
        }
        else if (ctype == (int)ChatChannel.Union && chatUnionQueue.Count > 0)
        {
            if (chatUnionQueue.Count > queueTimeCacheNum)
            {
                for (int i = 0; i < queueTimeCacheNum; i++)
                {
                    chatCaches.Add(chatUnionQueue.Dequeue());
                }
            }
            else
            {
                for (int i = 0; i < chatUnionQueue.Count; i++)
                {
                    chatCaches.Add(chatUnionQueue.Dequeue());
                }
            }

            unionChatInfos.AddRange(chatCaches);
        }
        else if (ctype == (int)ChatChannel.Private && chatPrivateQueue.Count > 0)
        {
            if (chatPrivateQueue.Count > queueTimeCacheNum)
            {
                for (int i = 0; i < queueTimeCacheNum; i++)
                {
                    chatCaches.Add(chatPrivateQueue.Dequeue());
                }
            }
            else
            {
                for (int i = 0; i < chatPrivateQueue.Count; i++)
                {
                    chatCaches.Add(chatPrivateQueue.Dequeue());
                }
            }
        }
        else if (ctype == (int)ChatChannel.Group && curChatGroupIdIndex >= 0 && chatGroupIds.ContainsKey(curChatGroupIdIndex))
        {
            // Group batches come from the selected slot only, and only while that slot is mapped.
            // Otherwise an empty list is returned.
            if (curChatGroupIdIndex == 0)
            {
                if (chatGroupQueue0.Count > queueTimeCacheNum)
                {
                    for (int i = 0; i < queueTimeCacheNum; i++)
                    {
                        chatCaches.Add(chatGroupQueue0.Dequeue());
                    }
                }
                else
                {
                    for (int i = 0; i < chatGroupQueue0.Count; i++)
                    {
                        chatCaches.Add(chatGroupQueue0.Dequeue());
                    }
                }
                groupChatInfos0.AddRange(chatCaches);
            }
            else if (curChatGroupIdIndex == 1)
            {
                if (chatGroupQueue1.Count > queueTimeCacheNum)
                {
                    for (int i = 0; i < queueTimeCacheNum; i++)
                    {
                        chatCaches.Add(chatGroupQueue1.Dequeue());
                    }
                }
                else
                {
                    for (int i = 0; i < chatGroupQueue1.Count; i++)
                    {
                        chatCaches.Add(chatGroupQueue1.Dequeue());
                    }
                }
                groupChatInfos1.AddRange(chatCaches);
            }
            else if (curChatGroupIdIndex == 2)
            {
                if (chatGroupQueue2.Count > queueTimeCacheNum)
                {
                    for (int i = 0; i < queueTimeCacheNum; i++)
                    {
                        chatCaches.Add(chatGroupQueue2.Dequeue());
                    }
                }
                else
                {
                    for (int i = 0; i < chatGroupQueue2.Count; i++)
                    {
                        chatCaches.Add(chatGroupQueue2.Dequeue());
                    }
                }
                groupChatInfos2.AddRange(chatCaches);
            }
            else if (curChatGroupIdIndex == 3)
            {
                if (chatGroupQueue3.Count > queueTimeCacheNum)
                {
                    for (int i = 0; i < queueTimeCacheNum; i++)
                    {
                        chatCaches.Add(chatGroupQueue3.Dequeue());
                    }
                }
                else
                {
                    for (int i = 0; i < chatGroupQueue3.Count; i++)
                    {
                        chatCaches.Add(chatGroupQueue3.Dequeue());
                    }
                }
                groupChatInfos3.AddRange(chatCaches);
            }
            else if (curChatGroupIdIndex == 4)
            {
                if (chatGroupQueue4.Count > queueTimeCacheNum)
                {
                    for (int i = 0; i < queueTimeCacheNum; i++)
                    {
                        chatCaches.Add(chatGroupQueue4.Dequeue());
                    }
                }
                else
                {
                    for (int i = 0; i < chatGroupQueue4.Count; i++)
                    {
                        chatCaches.Add(chatGroupQueue4.Dequeue());
                    }
                }
                groupChatInfos4.AddRange(chatCaches);
            }
            else if (curChatGroupIdIndex == 5)
            {
                if (chatGroupQueue5.Count > queueTimeCacheNum)
                {
                    for (int i = 0; i < queueTimeCacheNum; i++)
                    {
                        chatCaches.Add(chatGroupQueue5.Dequeue());
                    }
                }
                else
                {
                    for (int i = 0; i < chatGroupQueue5.Count; i++)
                    {
                        chatCaches.Add(chatGroupQueue5.Dequeue());
                    }
                }
                groupChatInfos5.AddRange(chatCaches);
            }
        }
        return chatCaches;
    }

    //获取群聊天数据
    public DiffChatInfo GetGroupChatMsgByIndex(int index)
    {
        // Reads from the history of the selected slot. It returns null for an index out of range
        // or when no slot 0 to 5 is selected.
        if (curChatGroupIdIndex == 0)
        {
            if (index < 0 || index >= groupChatInfos0.Count)
            {
                return null;
            }
            return groupChatInfos0[index];
        }
        else if (curChatGroupIdIndex == 1)
        {
            if (index < 0 || index >= groupChatInfos1.Count)
            {
                return null;
            }
            return groupChatInfos1[index];
        }
        else if (curChatGroupIdIndex == 2)
        {
            if (index < 0 || index >= groupChatInfos2.Count)
            {
                return null;
            }
            return groupChatInfos2[index];
        }
        else if (curChatGroupIdIndex == 3)
        {
            if (index < 0 || index >= groupChatInfos3.Count)
            {
                return null;
            }
            return groupChatInfos3[index];
        }
        else if (curChatGroupIdIndex == 4)
        {
            if (index < 0 || index >= groupChatInfos4.Count)
            {
                return null;
            }
            return groupChatInfos4[index];
        }
        else if (curChatGroupIdIndex == 5)
        {
            if (index < 0 || index >= groupChatInfos5.Count)
            {
                return null;
            }
            return groupChatInfos5[index];
        }
        return null;
    }

    public int TotalGroupChatCount
    {
        get
        {
            // Counts the selected slot's history, or returns 0 when no slot is selected.
            if(curChatGroupIdIndex==0)
            {
                return groupChatInfos0.Count;
            }
            else if(curChatGroupIdIndex==1)
            {
                return groupChatInfos1.Count;
            }
            else if (curChatGroupIdIndex == 2)
            {
                return groupChatInfos2.Count;
            }
            else if (curChatGroupIdIndex == 3)
            {
                return groupChatInfos3.Count;
            }
            else if (curChatGroupIdIndex == 4)
            {
                return groupChatInfos4.Count;
            }
            else if (curChatGroupIdIndex == 5)
            {
                return groupChatInfos5.Count;
            }
            return 0;
        }
    }

    /// <summary>
    /// 取得有几条群数据
    /// </summary>
    public int TotalGroupCount
    {
        // Counts mapped slots, not members or messages.
        get { return chatGroupIds.Count; }
    }

    /// <summary>
    /// 取得 编号对应群 的成员数
    /// </summary>
    /// <param name="groupid"></param>
    /// <returns></returns>
    public int GetGroupCurMaxNum(int groupid)
    {
        // groupid here is a slot index 0 to 5, as in chatGroupRoleInfos0 to 5. The count includes
        // members still waiting for their RoleInfo.
        if(groupid==0)
        {
            return chatGroupRoleInfos0.Count;
        }
        else if (groupid == 1)
        {
            return chatGroupRoleInfos1.Count;
        }
        else if (groupid == 2)
        {
            return chatGroupRoleInfos2.Count;
        }
        else if (groupid == 3)
        {
            return chatGroupRoleInfos3.Count;
        }
        else if (groupid == 4)
        {
            return chatGroupRoleInfos4.Count;
        }
        else if (groupid == 5)
        {
            return chatGroupRoleInfos5.Count;
        }
        return 0;
    }


    public DiffChatInfo GetWorldChatMsgByIndex(int index)
    {
        // World history is filled by ChatDequeue and by reading SQLite, so a negative or too-large
        // index returns null.
        if (index < 0 || index >= worldChatInfos.Count)
        {
            return null;
        }
        return worldChatInfos[index];
    }


    public int TotalWorldChatCount
    {
        get
        {
            // Counts only messages already moved out of the world queue, not those still waiting
            // in it.
            return worldChatInfos.Count;
        }
    }

    public DiffChatInfo GetUnionChatMsgByIndex(int index)
    {
        // Union history is filled the same way as world history, and out-of-range indexes return
        // null.
        if (index < 0 || index >= unionChatInfos.Count)
        {
            return null;
        }
        return unionChatInfos[index];
    }


    public int TotalUnionChatCount
    {
        get
        {
            return unionChatInfos.Count;
        }
    }

    public DiffChatInfo GetPrivateChatMsgByIndex(int index)
    {
        // privateChatInfos holds only the conversation last loaded by GetChatPrivateByRoleid.
        if (index < 0 || index >= privateChatInfos.Count)
        {
            return null;
        }
        return privateChatInfos[index];
    }

    public int TotalPrivateChatCount
    {
        get
        {
            // Counts messages of the conversation last loaded by GetChatPrivateByRoleid.
            return privateChatInfos.Count;
        }
    }

    public void AddChatPrivates(long roleid,string name ,int icon,DiffChatInfo chat)
    {
        // An existing conversation only gets the chat appended, and its name and icon are kept. A
        // null chat creates an empty conversation or does nothing.
        if(chatPrivates.ContainsKey(roleid))
        {
            if(chat!=null)
            {
                chatPrivates[roleid].chats.Add(chat);
            }
        }
        else
        {
            // A new conversation takes the given name and icon. ReadFromLocalChatsPlayer uses this
            // with a null chat to restore empty conversations.
            ChatPrivate privateChat = new ChatPrivate();
            privateChat.roleid = roleid;
            privateChat.name = name;
            privateChat.icon = icon;
            if(chat!=null)
            {
                privateChat.chats.Add(chat);
            }
            chatPrivates.Add(roleid, privateChat);
        }
    }

    public bool UpdateChatPrivateInfo(long roleid,string name,int icon)
    {
        // Returns true only when the conversation exists and its name or icon differs from the
        // given values. Otherwise nothing changes.
        if(chatPrivates.ContainsKey(roleid))
        {
            if (chatPrivates[roleid].name != name || chatPrivates[roleid].icon != icon)
            {
                // The header is updated unless the conversation's roleid is the logged-in role.
                if (chatPrivates[roleid].roleid != XSingleton<LoginManager>.Singleton.roleId)
                {
                    chatPrivates[roleid].name = name;
                    chatPrivates[roleid].icon = icon;
                }
                //  只更新自己和当前玩家创建的信息,其他玩家则保持中
                for (int i = 0; i < chatPrivates[roleid].chats.Count; i++)
                {
                    // Messages from the other side take the new name and icon, while the player's
                    // own messages are reset to the login nick and icon.
                    if (chatPrivates[roleid].chats[i].roleid != XSingleton<LoginManager>.Singleton.roleId)
                    {
                        chatPrivates[roleid].chats[i].nick = name;
                        chatPrivates[roleid].chats[i].icon = icon;
                    }
                    else
                    {
                        chatPrivates[roleid].chats[i].nick = XSingleton<LoginManager>.Singleton.nick;
                        chatPrivates[roleid].chats[i].icon = XSingleton<LoginManager>.Singleton.icon;
                    }

                }
                return true;
            }
        }
        return false;
    }
    public void RemoveChatPrivate(long roleid)
    {
        // Hides the conversation's head object before the entry is dropped, so no visible head is
        // left without a conversation.
        if (chatPrivates.ContainsKey(roleid))
        {
            if(chatPrivates[roleid].headClone!=null)
                chatPrivates[roleid].headClone.gameObject.SetActive(false);
            chatPrivates.Remove(roleid);
        }
    }

    public ChatPrivate GetChatPrivateByRoleid(long roleid)
    {
        // Has a side effect: privateChatInfos is replaced with this conversation's messages, as a
        // new list holding the same message objects. An unknown role leaves privateChatInfos
        // unchanged and returns null.
        if(chatPrivates.ContainsKey(roleid))
        {
            privateChatInfos.Clear();
            privateChatInfos.AddRange(chatPrivates[roleid].chats);
            return chatPrivates[roleid];
        }
        return null;
    }

    public void ClearChats()
    {
        // Clears conversations and world and union history, but leaves queues, groups, the
        // blacklist and privateChatInfos in place.
        chatPrivates.Clear();
        worldChatInfos.Clear();
        unionChatInfos.Clear();
    }


    //--------------读取本地聊天
    //玩家私聊
    void ReadFromLocalChatsPlayer()
    {
        // Restores conversations only when none are in memory. Rows saved under another role and
        // rows for blacklisted roles are skipped, and each conversation starts with no messages.
        if (chatPrivates.Count<= 0)
        {
            LoaclChatPrivate[] privates = ReadLocalChatsPlayer();
            for (int i=0;i< privates.Length;i++)
            {
                long myid = privates[i].MYID;
                if (myid != XSingleton<LoginManager>.Singleton.roleId)
                    continue;
                long roleid = privates[i].ID;
                if (chatPrivateBlack.ContainsKey(roleid))
                    continue;
                string nick = privates[i].Name;
                int icon = privates[i].ICON;
                AddChatPrivates(roleid, nick, icon, null);
            }
        }
    }
    //玩家多条私聊
    void ReadFromLocalChatsPlayerChats()
    {
        // Each row is one message, added to the conversation keyed by OWENRID. If that
        // conversation doesn't exist, it is created with the message's nick and icon as its
        // header.
        LoaclChatPrivateChats[] chatPrivates = ReadLocalChatsPlayerChats();
        for(int i=0;i<chatPrivates.Length;i++)
        {
            long myid = (long)chatPrivates[i].MYID;
            // Rows saved by another role on this device are skipped.
            if (myid != XSingleton<LoginManager>.Singleton.roleId)
                continue;
            long ownerid = (long)chatPrivates[i].OWENRID;
            // Messages in conversations with blacklisted roles are not restored.
            if (chatPrivateBlack.ContainsKey(ownerid))
                continue;

            DiffChatInfo newChat = new DiffChatInfo();
            newChat.roleid = chatPrivates[i].ID;
            newChat.nick = chatPrivates[i].Name;
            newChat.icon = chatPrivates[i].ICON;

            newChat.chat = chatPrivates[i].CHAT;
            newChat.time = chatPrivates[i].TIME;
            newChat.ctype = chatPrivates[i].CTYPE;
            newChat.unionnick = chatPrivates[i].UNIONNICK;

            AddChatPrivates(ownerid, newChat.nick, newChat.icon, newChat);
        }
    }

    //--------------写入本地聊天
    //玩家私聊
    void WriteToLocalChatsPlayer()
    {
        // The table is emptied first, so afterwards it holds only the current conversations, or
        // nothing when there are none.
        SQLiteHelper.DeleteAllValues("chatplayer_tb");
        // Keys and Values of the same unchanged Dictionary enumerate in matching order, so keys[i]
        // belongs to chatPrivateInfos[i].
        List<long> keys = chatPrivates.Keys.ToList();
        List<ChatPrivate> chatPrivateInfos = chatPrivates.Values.ToList();
        if (chatPrivateInfos.Count > 0)
        {
            LoaclChatPrivate[] dataTable = new LoaclChatPrivate[chatPrivateInfos.Count];
            for (int i = 0; i < chatPrivateInfos.Count; i++)
            {
                LoaclChatPrivate chatPrivate = new LoaclChatPrivate();
                chatPrivate.ID = (int)keys[i];
                chatPrivate.Name = chatPrivateInfos[i].name;
                chatPrivate.ICON = chatPrivateInfos[i].icon;
                chatPrivate.MYID = (int)XSingleton<LoginManager>.Singleton.roleId;
                dataTable[i] = chatPrivate;
            }
            SaveChatsPlayerToLocal(dataTable);
        }
    }
    //玩家多条私聊
    void WriteToLocalChatsPlayerChats()
    {
        SQLiteHelper.DeleteAllValues("chats_tb");
        // Messages are counted first to size the array. Two conversations with 3 and 4 messages
        // give 7 rows, each tagged with its conversation key as OWENRID.
        int chatCount = 0;
        foreach (var chatInfo in chatPrivates)
        {
            chatCount += chatInfo.Value.chats.Count;
        }
        if (chatCount > 0)
        {
            LoaclChatPrivateChats[] dataTable = new LoaclChatPrivateChats[chatCount];
            int count = 0;
            //多条
            foreach (var chatInfo in chatPrivates)
            {
                for (int i = 0; i < chatInfo.Value.chats.Count; i++)
                {
                    if (count < chatCount)
                    {
                        LoaclChatPrivateChats chat = new LoaclChatPrivateChats();
                        chat.OWENRID = (int)chatInfo.Key;
                        chat.ID = (int)chatInfo.Value.chats[i].roleid;
                        chat.Name = chatInfo.Value.chats[i].nick;
                        chat.ICON = chatInfo.Value.chats[i].icon;

                        chat.CHAT = chatInfo.Value.chats[i].chat;
                        chat.TIME = chatInfo.Value.chats[i].time;
                        chat.CTYPE = chatInfo.Value.chats[i].ctype;
                        chat.UNIONNICK = chatInfo.Value.chats[i].unionnick;
                        chat.MYID = (int)XSingleton<LoginManager>.Singleton.roleId;
                        dataTable[count] = chat;
                        count++;
                    }
                }
            }
            SaveChatsPlayerChatsToLocal(dataTable);
        }
    }
    //玩家私聊
    void CreateChatsPlayerTable()
    {
        // The two arrays pair by position, the first giving column names and the second their
        // types, so they must keep the same length and order.
        SQLiteHelper.CreateTableA("chatplayer_tb", new[] { "ID", "Name", "ICON", "MYID"
         }, new[] { "INTEGER", "TEXT", "INTEGER", "INTEGER"});
    }
    void SaveChatsPlayerToLocal(LoaclChatPrivate[] datas)
    {
        // The table is created before every insert, as it is before every read below.
        CreateChatsPlayerTable();
        SQLiteHelper.BatchInsert<LoaclChatPrivate>("chatplayer_tb", datas);
    }

    LoaclChatPrivate[] ReadLocalChatsPlayer()
    {
        CreateChatsPlayerTable();
        return SQLiteHelper.ReadFullTable<LoaclChatPrivate>("chatplayer_tb");
    }
    //玩家多条私聊
    void CreateChatsPlayerChatsTable()
    {
        // The same nine columns, filled from LoaclChatPrivateChats, are used again for
        // worldchats_tb and unionchats_tb.
        SQLiteHelper.CreateTableA("chats_tb", new[] { "OWENRID","ID", "Name", "ICON",
             "CHAT", "TIME","CTYPE","UNIONNICK","MYID"
         }, new[] { "INTEGER", "INTEGER", "TEXT", "INTEGER", "TEXT",
              "INTEGER", "INTEGER", "TEXT","INTEGER"});
    }
    void SaveChatsPlayerChatsToLocal(LoaclChatPrivateChats[] datas)
    {
        CreateChatsPlayerChatsTable();
        SQLiteHelper.BatchInsert<LoaclChatPrivateChats>("chats_tb", datas);
    }
    LoaclChatPrivateChats[] ReadLocalChatsPlayerChats()
    {
        CreateChatsPlayerChatsTable();
        return SQLiteHelper.ReadFullTable<LoaclChatPrivateChats>("chats_tb");
    }

    //世界聊天
    void ReadFromLocalChatsWorldChats()
    {
        // Rows go straight into worldChatInfos, skipping queues, newest chats and duplicate
        // checks. OWENRID is not checked.
        LoaclChatPrivateChats[] chatPrivates = ReadLocalChatsWorldChats();
        for (int i = 0; i < chatPrivates.Length; i++)
        {
            long myid = (long)chatPrivates[i].MYID;
            if (myid != XSingleton<LoginManager>.Singleton.roleId)
                continue;

            DiffChatInfo newChat = new DiffChatInfo();
            newChat.roleid = chatPrivates[i].ID;
            newChat.nick = chatPrivates[i].Name;
            newChat.icon = chatPrivates[i].ICON;

            newChat.chat = chatPrivates[i].CHAT;
            newChat.time = chatPrivates[i].TIME;
            newChat.ctype = chatPrivates[i].CTYPE;
            newChat.unionnick = chatPrivates[i].UNIONNICK;
            worldChatInfos.Add(newChat);
        }
    }
    //世界聊天
    void WriteToLocalChatsWorldChats()
    {
        SQLiteHelper.DeleteAllValues("worldchats_tb");
        int chatCount = 0;
        // Keeps the first 100 entries in append order, so with 250 entries the rows come from
        // indices 0 to 99.
        if (worldChatInfos.Count > 100)
            chatCount = 100;
        else
            chatCount = worldChatInfos.Count;

        if (chatCount > 0)
        {
            LoaclChatPrivateChats[] dataTable = new LoaclChatPrivateChats[chatCount];
            int count = 0;
            for (int i = 0; i < worldChatInfos.Count; i++)
            {
                if (count < chatCount)
                {
                    LoaclChatPrivateChats chat = new LoaclChatPrivateChats();
                    // World rows have no owner, so OWENRID is always 0.
                    chat.OWENRID = 0;
                    chat.ID = (int)worldChatInfos[i].roleid;
                    chat.Name = worldChatInfos[i].nick;
                    chat.ICON = worldChatInfos[i].icon;

                    chat.CHAT = worldChatInfos[i].chat;
                    chat.TIME = worldChatInfos[i].time;
                    chat.CTYPE = worldChatInfos[i].ctype;
                    chat.UNIONNICK = worldChatInfos[i].unionnick;
                    chat.MYID = (int)XSingleton<LoginManager>.Singleton.roleId;

                    dataTable[count] = chat;
                    count++;
                }
            }
            SaveChatsWorldChatsToLocal(dataTable);
        }
    }
    //世界聊天
    void CreateChatsWorldChatsTable()
    {
        SQLiteHelper.CreateTableA("worldchats_tb", new[] { "OWENRID","ID", "Name", "ICON",
             "CHAT", "TIME","CTYPE","UNIONNICK","MYID"
         }, new[] { "INTEGER", "INTEGER", "TEXT", "INTEGER", "TEXT",
              "INTEGER", "INTEGER", "TEXT","INTEGER"});
    }
    void SaveChatsWorldChatsToLocal(LoaclChatPrivateChats[] datas)
    {
        CreateChatsWorldChatsTable();
        SQLiteHelper.BatchInsert<LoaclChatPrivateChats>("worldchats_tb", datas);
    }
    LoaclChatPrivateChats[] ReadLocalChatsWorldChats()
    {
        CreateChatsWorldChatsTable();
        return SQLiteHelper.ReadFullTable<LoaclChatPrivateChats>("worldchats_tb");
    }

    //工会聊天
    void ReadFromLocalChatsUnionChats()
    {
        // Loads only while the player is in a union with an id above 0, and only rows whose
        // OWENRID equals that id, so another union's history stays out.
        if (XSingleton<UnionManager>.Singleton.addunionInfo != null)
        {
            if (XSingleton<UnionManager>.Singleton.addunionInfo.Unionid != null&& XSingleton<UnionManager>.Singleton.addunionInfo.Unionid.Value > 0)
            {
                LoaclChatPrivateChats[] chatPrivates = ReadLocalChatsUnionChats();
                for (int i = 0; i < chatPrivates.Length; i++)
                {
                    long myid = (long)chatPrivates[i].MYID;
                    if (myid != XSingleton<LoginManager>.Singleton.roleId)
                        continue;
                    int owenrid = chatPrivates[i].OWENRID;
                    if (XSingleton<UnionManager>.Singleton.addunionInfo.Unionid.Value != owenrid)
                    {
                        continue;
                    }

                    DiffChatInfo newChat = new DiffChatInfo();
                    newChat.roleid = chatPrivates[i].ID;
                    newChat.nick = chatPrivates[i].Name;
                    newChat.icon = chatPrivates[i].ICON;

                    newChat.chat = chatPrivates[i].CHAT;
                    newChat.time = chatPrivates[i].TIME;
                    newChat.ctype = chatPrivates[i].CTYPE;
                    newChat.unionnick = chatPrivates[i].UNIONNICK;

                    unionChatInfos.Add(newChat);
                }
            }
        }
    }
    //工会聊天
    void WriteToLocalChatsUnionChats()
    {
        if (XSingleton<UnionManager>.Singleton.addunionInfo != null )
        {
            if (XSingleton<UnionManager>.Singleton.addunionInfo.Unionid != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid.Value > 0)
            {
                // The table is emptied only while in a union. Otherwise the saved union rows are
                // left as they were.
                SQLiteHelper.DeleteAllValues("unionchats_tb");
                int chatCount = 0;
                // As with world chats, at most the first 100 entries of the history are saved.
                if (unionChatInfos.Count > 100)
                    chatCount = 100;
                else
                    chatCount = unionChatInfos.Count;

                if (chatCount > 0)
                {
                    LoaclChatPrivateChats[] dataTable = new LoaclChatPrivateChats[chatCount];
                    int count = 0;
                    for (int i = 0; i < unionChatInfos.Count; i++)
                    {
                        if (count < chatCount)
                        {
                            LoaclChatPrivateChats chat = new LoaclChatPrivateChats();
                            // OWENRID is the union id only when unionInfo is set. Rows saved with
                            // 0 are skipped on reading, because reading needs a matching id above
                            // 0.
                            if (XSingleton<UnionManager>.Singleton.unionInfo != null)
                            {
                                chat.OWENRID = XSingleton<UnionManager>.Singleton.addunionInfo.Unionid.Value;
                            }
                            else
                            {
                                chat.OWENRID = 0;
                            }
                            chat.ID = (int)unionChatInfos[i].roleid;
                            chat.Name = unionChatInfos[i].nick;
                            chat.ICON = unionChatInfos[i].icon;

                            chat.CHAT = unionChatInfos[i].chat;
                            chat.TIME = unionChatInfos[i].time;
                            chat.CTYPE = unionChatInfos[i].ctype;
                            chat.UNIONNICK = unionChatInfos[i].unionnick;
                            chat.MYID = (int)XSingleton<LoginManager>.Singleton.roleId;

                            dataTable[count] = chat;
                            count++;
                        }
                    }
                    SaveChatsUnionChatsToLocal(dataTable);
                }
            }
        }
    }
    //工会聊天
    void CreateChatsUnionChatsTable()
    {
        SQLiteHelper.CreateTableA("unionchats_tb", new[] { "OWENRID","ID", "Name", "ICON",
             "CHAT", "TIME","CTYPE","UNIONNICK","MYID"
         }, new[] { "INTEGER", "INTEGER", "TEXT", "INTEGER", "TEXT",
              "INTEGER", "INTEGER", "TEXT","INTEGER"});
    }
    void SaveChatsUnionChatsToLocal(LoaclChatPrivateChats[] datas)
    {
        CreateChatsUnionChatsTable();
        SQLiteHelper.BatchInsert<LoaclChatPrivateChats>("unionchats_tb", datas);
    }
    LoaclChatPrivateChats[] ReadLocalChatsUnionChats()
    {
        CreateChatsUnionChatsTable();
        return SQLiteHelper.ReadFullTable<LoaclChatPrivateChats>("unionchats_tb");
    }
    // 保存数据库信息到本地
    public void WriteSQLDataToPlayers()
    {
        // Saves only the conversation list. Message rows are saved by WriteSQLDataToChats.
        WriteToLocalChatsPlayer();
    }
    public void WriteSQLDataToChats()
    {
        // Saves private messages, union history and world history. Each table is rebuilt from
        // memory.
        WriteToLocalChatsPlayerChats();
        WriteToLocalChatsUnionChats();
        WriteToLocalChatsWorldChats();
    }
    //读取本地数据 到 聊天同步
    public void ReadSQLDataToPlayers()
    {
        // Restores the conversation list, which ReadFromLocalChatsPlayerChats then fills with
        // messages.
        ReadFromLocalChatsPlayer();
    }
    public void ReadSQLDataToChats()
    {
        // Private messages are read first, then union and world history.
        ReadFromLocalChatsPlayerChats();
        ReadFromLocalChatsUnionChats();
        ReadFromLocalChatsWorldChats();
    }


    //--------------- 红点处理 及 Tab打开处理 
    public void InitRedPointCarrier(GameObject u,GameObject p,GameObject g)
    {
        //指向区域
        unionTab = u;
        // Stores the tab objects and shows any red dot recorded while they were missing. The flags
        // stay set until CloseChatRedPoint clears them.
        privateTab = p;
        groupTab = g;
        curTab = null;//Tab
        if (isUnionTab)
            OpenChatRedPoint(ChatChannel.Union);
        if (isPrivateTab)
            OpenChatRedPoint(ChatChannel.Private);
        if (isGroupTab)
            OpenChatRedPoint(ChatChannel.Group);
    }

    /// <summary>
    /// 更新红点通知
    /// 
    /// 红点控制角色在当前频道的 可视性，若当前所在一致 则不再给予提醒
    /// </summary>
    /// <param name="chat"></param>
    public void InitRedPointCahce(DiffChat chat)
    {
        // A red dot is raised only when the open channel differs from the message's channel. Chats
        // without Ctype, and world chats (ctype 1), raise none.
        if (chat.Ctype!=null)
        {
            if (chat.Ctype.Value == 2 && channel != ChatChannel.Union)
            {
                // If the tab object exists, the dot is shown now. Otherwise a flag stores it for
                // InitRedPointCarrier.
                if (unionTab != null)
                {
                    OpenChatRedPoint(ChatChannel.Union);
                }
                else
                {
                    isUnionTab = true;
                }
            }
            if (chat.Ctype.Value == 3 && channel != ChatChannel.Private)
            {
                // Private messages need a sender that isn't blacklisted. isChatPrivateTab and
                // ChatPrivateRed are set even when the tab object is missing.
                if (chat.Roleid!=null)
                {
                    if(!chatPrivateBlack.ContainsKey(chat.Roleid.Value))
                    {
                        isChatPrivateTab = true;
                        XSingleton<EventManager>.Singleton.Publish(new EventData("ChatPrivateRed"));
                        if (privateTab != null)
                        {
                            OpenChatRedPoint(ChatChannel.Private);
                        }
                        else
                        {
                            isPrivateTab = true;
                        }
                    }
                }

            }
            if (chat.Ctype.Value == 4 && channel != ChatChannel.Group)
            {
                if (groupTab != null)
                {
                    OpenChatRedPoint(ChatChannel.Group);
                }
                else
                {
                    isGroupTab = true;
                }
            }
        }
        
    }

    /// <summary>
    /// 玩家聊天红点打开
    /// </summary>
    /// <param name="cha"></param>
    public void OpenChatRedPoint(ChatChannel cha)
    {
        // Picks the tab object for Union, Private or Group and activates it. curTab keeps the one
        // last chosen.
        curTab = null;
        switch (cha)
        {
            case ChatChannel.Union://工会
                curTab = unionTab;
                break;
            case ChatChannel.Private://好友
                curTab = privateTab;
                break;
            case ChatChannel.Group:
                curTab = groupTab;
                break;
        }
        curTab.SetActive(true);
    }

    public void CloseChatRedPoint(ChatChannel cha)
    {
        // Like OpenChatRedPoint, but it also clears the pending flag, so a later
        // InitRedPointCarrier won't show the dot again.
        curTab = null;
        switch (cha)
        {
            case ChatChannel.Union://工会
                curTab = unionTab;
                isUnionTab = false;
                break;
            case ChatChannel.Private://好友
                curTab = privateTab;
                isPrivateTab = false;
                break;
            case ChatChannel.Group:
                curTab = groupTab;
                isGroupTab = false;
                break;
        }
        curTab.SetActive(false);
    }

    public void ClearChatRedPoint()
    {
        // Hides whichever tab objects exist, drops every reference and clears the pending flags.
        // isChatPrivateTab is left as it is.
        if (unionTab != null)
        {
            unionTab.SetActive(false);
        }
        if (privateTab != null)
        {
            privateTab.SetActive(false);
        }
        if (groupTab != null)
        {
            groupTab.SetActive(false);
        }

        unionTab = null;
        privateTab = null;
        groupTab = null;
        curTab = null;
        curPos = Vector3.zero;
        isUnionTab = false;
        isPrivateTab = false;
        isGroupTab = false;
    }

    public void Tick(float deltaTime)
    {
        // The write fires on the first tick that goes past 300 seconds, not on reaching it
        // exactly. The player list is saved before the messages.
        writeTimeSum += deltaTime;
        if(writeTimeSum > writeTimeSpace)
        {
            writeTimeSum = 0;
            WriteSQLDataToPlayers();
            WriteSQLDataToChats();
        }
    }

    public void Init(SDiff sdiff)
    {
        // A diff without ForbidTalkTime keeps the earlier value.
        if(sdiff.Role.ForbidTalkTime!=null)
        {
            forbidTalkTime = sdiff.Role.ForbidTalkTime.Value;
        }
        // The local chats are kept by role, so they are read with the first diff of a login, which
        // names the role (the SLogin before it does not).
        if (!XSingleton<UI_LoginModel>.Singleton.IsAlreadyReciveDiff())
        {
            // Memory is cleared before reading so restored rows don't pile up on old data, and so
            // ReadFromLocalChatsPlayer, which needs an empty map, always runs.
            ClearChats();
            ReadSQLDataToPlayers();
            ReadSQLDataToChats();
        }
    }

    /// <summary>
    /// 销毁
    /// </summary>
    public static void Destroy()
    {
        // Data is written while the collections are still full, before anything below is cleared.
        XSingleton<ChatManager>.Singleton.WriteSQLDataToPlayers();
        XSingleton<ChatManager>.Singleton.WriteSQLDataToChats();

        var inst = XSingleton<ChatManager>.Singleton;

        // Conversations, world and union history and privateChatInfos are not cleared here.
        // ClearChats in Init empties the first three on the next login's first diff.
        inst.openRedPointNum.Clear();
        ///聊天队列
        inst.chatWorldQueue.Clear();
        inst.chatUnionQueue.Clear();
        inst.chatPrivateQueue.Clear();
        inst.chatPrivateBlack.Clear();
        inst.chatGroupQueue0.Clear();
        inst.chatGroupQueue1.Clear();
        inst.chatGroupQueue2.Clear();
        inst.chatGroupQueue3.Clear();
        inst.chatGroupQueue4.Clear();
        inst.chatGroupQueue5.Clear();
        inst.chatGroupLeader0 = 0;
        inst.chatGroupLeader1 = 0;
        inst.chatGroupLeader2 = 0;
        inst.chatGroupLeader3 = 0;
        inst.chatGroupLeader4 = 0;
        inst.chatGroupLeader5 = 0;
        inst.chatGroupRoleInfos0.Clear();
        inst.chatGroupRoleInfos1.Clear();
        inst.chatGroupRoleInfos2.Clear();
        inst.chatGroupRoleInfos3.Clear();
        inst.chatGroupRoleInfos4.Clear();
        inst.chatGroupRoleInfos5.Clear();
        inst.chatGroupIds.Clear();
        // -1 means no slot is selected and no role-info reply is expected, matching the initial
        // values.
        inst.curChatGroupIdIndex = -1;
        inst.curReqChatGroupIdIndex = -1;
        ///聊天数据
        inst.chatPrivateRoleid = -1;
        //  清空聊天缓存
        inst.chatLists.Clear();
        inst.chatCaches.Clear();
        //  清空聊天
        inst.newestChat0 = null;
        inst.newestChat1 = null;
        //  清空聊天队列
        inst.groupChatInfos0.Clear();
        inst.groupChatInfos1.Clear();
        inst.groupChatInfos2.Clear();
        inst.groupChatInfos3.Clear();
        inst.groupChatInfos4.Clear();
        inst.groupChatInfos5.Clear();

        inst.groupChats0.Clear();
        inst.groupChats1.Clear();
        inst.groupChats2.Clear();
        inst.groupChats3.Clear();
        inst.groupChats4.Clear();
        inst.groupChats5.Clear();

        //  红点
        inst.unionTab = null;
        inst.privateTab = null;
        inst.groupTab = null;
        inst.curTab = null;
        inst.curPos = Vector3.zero;
        inst.isUnionTab = false;
        inst.isPrivateTab = false;
        inst.isGroupTab = false;
        inst.isChatPrivateTab = false;

        inst.writeTimeSum = 0;
    }
}
