/*
 * Keeps the player's arena state in one singleton and merges server updates into it.
 * SetArenaPlayerInfo applies a DiffArenaInfo field by field. Once InitPVPEnemyMapInfo has
 * registered it for SArenaInfo messages, ReceiveSPVPEnemyReport replaces the enemy list, rank and
 * terrain. The newest battle log time the player has viewed is kept in a one-row SQLite table:
 * LookLogAndSave writes it, ReadLocalPVPLogData reads and caches it, and SetArenaPlayerInfo
 * compares incoming logs with it to set haveNewArenaLog. Changes are announced as EventManager
 * events, and in every method a non-null static bridge field takes the whole call, so the C# body
 * is skipped.
 */
using Facebook.Unity;
using SyvaTro;
using network.socket;
using System.Collections.Generic;
using XLua;

[ResourceAttr(Name = "PVPManager")]
public class PVPManager : XSingleton<PVPManager>
{
    /// <summary>
    /// SetArenaPlayerInfo assigns this from ReadLocalPVPLogData when logs arrive, so after that it
    /// is the same object as cdata.
    /// </summary>
    private PVPData pvpDATA = new PVPData();
    public int firstArena;
    public int arenaScore;
    /// <summary>
    /// Ids of claimed score rewards. SetArenaPlayerInfo only adds ids it does not already hold, and
    /// only Destroy clears the list.
    /// </summary>
    public List<int> arenaScoreGift = new List<int>();
    public int arenaTime;
    public int arenaPower;
    public List<Org.Star.Io.Protobuf.DiffArenaLogInfo> arenaLog = new List<Org.Star.Io.Protobuf.DiffArenaLogInfo>();
    /// <summary>
    /// Set when an update carries a log newer than the stored LastLogTime. LookLogAndSave clears
    /// it, and UI_Pvp shows a tab3 red point from it.
    /// </summary>
    public bool haveNewArenaLog;
    /// <summary>
    /// Enemies keyed by int. Entries are added or overwritten from DiffArenaInfo.ArenaRole and
    /// removed by key from ArenaRoleRm.
    /// </summary>
    public Dictionary<int, Org.Star.Io.Protobuf.DiffArenaEnemy> arenaRoleMap = new Dictionary<int, Org.Star.Io.Protobuf.DiffArenaEnemy>();
    public int arenaLastTime;
    public int terrain;
    /// <summary>
    /// Cleared and refilled from each SArenaInfo reply. GetEnemyList returns this same list.
    /// </summary>
    private List<Org.Star.Io.Protobuf.ArenaRole> arenaRoleList = new List<Org.Star.Io.Protobuf.ArenaRole>();
    public int MyRankNum;
    /// <summary>
    /// Lazy cache for ReadLocalPVPLogData; null means the table has not been read yet.
    /// </summary>
    private PVPData cdata;
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_CreatePVPLogTable;
    private static DelegateBridge __Hotfix0_Destroy;
    private static DelegateBridge __Hotfix0_DeleteAllLocalPVPLog;
    private static DelegateBridge __Hotfix0_DestroyPVPEnemyReport;
    private static DelegateBridge __Hotfix0_GetEnemyList;
    private static DelegateBridge __Hotfix0_InitPVPEnemyMapInfo;
    private static DelegateBridge __Hotfix0_LookLogAndSave;
    private static DelegateBridge __Hotfix0_ReadLocalPVPLog;
    private static DelegateBridge __Hotfix0_ReadLocalPVPLogData;
    private static DelegateBridge __Hotfix0_ReceiveSPVPEnemyReport;
    private static DelegateBridge __Hotfix0_SavePVPLogToLocal;
    private static DelegateBridge __Hotfix0_SetArenaPlayerInfo;

    public PVPManager()
    {
        DelegateBridge bridge = _c__Hotfix0_ctor;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
    }

    private void CreatePVPLogTable()
    {
        DelegateBridge bridge = __Hotfix0_CreatePVPLogTable;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
        else
        {
            // A single INTEGER column, named after the PVPData field LastLogTime.
            SQLiteHelper.CreateTableA("laskPVPLog_tb", new string[] { "LastLogTime" }, new string[] { "INTEGER" });
        }
    }

    /// <summary>
    /// Static reset of the singleton's arena fields. Nothing happens if the singleton is null, and
    /// haveNewArenaLog, pvpDATA and cdata keep their values.
    /// </summary>
    public static void Destroy()
    {
        DelegateBridge bridge = __Hotfix0_Destroy;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp0();
        }
        else
        {
            PVPManager singleton = XSingleton<PVPManager>.Singleton;
            if (singleton != null)
            {
                singleton.firstArena = 0;
                singleton.arenaScore = 0;
                singleton.arenaScoreGift.Clear();
                singleton.arenaTime = 0;
                singleton.arenaPower = 0;
                singleton.arenaLog.Clear();
                singleton.arenaRoleMap.Clear();
                singleton.arenaLastTime = 0;
                singleton.terrain = 0;
                singleton.arenaRoleList.Clear();
                singleton.MyRankNum = 0;
            }
        }
    }

    public void DeleteAllLocalPVPLog()
    {
        DelegateBridge bridge = __Hotfix0_DeleteAllLocalPVPLog;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
        else
        {
            // cdata is not cleared here, so a ReadLocalPVPLogData call that has already cached a
            // row keeps returning it.
            SQLiteHelper.DeleteAllValues("laskPVPLog_tb");
        }
    }

    public void DestroyPVPEnemyReport()
    {
        DelegateBridge bridge = __Hotfix0_DestroyPVPEnemyReport;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
        else
        {
            // Unregisters the handler that InitPVPEnemyMapInfo registered. UI_Pvp.Enter calls this
            // just before registering again.
            NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)Org.Star.Io.Protobuf.CType.SArenaInfo, new NetWorkEventFun(this.ReceiveSPVPEnemyReport));
        }
    }

    public List<Org.Star.Io.Protobuf.ArenaRole> GetEnemyList()
    {
        DelegateBridge bridge = __Hotfix0_GetEnemyList;
        // Returns the live list, not a copy, so callers see the next SArenaInfo reply clear and
        // refill it.
        return ((bridge == null) ? this.arenaRoleList : bridge.__Gen_Delegate_Imp2983(this));
    }

    public void InitPVPEnemyMapInfo()
    {
        DelegateBridge bridge = __Hotfix0_InitPVPEnemyMapInfo;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
        else
        {
            // From here on, each SArenaInfo message reaches ReceiveSPVPEnemyReport.
            NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)Org.Star.Io.Protobuf.CType.SArenaInfo, new NetWorkEventFun(this.ReceiveSPVPEnemyReport));
        }
    }

    public void LookLogAndSave()
    {
        DelegateBridge bridge = __Hotfix0_LookLogAndSave;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp26(this);
        }
        else
        {
            // Starts at 0, so with no logs the saved time is 0. With log times 100, 250 and 180 it
            // ends at 250.
            int lastTime = 0;
            for (int i = 0; i < this.arenaLog.Count; i++)
            {
                int logTime = this.arenaLog[i].Time.Value;
                if (logTime > lastTime)
                {
                    lastTime = logTime;
                }
            }
            PVPData data = new PVPData {
                LastLogTime = lastTime
            };
            // Replaces whatever row was stored with this single row.
            this.SavePVPLogToLocal(new PVPData[] { data });
            this.haveNewArenaLog = false;
            // UI_Pvp subscribes InitRedPoint to NewArenaLog, so the tab3 red point is removed now
            // that the flag is false.
            XSingleton<EventManager>.Singleton.Publish(new EventData("NewArenaLog", null, (EventData.WarningResult) null));
        }
    }

    private PVPData[] ReadLocalPVPLog()
    {
        DelegateBridge bridge = __Hotfix0_ReadLocalPVPLog;
        if (bridge != null)
        {
            return bridge.__Gen_Delegate_Imp2984(this);
        }
        // CreatePVPLogTable runs before the table is read, on every call.
        this.CreatePVPLogTable();
        return SQLiteHelper.ReadFullTable<PVPData>("laskPVPLog_tb");
    }

    private PVPData ReadLocalPVPLogData()
    {
        DelegateBridge bridge = __Hotfix0_ReadLocalPVPLogData;
        if (bridge != null)
        {
            return bridge.__Gen_Delegate_Imp2985(this);
        }
        // Reads the table only once. Later calls return the cached object even if the table has
        // changed since.
        if (this.cdata == null)
        {
            PVPData[] datas = this.ReadLocalPVPLog();
            // An empty table gives a fresh PVPData whose LastLogTime is 0, so any log with a
            // positive time counts as new.
            if (datas.Length == 0)
            {
                this.cdata = new PVPData();
            }
            else
            {
                // SavePVPLogToLocal leaves the table holding exactly the rows it was given, so the
                // first row is the one LookLogAndSave saved.
                this.cdata = datas[0];
            }
        }
        return this.cdata;
    }

    private void ReceiveSPVPEnemyReport(ProtoBean data)
    {
        DelegateBridge bridge = __Hotfix0_ReceiveSPVPEnemyReport;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp21(this, data);
        }
        else
        {
            Org.Star.Io.Protobuf.SArenaInfo sinfo = Org.Star.Io.Protobuf.SArenaInfo.Parser.ParseFrom(data.getProto());
            this.MyRankNum = sinfo.Rank;
            // The list is cleared and refilled rather than replaced, so lists already returned by
            // GetEnemyList show the new enemies.
            this.arenaRoleList.Clear();
            for (int i = 0; i < sinfo.BeatRole.Count; i++)
            {
                this.arenaRoleList.Add(sinfo.BeatRole[i]);
            }
            this.terrain = sinfo.Terrain;
            // Announces the refreshed enemy list, rank and terrain.
            XSingleton<EventManager>.Singleton.Publish(new EventData("InitEnemyList", null, (EventData.WarningResult) null));
        }
    }

    private void SavePVPLogToLocal(PVPData[] datas)
    {
        DelegateBridge bridge = __Hotfix0_SavePVPLogToLocal;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp21(this, datas);
        }
        else
        {
            this.CreatePVPLogTable();
            // Deleting before the insert leaves the table holding exactly the rows passed in.
            SQLiteHelper.DeleteAllValues("laskPVPLog_tb");
            SQLiteHelper.BatchInsert<PVPData>("laskPVPLog_tb", datas);
        }
    }

    public void SetArenaPlayerInfo(Org.Star.Io.Protobuf.DiffArenaInfo arenaInfo)
    {
        DelegateBridge bridge = __Hotfix0_SetArenaPlayerInfo;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp21(this, arenaInfo);
        }
        else
        {
            // Each field of the update is applied only when present; a null field keeps the
            // current value.
            if (arenaInfo.FirstArena != null)
            {
                this.firstArena = arenaInfo.FirstArena.Value;
            }
            if (arenaInfo.ArenaScore != null)
            {
                this.arenaScore = arenaInfo.ArenaScore.Value;
            }
            // Merges as a set union: held ids 3 and 5 plus incoming 5 and 7 give 3, 5 and 7.
            if (arenaInfo.ArenaScoreGift != null)
            {
                for (int i = 0; i < arenaInfo.ArenaScoreGift.Count; i++)
                {
                    bool flag = false;
                    for (int j = 0; j < this.arenaScoreGift.Count; j++)
                    {
                        if (this.arenaScoreGift[j] == arenaInfo.ArenaScoreGift[i])
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        this.arenaScoreGift.Add(arenaInfo.ArenaScoreGift[i]);
                    }
                }
            }
            if (arenaInfo.ArenaTime != null)
            {
                this.arenaTime = arenaInfo.ArenaTime.Value;
            }
            if (arenaInfo.ArenaPower != null)
            {
                this.arenaPower = arenaInfo.ArenaPower.Value;
            }
            if (arenaInfo.ArenaLog != null)
            {
                // Also fills cdata on first use, so the table is read only once for this manager.
                this.pvpDATA = this.ReadLocalPVPLogData();
                // Only logs in this update count toward lastTime; logs already in arenaLog are not
                // compared.
                int lastTime = 0;
                for (int i = 0; i < arenaInfo.ArenaLog.Count; i++)
                {
                    Util.Log("收到一条新的PVP战斗日志" + arenaInfo.ArenaLog[i].Name);
                    this.arenaLog.Add(arenaInfo.ArenaLog[i]);
                    int logTime = arenaInfo.ArenaLog[i].Time.Value;
                    if (logTime > lastTime)
                    {
                        lastTime = logTime;
                    }
                }
                // Example: with a stored time of 200, incoming times 150 and 260 give 260 > 200,
                // so the flag is set. An empty ArenaLog leaves lastTime at 0 and sets nothing.
                if (lastTime > this.pvpDATA.LastLogTime)
                {
                    this.haveNewArenaLog = true;
                    XSingleton<EventManager>.Singleton.Publish(new EventData("NewArenaLog", null, (EventData.WarningResult) null));
                }
            }
            if (arenaInfo.ArenaLogRm != null)
            {
                for (int k = 0; k < arenaInfo.ArenaLogRm.Count; k++)
                {
                    // List.Remove drops the first entry equal to each removed log and does nothing
                    // when none matches.
                    this.arenaLog.Remove(arenaInfo.ArenaLogRm[k]);
                }
            }
            if (arenaInfo.ArenaRole != null)
            {
                // Existing keys are overwritten and new keys are added, so repeated updates for
                // one enemy keep only the latest value.
                foreach (KeyValuePair<int, Org.Star.Io.Protobuf.DiffArenaEnemy> item in arenaInfo.ArenaRole)
                {
                    if (this.arenaRoleMap.ContainsKey(item.Key))
                    {
                        this.arenaRoleMap[item.Key] = item.Value;
                    }
                    else
                    {
                        this.arenaRoleMap.Add(item.Key, item.Value);
                    }
                }
            }
            if (arenaInfo.ArenaRoleRm != null)
            {
                // Only the keys of ArenaRoleRm matter; keys that are not held are skipped.
                foreach (KeyValuePair<int, Org.Star.Io.Protobuf.DiffArenaEnemy> pair2 in arenaInfo.ArenaRoleRm)
                {
                    if (this.arenaRoleMap.ContainsKey(pair2.Key))
                    {
                        this.arenaRoleMap.Remove(pair2.Key);
                    }
                }
            }
            if (arenaInfo.ArenaLastTime != null)
            {
                this.arenaLastTime = arenaInfo.ArenaLastTime.Value;
            }
            // Published after every update, even one whose fields are all null.
            XSingleton<EventManager>.Singleton.Publish(new EventData("SetArenaPlayerInfo", null, (EventData.WarningResult) null));
        }
    }
}
