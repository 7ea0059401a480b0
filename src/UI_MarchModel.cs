/*
 * Builds march and mass requests as protobuf messages and sends them through NetWorkEventMgr, and
 * handles one incoming message type. Init registers ReceivePReach for PReach, and Destroy removes
 * it, so the two belong together. Each Send method creates a fresh message, copies its arguments
 * in and sends it. The one piece of state, m_massInfoType, is set by SendCGetMassInfo and left for
 * other code to read.
 */
using network.socket;
using Org.Star.Io.Protobuf;
using System.Collections.Generic;
using WorldMap;

public class UI_MarchModel : XSingleton<UI_MarchModel>
{
    /// <summary>
    /// Holds the clickType passed to the latest SendCGetMassInfo call; this class never reads it.
    /// </summary>
    public int m_massInfoType;

    public void Init()
    {
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.PReach, ReceivePReach);
    }

    public void Destroy()
    {
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.PReach, ReceivePReach);
    }

    /// <summary>
    /// Overload with target coordinates; mass defaults to 0. Each soldier key and count is copied
    /// into the message map, so soldier must not be null.
    /// </summary>
    public void SendCMarch(int armyId, int kind, int propid, float finalX, float finalY, Dictionary<int, int> soldier, int mass = 0)
    {
        CMarch cMarch = new CMarch();
        cMarch.ArmyId = armyId;
        cMarch.Kind = kind;
        cMarch.Propid = propid;
        cMarch.FinalX = finalX;
        cMarch.FinalY = finalY;
        cMarch.Mass = mass;
        foreach (int key in soldier.Keys)
        {
            cMarch.Soldier.Add(key, soldier[key]);
        }
        NetWorkEventMgr.GetInstance().SendMessage(cMarch, false, false, CType.CMarch);
    }

    /// <summary>
    /// Overload aimed at a role and team: FinalX, FinalY and Mass are not set and keep the message
    /// defaults.
    /// </summary>
    public void SendCMarch(int armyId, int kind, int propid, Dictionary<int, int> soldier, long roleid, int teamid)
    {
        CMarch cMarch = new CMarch();
        cMarch.ArmyId = armyId;
        cMarch.Kind = kind;
        cMarch.Propid = propid;
        foreach (int key in soldier.Keys)
        {
            cMarch.Soldier.Add(key, soldier[key]);
        }
        cMarch.Roleid = roleid;
        cMarch.Teamid = teamid;
        NetWorkEventMgr.GetInstance().SendMessage(cMarch, false, false, CType.CMarch);
    }

    /// <summary>
    /// Overload carrying shop items: Propid is fixed at -1, and items are appended in list order.
    /// </summary>
    public void SendCMarch(int armyId, int kind, float finalX, float finalY, Dictionary<int, int> soldier, List<int> shopItem)
    {
        CMarch cMarch = new CMarch();
        cMarch.ArmyId = armyId;
        cMarch.Kind = kind;
        cMarch.Propid = -1;
        cMarch.FinalX = finalX;
        cMarch.FinalY = finalY;
        foreach (int key in soldier.Keys)
        {
            cMarch.Soldier.Add(key, soldier[key]);
        }
        foreach (int item in shopItem)
        {
            cMarch.ShopItem.Add(item);
        }
        NetWorkEventMgr.GetInstance().SendMessage(cMarch, false, false, CType.CMarch);
    }

    public void SendCGetMassInfo(long roleid, int armyId, int clickType)
    {
        // The click type is recorded before the request goes out.
        m_massInfoType = clickType;
        CGetMassInfo cGetMassInfo = new CGetMassInfo();
        cGetMassInfo.Roleid = roleid;
        cGetMassInfo.Armyid = armyId;
        NetWorkEventMgr.GetInstance().SendMessage(cGetMassInfo, false, false, CType.CGetMassInfo);
    }

    public void ReceiveSDiffMassTeam(ProtoBean data)
    {
        SDiffMassTeam sDiffMassTeam = SDiffMassTeam.Parser.ParseFrom(data.getProto());
    }

    public void SendCMassMatch(int armyId)
    {
        CMassMatch cMassMatch = new CMassMatch();
        cMassMatch.ArmyId = armyId;
        NetWorkEventMgr.GetInstance().SendMessage(cMassMatch, false, false, CType.CMassMatch);
    }

    public void SendCUpdateAutoState(int armyId, int auto)
    {
        CUpdateAutoState cUpdateAutoState = new CUpdateAutoState();
        cUpdateAutoState.Armyid = armyId;
        cUpdateAutoState.Auto = auto;
        NetWorkEventMgr.GetInstance().SendMessage(cUpdateAutoState, false, false, CType.CUpdateAutoState);
    }

    public void SendCJoinMass(int armyId, long roleid, int teamid, Dictionary<int, int> soldier)
    {
        CJoinMass cJoinMass = new CJoinMass();
        cJoinMass.ArmyId = armyId;
        cJoinMass.Roleid = roleid;
        cJoinMass.Teamid = teamid;
        foreach (int key in soldier.Keys)
        {
            cJoinMass.Soldier.Add(key, soldier[key]);
        }
        NetWorkEventMgr.GetInstance().SendMessage(cJoinMass, false, false, CType.CJoinMass);
    }

    public void SendCExitMass(int teamid, long roleid)
    {
        CExitMass cExitMass = new CExitMass();
        cExitMass.Teamid = teamid;
        cExitMass.Roleid = roleid;
        NetWorkEventMgr.GetInstance().SendMessage(cExitMass, false, false, CType.CExitMass);
    }

    public void SendCKickMass(int ArmyId, long roleid)
    {
        CKickMass cKickMass = new CKickMass();
        cKickMass.ArmyId = ArmyId;
        cKickMass.Roleid = roleid;
        NetWorkEventMgr.GetInstance().SendMessage(cKickMass, false, false, CType.CKickMass);
    }

    /// <summary>
    /// Only the role ids are sent, in the dictionary's enumeration order; the int keys are not part
    /// of the message.
    /// </summary>
    public void SendCMassSort(int ArmyId, Dictionary<int, long> roleid)
    {
        CMassSort cMassSort = new CMassSort();
        cMassSort.Armyid = ArmyId;
        foreach (KeyValuePair<int, long> item in roleid)
        {
            cMassSort.Member.Add(item.Value);
        }
        NetWorkEventMgr.GetInstance().SendMessage(cMassSort, false, false, CType.CMassSort);
    }

    public void SendCStartSpeak(int armyId)
    {
        // Army ids outside 1 to 4, e.g. 0 or 5, are only logged and no message is sent.
        if (armyId < 1 || armyId > 4)
        {
            Util.Log("任务对话队伍id不正常 " + armyId);
        }
        else
        {
            CStartSpeak cStartSpeak = new CStartSpeak();
            cStartSpeak.Armyid = armyId;
            NetWorkEventMgr.GetInstance().SendMessage(cStartSpeak, false, false, CType.CStartSpeak);
        }
    }

    public void SendCReach(int armyId)
    {
    }

    public void SendCCancelDefend(int embassyid)
    {
        CCancelDefend cCancelDefend = new CCancelDefend();
        cCancelDefend.Emarmyid = embassyid;
        // The role id comes from LoginManager, so this always targets the logged-in player's own
        // role.
        cCancelDefend.Emroleid = XSingleton<LoginManager>.Singleton.roleId;
        // Unlike the other senders, this uses the single-argument SendMessage.
        NetWorkEventMgr.GetInstance().SendMessage(cCancelDefend);
    }

    private void ReceivePReach(ProtoBean data)
    {
        // Parses the reach notice and hands its army id to MapManager.TeamAttReach.
        PReach pReach = PReach.Parser.ParseFrom(data.getProto());
        XSingleton<MapManager>.Singleton.TeamAttReach(pReach.ArmyId);
    }
}
