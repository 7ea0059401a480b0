/*
 * Keeps the client's cached leaderboards for the power, machine, union and arena rankings, filled
 * from server rank-list replies. RequestRankInfoByType sends CGetRankList messages.
 * ReceiveRankList, registered in Init and removed in ResInit, rebuilds the list for that kind and
 * the player's own position. When the reply's kind matches curRequestType, it also copies the list
 * into rankinfos and publishes RefreshRankShowItem. SetRequestType switches the shown list from
 * the cache without a request. Union replies may send a CRoleInfo request, whose answer in
 * ReceiveSRoleInfo sets the leader name and then refreshes the view.
 */
using Org.Star.Io.Protobuf;
using network.socket;
using System.Collections.Generic;
using System;

//RankKind 枚举类
public enum RankkindRef
{
    /// <summary>
    /// TotalPower and Role share value 1, so a check against either matches the same server kind;
    /// the item view checks Role where this class checks TotalPower.
    /// </summary>
    TotalPower = 1,
    Role = 1,
    Machine = 2,
    Union = 3,
    Arena = 4,
    Arena5Day = 5,
}

[ResourceAttr(Name = "RankManager")]
public class RankManager : XSingleton<RankManager>
{
    
    /// <summary>
    /// Per-kind caches, rebuilt from each server reply and copied into rankinfos by SetRequestType.
    /// </summary>
    List<RankInfo> powerList;
    List<RankInfo> unionList;
    List<RankInfo> machineList;
    List<RankInfo> arenaList;

    /// <summary>
    /// Own position per kind, -1 when unknown; it comes from a matching entry's Index or from the
    /// reply's Me.
    /// </summary>
    public int myPower;
    public int myUnion;
    public int myMachine;
    public int myArena;

    /// <summary>
    /// Own entry per kind; null when the player is not in the received list.
    /// </summary>
    public RankInfo myPowerInfo;
    public RankInfo myUnionInfo;
    public RankInfo myMachineInfo;
    public RankInfo myArenaInfo;

    /// <summary>
    /// The list currently shown, which matches curRequestType; TotalRankNum reads its count.
    /// </summary>
    public List<RankInfo> rankinfos;
    public int requestCDTime;//request 冷却时间
    /// <summary>
    /// Server time of the last request; zero means no cooldown is running, see requestCD.
    /// </summary>
    public int preRequestCDTime;

    public int ActivityrequestCDTime;
    public int ActivitypreRequestCDTime;

    /// <summary>
    /// Kind value the view is showing; replies of other kinds only update the caches.
    /// </summary>
    public int curRequestType;

    public RankManager()
    {
        powerList = new List<RankInfo>();
        unionList = new List<RankInfo>();
        machineList = new List<RankInfo>();
        arenaList = new List<RankInfo>();

        myPower = -1;
        myUnion = -1;
        myMachine = -1;
        myArena = -1;

        rankinfos = new List<RankInfo>();
        requestCDTime = 600;//10分钟冷却时间 
        ActivityrequestCDTime = 60;
    }

    public void Init()
    {
        // Both handlers must be registered before any rank request is sent, and ResInit removes
        // the same pair.
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetRankList, ReceiveRankList);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SRoleInfo, ReceiveSRoleInfo);
    }

    public void ResInit()
    {
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetRankList, ReceiveRankList);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SRoleInfo, ReceiveSRoleInfo);
    }

    private void ReceiveRankList(ProtoBean rankList)
    {
        SGetRankList ret = SGetRankList.Parser.ParseFrom(rankList.getProto());

        // Every reply goes to ActivityManager first, whatever its kind, so kinds not handled
        // below, such as Arena5Day, reach only that.
        XSingleton<ActivityManager>.Singleton.InitRankInfoMap(ret);

        if (ret.Kind == (int)RankkindRef.TotalPower)
        {
            // Reset before scanning so a player who dropped out of the list does not keep an old
            // position.
            myPower = -1;
            powerList.Clear();
            for (int i = 0; i < ret.Info.Count; i++)
            {
                // The player's own row is found by comparing the entry Id to the role id as a
                // string.
                if (ret.Info[i].Id == XSingleton<LoginManager>.Singleton.roleId.ToString())
                {
                    myPower = ret.Info[i].Index;
                    myPowerInfo = ret.Info[i];
                }
                powerList.Add(ret.Info[i]);
            }

            // If the player is not in the list, fall back to the server-supplied Me position and
            // keep no entry.
            if (myPower == -1)
            {
                myPower = ret.Me;
                myPowerInfo = null;
            }

            // Only push to the view when this kind is the one on screen; otherwise the reply is
            // just cached.
            if (curRequestType == ret.Kind)
            {
                rankinfos.Clear();
                rankinfos.AddRange(ret.Info);

                XSingleton<EventManager>.Singleton.Publish(new EventData("RefreshRankShowItem", true));
            }
        }
        else if (ret.Kind == (int)RankkindRef.Arena)
        {
            myArena = -1;
            arenaList.Clear();
            for (int i = 0; i < ret.Info.Count; i++)
            {
                if (ret.Info[i].Id == XSingleton<LoginManager>.Singleton.roleId.ToString())
                {
                    myArena = ret.Info[i].Index;
                    myArenaInfo = ret.Info[i];
                }
                arenaList.Add(ret.Info[i]);
            }

            if (myArena == -1)
            {
                myArena = ret.Me;
                myArenaInfo = null;
            }

            if (curRequestType == ret.Kind)
            {
                rankinfos.Clear();
                rankinfos.AddRange(ret.Info);

                XSingleton<EventManager>.Singleton.Publish(new EventData("RefreshRankShowItem", true));
            }
        }
        else if (ret.Kind == (int)RankkindRef.Union)
        {
            myUnion = -1;
            unionList.Clear();
            for (int i = 0; i < ret.Info.Count; i++)
            {
                // Union rows are matched against the joined union's id rather than the role id.
                if (ret.Info[i].Id == XSingleton<UnionManager>.Singleton.addunionInfo.Unionid.ToString())
                {
                    myUnion = ret.Info[i].Index;
                    myUnionInfo = ret.Info[i];
                }
                unionList.Add(ret.Info[i]);
            }

            if (myUnion == -1)
            {
                myUnion = ret.Me;
                myUnionInfo = null;
            }

            if (curRequestType == ret.Kind)
            {
                rankinfos.Clear();
                rankinfos.AddRange(ret.Info);
            }

            // With a known position and a duty key 1, the refresh waits: a CRoleInfo request goes
            // out, and ReceiveSRoleInfo publishes RefreshRankShowItem when its reply arrives.
            if (myUnion >= 0 && XSingleton<UnionManager>.Singleton.unionInfo.duty.ContainsKey(1))
            {//有公会，并且有会长角色信息

                long roleid = XSingleton<UnionManager>.Singleton.unionInfo.duty[1];
                CRoleInfo p = new CRoleInfo();
                p.Roleid = roleid;
                NetWorkEventMgr.GetInstance().SendMessage(p);
            }
            else if (myUnion < 0 && curRequestType == ret.Kind)
            {
                XSingleton<EventManager>.Singleton.Publish(new EventData("RefreshRankShowItem", true));
            }
        }
        else if (ret.Kind == (int)RankkindRef.Machine)
        {
            myMachine = -1;
            machineList.Clear();
            for (int i = 0; i < ret.Info.Count; i++)
            {
                // Machine ids are matched by substring, so several rows can belong to the player
                // and the lowest Index among them wins; for example, rows with Index 7 and 3 that
                // both contain the role id leave myMachine at 3.
                if (ret.Info[i].Id.Contains(XSingleton<LoginManager>.Singleton.roleId.ToString()))
                {
                    if (myMachine == -1 || (ret.Info[i].Index < myMachine && myMachine != -1))
                    {
                        myMachine = ret.Info[i].Index;
                        myMachineInfo = ret.Info[i];
                    }
                
                }
                machineList.Add(ret.Info[i]);
            }

            // Unlike the other kinds, there is no fallback to ret.Me here, so myMachine stays -1
            // when no row matches.
            if (myMachine == -1)
            {
                myMachine = -1;
                myMachineInfo = null;
            }
            if (curRequestType == ret.Kind)
            {
                rankinfos.Clear();
                rankinfos.AddRange(ret.Info);

                XSingleton<EventManager>.Singleton.Publish(new EventData("RefreshRankShowItem", true));
            }
        }

    }

    void ReceiveSRoleInfo(ProtoBean pack)
    {
        SRoleInfo ret = SRoleInfo.Parser.ParseFrom(pack.getProto());
        // Only the name is taken from the reply, and it is stored as the union leader.
        XSingleton<UnionManager>.Singleton.unionInfo.leader = ret.Name;
        if (curRequestType == (int)RankkindRef.Union)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("RefreshRankShowItem", true));
        }
    }

    private int Sort(RankInfo info1,RankInfo info2)
    {
        return info1.Index.CompareTo(info2.Index);
    }
    
    /// <summary>
    /// True while a previous request time is set and no more than requestCDTime seconds have passed
    /// on the server clock. For example, preRequestCDTime 1000 with serverTime 1500 gives 500 &lt;=
    /// 600, so it is still cooling; serverTime 1601 gives 601, so it is ready.
    /// </summary>
    public bool requestCD
    {
        get
        {
            if (preRequestCDTime != 0 && XSingleton<LoginManager>.Singleton.serverTime - preRequestCDTime <= requestCDTime)
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Same rule, using ActivityrequestCDTime (60) and its own timestamp.
    /// </summary>
    public bool ActivityrequestCD
    {
        get
        {
            if (ActivitypreRequestCDTime != 0 && XSingleton<LoginManager>.Singleton.serverTime - ActivitypreRequestCDTime <= ActivityrequestCDTime)
            {
                return true;
            }
            return false;
        }
    }

    public int TotalRankNum
    {
        get
        {
            return rankinfos.Count;
        }
    }

    /// <summary>
    /// Switches the shown list from the cache without a network request, publishing the event with
    /// false where server replies publish true. An unknown kind leaves rankinfos empty.
    /// </summary>
    public void SetRequestType()
    {
        rankinfos.Clear();
        if (curRequestType == (int)RankkindRef.TotalPower)
        {
            rankinfos.AddRange(powerList);
        }
        else if (curRequestType == (int)RankkindRef.Union)
        {
            rankinfos.AddRange(unionList);
        }
        else if (curRequestType == (int)RankkindRef.Machine)
        {
            rankinfos.AddRange(machineList);
        }
        else if (curRequestType == (int)RankkindRef.Arena)
        {
            rankinfos.AddRange(arenaList);
        }
        XSingleton<EventManager>.Singleton.Publish(new EventData("RefreshRankShowItem", false));
    }


    /// <summary>
    /// A type of -1 asks for all four kinds at once, and each reply arrives separately through
    /// ReceiveRankList; Arena5Day also sends id, and any other type is sent with just its kind.
    /// </summary>
    public void RequestRankInfoByType(int type = -1,int id = 0)
    {
        if (type == -1)
        {
            CGetRankList p = new CGetRankList();
            p.Kind = (int)RankkindRef.TotalPower;
            NetWorkEventMgr.GetInstance().SendMessage(p);

            CGetRankList p2 = new CGetRankList();
            p2.Kind = (int)RankkindRef.Machine;
            NetWorkEventMgr.GetInstance().SendMessage(p2);

            CGetRankList p3 = new CGetRankList();
            p3.Kind = (int)RankkindRef.Union;
            NetWorkEventMgr.GetInstance().SendMessage(p3);

            CGetRankList p4 = new CGetRankList();
            p4.Kind = (int)RankkindRef.Arena;
            NetWorkEventMgr.GetInstance().SendMessage(p4);
        }
        else if (type == (int)RankkindRef.Arena5Day)
        {
            CGetRankList p5 = new CGetRankList();
            p5.Kind = type;
            p5.Id = id;
            NetWorkEventMgr.GetInstance().SendMessage(p5);
        }
        else
        {
            CGetRankList p5 = new CGetRankList();
            p5.Kind = type;
            NetWorkEventMgr.GetInstance().SendMessage(p5);
        }
    }

    /// <summary>
    /// Static reset of the singleton's caches, positions, shown list and cooldown timestamps to
    /// their starting state, with curRequestType set to 0; the network handlers stay registered.
    /// </summary>
    public static void Destroy()
    {
        XSingleton<RankManager>.Singleton.powerList.Clear();
        XSingleton<RankManager>.Singleton.unionList.Clear();
        XSingleton<RankManager>.Singleton.machineList.Clear();
        XSingleton<RankManager>.Singleton.arenaList.Clear();

        XSingleton<RankManager>.Singleton.myPower = -1;
        XSingleton<RankManager>.Singleton.myUnion = -1;
        XSingleton<RankManager>.Singleton.myMachine = -1;
        XSingleton<RankManager>.Singleton.myArena = -1;

        XSingleton<RankManager>.Singleton.myPowerInfo = null;
        XSingleton<RankManager>.Singleton.myUnionInfo = null;
        XSingleton<RankManager>.Singleton.myMachineInfo = null;
        XSingleton<RankManager>.Singleton.myArenaInfo = null;

        XSingleton<RankManager>.Singleton.rankinfos.Clear();

        XSingleton<RankManager>.Singleton.curRequestType = 0;

        XSingleton<RankManager>.Singleton.preRequestCDTime = 0;

        XSingleton<RankManager>.Singleton.ActivitypreRequestCDTime = 0;
    }
}
