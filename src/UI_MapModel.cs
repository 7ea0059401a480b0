/*
 * Keeps the client-side world-map state and turns server messages into map cells, alert entries
 * and UI events. Init registers nine network handlers and ToDestroy removes the same nine, so the
 * two calls must be paired. Cell positions arrive as "x_y" strings and are stored as integer ids
 * y*1000+x. For example, "12_34" becomes 34012. RefreshData and RefreshData1 rebuild the three id
 * lists through MapCityData, MapMonsterData and MapResData, and the incremental handlers call
 * those same three methods. The other public Receive methods take an SDiff or a raw push from
 * their caller.
 */
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using Google.Protobuf;
using Google.Protobuf.Collections;
using network.socket;
using Org.Star.Io.Protobuf;
using UnityEngine;
using WorldMap;
using PushData = network.socket.ProtoBean;

//数据类
public class UI_MapModel : XSingleton<UI_MapModel>
{
    /// <summary>
    /// Position ids (y*1000+x) of resource cells filled in since the last refresh. MapResData
    /// appends to it and RefreshData/RefreshData1 clear it.
    /// </summary>
    public List<int> m_bigMapResData = new List<int>();
    public List<int> m_bigMapMonsterData = new List<int>();
    public List<int> m_bigMapCityData = new List<int>();
    /// <summary>
    /// Broadcast channels last joined through SendCJoinBroadcast, used by SendCExitBroadcast to
    /// leave them again. After a join it is the caller's own list object.
    /// </summary>
    public List<int> m_position = new List<int>();
    /// <summary>
    /// Keyed by the Polis map key from SDiff. ReciveDiff merges only Lv and Popularity into an
    /// existing entry and stores a new key's object as received.
    /// </summary>
    public Dictionary<int, DiffPolis> m_polis = new Dictionary<int, DiffPolis>();
    public int m_polisNum;
    /// <summary>
    /// Keyed "leftRoleid+leftArmyid_rightRoleid+rightArmyid" with plain concatenation. For example,
    /// roles 7 and 9 with armies 2 and 3 give "72_93".
    /// </summary>
    public Dictionary<string, Information> m_allianceMilitary = new Dictionary<string, Information>(); //联盟军情
    public List<DiffBattleReportMail> m_unionBattleReportMail = new List<DiffBattleReportMail>(); //堡垒战报

    /// <summary>
    /// Incoming-army alerts keyed by roleid followed by armyid as one string. For example, role 5
    /// and army 12 give "512".
    /// </summary>
    public Dictionary<string, AlterInfoData> m_vigilanceInfo = new Dictionary<string, AlterInfoData>();

    /// <summary>
    /// Personal monsters keyed by position id. They survive RefreshData and are redrawn on each
    /// refresh with mtype 0.
    /// </summary>
    public Dictionary<int, DiffWorldMonster> bigMapPersonalMonster = new Dictionary<int, DiffWorldMonster>();

    /// <summary>
    /// Personal resource cells keyed by position id. ReceivePersonalRes replaces the whole set or
    /// merges into it, depending on batch size.
    /// </summary>
    public Dictionary<int, DiffWorldResource> bigMapPersonalRes = new Dictionary<int, DiffWorldResource>();

    //大地图保存
    public Dictionary<string, string> bigMapSave = new Dictionary<string, string>();
    public Dictionary<string, string> bigMapSave_rm = new Dictionary<string, string>();


    //终身限购
    public Dictionary<int, int> m_lifeLongBuyNum = new Dictionary<int, int>();

    //影响本地UI的
    public int spynum;
    public int callnum;
    public int monsterLv;
    /// <summary>
    /// Own position as "x_y", rebuilt in ReciveDiff whenever either coordinate changes.
    /// </summary>
    public string mapPos = string.Empty;
    /// <summary>
    /// mapPosX and mapPosY keep the last coordinates received. Each axis is updated on its own when
    /// its value is present in a diff.
    /// </summary>
    public float mapPosX;
    public float mapPosY;

    /// <summary>
    /// A single pending callback for SendCGetMapPos, run after the SGetMapPos reply is applied. A
    /// second request before the reply replaces the first callback.
    /// </summary>
    private EffectDefine.EffOverFun m_eof;

    /// <summary>
    /// Call once before any map request is sent. Without it the SGetMapInfo and SGetMapPos replies
    /// are never routed to RefreshData/RefreshData1.
    /// </summary>
    public void Init()
    {
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetMapInfo, ReceiveGetMapInfo); //大地图信息
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetSavePos, ReceiveGetSavePos);
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SMoveMapInfo, ReceiveMoveMapInfo); //大地图移动
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetMapPos, ReceiveGetMapPos); //大地图位置
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SSpyOn, ReceiveSpyOn); //侦察信息
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.PWorldBroadcast, ReceivePWorldBroadcast); //广播更新大地图中信息
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SUnionMemberPos, ReceiveUnionMemberPos); //军团民心信息
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.PWorldSpeedUp, ReceivePWorldSpeedUp); //准备攻城加速推送
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetResource, ReceiveSGetResource); //采集请求
    }

    /// <summary>
    /// Undoes Init using the same handler delegates, so each event registered there is removed. It
    /// then empties the position-id lists and the joined-channel list.
    /// </summary>
    public void ToDestroy()
    {
        //取消注册网络返回事件
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetMapInfo, ReceiveGetMapInfo); //大地图信息
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetSavePos, ReceiveGetSavePos);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SMoveMapInfo, ReceiveMoveMapInfo); //大地图移动
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetMapPos, ReceiveGetMapPos); //大地图位置
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SSpyOn, ReceiveSpyOn); //侦察信息
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.PWorldBroadcast, ReceivePWorldBroadcast); //广播更新大地图中信息
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SUnionMemberPos, ReceiveUnionMemberPos); //军团民心信息
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.PWorldSpeedUp, ReceivePWorldSpeedUp); //准备攻城加速推送
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetResource, ReceiveSGetResource);//采集请求

        // Only the lists are cleared here. The alert, military, personal-cell and polis
        // dictionaries keep their contents.
        if (m_bigMapResData != null) m_bigMapResData.Clear();
        if (m_bigMapMonsterData != null) m_bigMapMonsterData.Clear();
        if (m_bigMapCityData != null) m_bigMapCityData.Clear();
        if (m_position != null) m_position.Clear();
    }

    /// <summary>
    /// Applies the saved-position part of a role diff to bigMapSave. New or changed entries are
    /// applied first, then keys listed in BigMapSaveRm are removed. As a result, a key present in
    /// both maps ends up absent.
    /// </summary>
    public void ReceiveBigMapSave(SDiff sdiff)
    {
        if (sdiff.Role.BigMapSave.Count > 0)
        {
            foreach (var key in sdiff.Role.BigMapSave.Keys)
            {
                // Removing then adding works as an overwrite. A plain Add on an existing key would
                // throw.
                if (bigMapSave.ContainsKey(key))
                {
                    bigMapSave.Remove(key);
                }
                bigMapSave.Add(key, sdiff.Role.BigMapSave[key]);
            }
        }

        if (sdiff.Role.BigMapSaveRm.Count > 0)
        {
            foreach (var key in sdiff.Role.BigMapSaveRm.Keys)
            {
                // Dictionary.Remove on a missing key just returns false, so unknown keys in the
                // removal map are ignored.
                bigMapSave.Remove(key);
            }
        }
    }

    /// <summary>
    /// Handles the city-moved push. It calls Heart on the login model, then shows a confirmation
    /// tip whose confirm action is Eventss.
    /// </summary>
    public void ReceivePMoveCity(PushData protoBean)
    {
        XSingleton<UI_LoginModel>.Singleton.Heart();

        // The two arguments are word-table ids for the tip text. The false flag is passed through
        // to CodeHelper.CommonTip as given.
        CodeHelper.CommonTip(
            CodeHelper.GetWord(50054), CodeHelper.GetWord(50751), Eventss, false);
    }

    /// <summary>
    /// 迁城点击确定后的事件
    /// </summary>

    private void Eventss()
    {
        // The flag is set before either branch, so both the in-place refresh and the scene reload
        // see the city as moved.
        XSingleton<WorldMap.MapManager>.Singleton.m_isMigratedCity = true;

        // If the map scene is already showing, only the city position is refreshed. Otherwise the
        // scene is switched to Map from City with loading transitions.
        if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
        {
            XSingleton<WorldMap.MapManager>.Singleton.UpDataCityPos();
        }
        else
        {
            XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Map, SceneType.City,
                new LoadingAppearTransition(), new LoadingDisAppearTransition());
        }
    }

    /// <summary>
    /// Copies an AlertInfo proto into an AlterInfoData, including the nested defender teams, their
    /// units, the marching units and the resources. A null input returns null. Role ids become
    /// strings by concatenation with "".
    /// </summary>
    private AlterInfoData AlterInfoConversion(AlertInfo Alert)
    {
        if (Alert == null) return null;
        var AlterData = new AlterInfoData();

        AlterData.x = Alert.X;
        AlterData.y = Alert.Y;
        AlterData.armyid = Alert.Armyid;
        if (Alert.Defteam != null)
        {
            // Each defender entry and each unit gets a fresh object, so the result shares no
            // objects with the proto message.
            AlterData.defteam = new DefTeamData[Alert.Defteam.Count];
            for (int i = 0; i < Alert.Defteam.Count; i++)
            {
                AlterData.defteam[i] = new DefTeamData();
                AlterData.defteam[i].fight = Alert.Defteam[i].Fight;
                AlterData.defteam[i].name = Alert.Defteam[i].Name;
                AlterData.defteam[i].roleid = Alert.Defteam[i].Roleid + "";
                AlterData.defteam[i].armyid = Alert.Defteam[i].Armyid;
                if (Alert.Defteam[i].Team != null)
                {
                    AlterData.defteam[i].team = new TeamData[Alert.Defteam[i].Team.Count];
                    for (int j = 0; j < Alert.Defteam[i].Team.Count; j++)
                    {
                        AlterData.defteam[i].team[j] = new TeamData();
                        AlterData.defteam[i].team[j].lv = Alert.Defteam[i].Team[j].Lv;
                        AlterData.defteam[i].team[j].soldier = Alert.Defteam[i].Team[j].Soldier;
                        AlterData.defteam[i].team[j].soliderNum = Alert.Defteam[i].Team[j].SoliderNum;
                        AlterData.defteam[i].team[j].type = Alert.Defteam[i].Team[j].Type;
                        AlterData.defteam[i].team[j].unitid = Alert.Defteam[i].Team[j].Unitid;
                        AlterData.defteam[i].team[j].seat = Alert.Defteam[i].Team[j].Seat;
                    }
                }
            }
        }

        AlterData.fight = Alert.Fight;
        AlterData.mass = Alert.Mass;
        AlterData.name = Alert.Name;
        AlterData.reachtime = Alert.Reachtime;
        if (Alert.Resource != null)
        {
            AlterData.resource = new ResData[Alert.Resource.Count];
            for (int i = 0; i < Alert.Resource.Count; i++)
            {
                AlterData.resource[i] = new ResData();
                // Resource fields are read through .Value, so each resource entry in the alert is
                // expected to carry Id, Type and Value.
                AlterData.resource[i].id = Alert.Resource[i].Id.Value;
                AlterData.resource[i].type = Alert.Resource[i].Type.Value;
                AlterData.resource[i].value = Alert.Resource[i].Value.Value;
            }
        }

        AlterData.roleid = Alert.Roleid + "";
        AlterData.spylv = Alert.Spylv;
        if (Alert.Team != null)
        {
            AlterData.team = new TeamData[Alert.Team.Count];
            for (int i = 0; i < Alert.Team.Count; i++)
            {
                AlterData.team[i] = new TeamData();
                AlterData.team[i].lv = Alert.Team[i].Lv;
                AlterData.team[i].soldier = Alert.Team[i].Soldier;
                AlterData.team[i].soliderNum = Alert.Team[i].SoliderNum;
                AlterData.team[i].type = Alert.Team[i].Type;
                AlterData.team[i].unitid = Alert.Team[i].Unitid;
                AlterData.team[i].seat = Alert.Team[i].Seat;
            }
        }
        AlterData.time = Alert.Time;
        AlterData.union = Alert.Union;

        return AlterData;
    }

    public void ReceivePAlertList(PushData protoBean)
    {
        // Full alert list: the dictionary is cleared first, so alerts missing from this push
        // disappear locally.
        var PAlertList = Org.Star.Io.Protobuf.PAlertList.Parser.ParseFrom(protoBean.getProto());
        m_vigilanceInfo.Clear();

        foreach (var Alert in PAlertList.Alert)
        {
            // Both coordinates are shifted by one before conversion. For example, X 10 and Y 20
            // are stored as 11 and 21. ReceivePAlter applies the same shift to single alerts.
            Alert.X = Alert.X + 1f;
            Alert.Y = Alert.Y + 1f;
            var AlterData = AlterInfoConversion(Alert);
            // Alerts with the same role and army id overwrite each other, so the last one in the
            // list wins.
            if (m_vigilanceInfo.ContainsKey(Alert.Roleid + "" + Alert.Armyid))
            {
                m_vigilanceInfo[Alert.Roleid + "" + Alert.Armyid] = AlterData;
            }
            else
            {
                m_vigilanceInfo.Add(Alert.Roleid + "" + Alert.Armyid, AlterData);
            }
        }

        // The map and city windows are told to refresh their alert display only if they currently
        // exist.
        if (UI_Map.Instance() != null)
        {
            UI_Map.Instance().PAlter();
        }
        if (UI_City.Instance() != null)
        {
            UI_City.Instance().PAlter();
        }
    }

    /// <summary>
    /// Single new or updated alert. It is upserted into m_vigilanceInfo with the same +1 coordinate
    /// shift as the full list.
    /// </summary>
    public void ReceivePAlter(PushData data)
    {
        var PAlert = Org.Star.Io.Protobuf.PAlert.Parser.ParseFrom(data.getProto());
        PAlert.Alert.X = PAlert.Alert.X + 1f;
        PAlert.Alert.Y = PAlert.Alert.Y + 1f;
        var AlterData = AlterInfoConversion(PAlert.Alert);
        // The key is built from the converted string roleid plus armyid. It matches the key
        // ReceivePAlertList builds from the proto fields.
        if (m_vigilanceInfo.ContainsKey(AlterData.roleid + "" + AlterData.armyid))
        {
            m_vigilanceInfo[AlterData.roleid + "" + AlterData.armyid] = AlterData;
        }
        else
        {
            m_vigilanceInfo.Add(AlterData.roleid + "" + AlterData.armyid, AlterData);
        }

        // The enemy march is drawn only while a map camera exists. Otherwise only the stored data
        // and open windows are updated.
        if (XSingleton<WorldMap.MapManager>.Singleton.GetMapCamera())
        {
            XSingleton<WorldMap.MapManager>.Singleton.m_mapTeamStructure
                .CreateEnemyTeam(AlterData.roleid + "" + AlterData.armyid, AlterData);
        }

        if (UI_Map.Instance() != null)
        {
            UI_Map.Instance().PAlter();
        }
        if (UI_City.Instance() != null)
        {
            UI_City.Instance().PAlter();
        }
        if (UI_Watchtower.Instance() != null)
        {
            UI_Watchtower.Instance().ReceiveVigilance();
        }
    }

    /// <summary>
    /// Removes an alert. Roleid -1 means clear every alert. Any other id removes that role and
    /// army's entry, using Type to choose how the map reacts.
    /// </summary>
    public void ReceivePDeleteAlter(PushData data)
    {
        var PDeleteAlert = Org.Star.Io.Protobuf.PDeleteAlert.Parser.ParseFrom(data.getProto());
        // Same key format as ReceivePAlter, built before the -1 check. For the -1 case the key is
        // not used.
        string key = PDeleteAlert.Roleid + "" + PDeleteAlert.Armyid;
        Util.Log("服务器发送的删除 " + PDeleteAlert.Roleid);
        if (PDeleteAlert.Roleid != -1)
        {
            if (XSingleton<WorldMap.MapManager>.Singleton.GetMapCamera())
            {
                // Type 1 draws the team returning from X,Y using the stored alert, which is why it
                // must run before the entry is removed below. Type 0 deletes the team at once.
                // Other types change nothing on the map.
                if (PDeleteAlert.Type == 1) //撤回
                {
                    if (m_vigilanceInfo.ContainsKey(key))
                    {
                        XSingleton<WorldMap.MapManager>.Singleton.GreateEnemyTeamBack(key, m_vigilanceInfo[key],
                            PDeleteAlert.X, PDeleteAlert.Y);
                    }
                }
                else if (PDeleteAlert.Type == 0)
                {
                    XSingleton<WorldMap.MapManager>.Singleton.DelEnemyTeam(key);
                }
            }

            if (m_vigilanceInfo.ContainsKey(key))
            {
                m_vigilanceInfo.Remove(key);
            }
        }
        else
        {
            // Clear-all case. Each stored team is deleted from the map before the dictionary is
            // emptied. Unlike the single-key case, this happens without checking for a map camera.
            foreach (var v in m_vigilanceInfo.Keys)
            {
                XSingleton<WorldMap.MapManager>.Singleton.DelEnemyTeam(v);
            }
            m_vigilanceInfo.Clear();
        }

        if (UI_Map.Instance() != null)
        {
            UI_Map.Instance().PAlter();
        }

        if (UI_City.Instance() != null)
        {
            UI_City.Instance().PAlter();
        }
        if (UI_Watchtower.Instance() != null)
        {
            UI_Watchtower.Instance().ReceiveVigilance();
        }
    }

    /// <summary>
    /// Full union battle-info list. Entries are added or replaced per key, but the existing
    /// dictionary is not cleared.
    /// </summary>
    public void ReceivePUnionBattleInfos(PushData protoBean)
    {
        var promail = PUnionBattleInfos.Parser.ParseFrom(protoBean.getProto());

        foreach (var v in promail.Infos)
        {
            // The expression reduces to ReachTime minus serverTime. For example, ReachTime 1000
            // with server time 990 gives 10, so the entry is kept. An entry already at or past its
            // reach time is skipped.
            var converttime = v.ReachTime - v.Starttime - (XSingleton<LoginManager>.Singleton.serverTime - v.Starttime);

            if (converttime > 0)
            {
                if (m_allianceMilitary.ContainsKey(v.LeftRoleid + "" + v.LeftArmyid + "_" + v.RightRoleid + "" +
                                                   v.RightArmyid))
                {
                    m_allianceMilitary.Remove(v.LeftRoleid + "" + v.LeftArmyid + "_" + v.RightRoleid + "" +
                                              v.RightArmyid);
                }
                m_allianceMilitary.Add(v.LeftRoleid + "" + v.LeftArmyid + "_" + v.RightRoleid + "" + v.RightArmyid, v);
                // The union military red dot is set on for each stored entry. This push never
                // turns it off.
                XSingleton<UnionManager>.Singleton.redMilitary = true;
            }
        }
    }

    /// <summary>
    /// Single union battle info, with the same still-arriving test as the list version. It also
    /// updates the union army on the map when the map scene is active, and publishes
    /// "UnionBattleInfo".
    /// </summary>
    public void ReceivePUnionBattleInfo(PushData protoBean)
    {
        var promail = PUnionBattleInfo.Parser.ParseFrom(protoBean.getProto());
        var converttime = promail.Infos.ReachTime - promail.Infos.Starttime -
                          (XSingleton<LoginManager>.Singleton.serverTime - promail.Infos.Starttime);

        if (converttime > 0)
        {
            if (m_allianceMilitary.ContainsKey(promail.Infos.LeftRoleid + "" + promail.Infos.LeftArmyid + "_" +
                                               promail.Infos.RightRoleid + "" + promail.Infos.RightArmyid))
            {
                m_allianceMilitary[promail.Infos.LeftRoleid + "" + promail.Infos.LeftArmyid + "_" +
                                   promail.Infos.RightRoleid + "" + promail.Infos.RightArmyid] = promail.Infos;
            }
            else
            {
                m_allianceMilitary.Add(promail.Infos.LeftRoleid + "" + promail.Infos.LeftArmyid + "_" +
                                       promail.Infos.RightRoleid + "" + promail.Infos.RightArmyid, promail.Infos);
            }


            // UpdataUnionArmy receives the same composite key the dictionary uses, so the map
            // looks the entry up by that key.
            if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
            {
                XSingleton<WorldMap.MapManager>.Singleton.UpdataUnionArmy(promail.Infos.LeftRoleid + "" +
                                                                          promail.Infos.LeftArmyid +
                                                                          "_" + promail.Infos.RightRoleid + "" +
                                                                          promail.Infos.RightArmyid);
            }

             XSingleton<UnionManager>.Singleton.redMilitary = true;

            XSingleton<EventManager>.Singleton.Publish(new EventData("UnionBattleInfo", null));
        }
    }

    /// <summary>
    /// Removes one union battle entry and its map army, and turns the red dot off when nothing is
    /// left. Then it publishes "UnionBattleInfo" so listeners refresh.
    /// </summary>
    public void ReceivePUnionBattleCancel(PushData protoBean)
    {
        var promail = PUnionBattleCancel.Parser.ParseFrom(protoBean.getProto());
        Util.Log(
            "服务器删除军情 " + promail.LeftRoleid + "" + promail.LeftArmyid + "_" + promail.RightRoleid + "" +
            promail.RightArmyid);
        // A missing key is tolerated: the map deletion and the event below still run.
        if (m_allianceMilitary.ContainsKey(promail.LeftRoleid + "" + promail.LeftArmyid + "_" + promail.RightRoleid + "" +
                                           promail.RightArmyid))
        {
            m_allianceMilitary.Remove(promail.LeftRoleid + "" + promail.LeftArmyid + "_" + promail.RightRoleid + "" +
                                      promail.RightArmyid);
        }

        if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
        {
            XSingleton<WorldMap.MapManager>.Singleton.DelUnionArmy(promail.LeftRoleid + "" + promail.LeftArmyid +
                                                                   "_" + promail.RightRoleid + "" +
                                                                   promail.RightArmyid);
        }

        //没有军情地图上取消军情提示
        if (m_allianceMilitary.Count <= 0)
        {
            // Runs only after removal, so the red dot turns off only when the last entry is gone.
            XSingleton<UnionManager>.Singleton.redMilitary = false;
        }

        XSingleton<EventManager>.Singleton.Publish(new EventData("UnionBattleInfo", null));
    }

    /// <summary>
    /// Drops entries whose reach time passed at least five seconds ago, then clears the red dot if
    /// nothing remains. For example, ReachTime 1000 at server time 1005 gives -5 and is removed,
    /// while server time 1004 gives -4 and is kept.
    /// </summary>
    public void DelAllianceMilitaryZero()
    {
        if (m_allianceMilitary.Count <= 0)
        {
            return;
        }

        // ToList iterates a snapshot, because removing from a Dictionary while enumerating it
        // directly throws.
        foreach (var item in m_allianceMilitary.ToList())
        {
            var converttime = item.Value.ReachTime - item.Value.Starttime -
                              (XSingleton<LoginManager>.Singleton.serverTime - item.Value.Starttime);

            if (converttime <= -5)
            {
                Util.Log("客户端删除军情 " + item.Key);
                m_allianceMilitary.Remove(item.Key);
            }
        }

        if (m_allianceMilitary.Count <= 0)
        {
            XSingleton<UnionManager>.Singleton.redMilitary = false;
        }
    }

    /// <summary>
    /// Appends each mail in the push to the fortress report list. It does not check for duplicates
    /// and publishes no event.
    /// </summary>
    public void ReceivePUnionBattleReportMails(PushData protoBean)
    {
        var promail = PUnionBattleReportMails.Parser.ParseFrom(protoBean.getProto());
        foreach (var v in promail.Mail)
        {
            m_unionBattleReportMail.Add(v);
        }
    }

    /// <summary>
    /// Appends one report mail and publishes "UnionBattleReportMail" so listeners can refresh.
    /// </summary>
    public void ReceivePUnionBattleReportMail(PushData protoBean)
    {
        var promail = PUnionBattleReportMail.Parser.ParseFrom(protoBean.getProto());
        m_unionBattleReportMail.Add(promail.Mail);

        XSingleton<EventManager>.Singleton.Publish(new EventData("UnionBattleReportMail", null));
    }

    /// <summary>
    /// Sets the union mass red dot and publishes "UnionMainRed". The push content itself is not
    /// parsed.
    /// </summary>
    public void ReceivePUnionMassRed(PushData protoBean)
    {
        XSingleton<UnionManager>.Singleton.redMass = true;
        XSingleton<EventManager>.Singleton.Publish(new EventData("UnionMainRed", null));
    }

    /// <summary>
    /// Applies the role diff fields owned by this model: map position, monster level, spy count,
    /// call count, polis data, polis count and lifelong purchase counts. Null nullable fields and
    /// empty maps leave the stored values unchanged.
    /// </summary>
    public void ReciveDiff(SDiff diff)
    {
        // x and y keep each axis's value from before this diff. They stay 0 for an axis the diff
        // does not carry.
        float x = 0;
        float y = 0;

        if (diff.Role.MapPosX != null)
        {
            x = mapPosX;
            mapPosX = diff.Role.MapPosX.Value;
        }
        if (diff.Role.MapPosY != null)
        {
            y = mapPosY;
            mapPosY = diff.Role.MapPosY.Value;
        }

        // Runs when either axis changed. mapPos is rebuilt from both stored coordinates, so an
        // unchanged axis keeps its old value.
        if (diff.Role.MapPosX != null || diff.Role.MapPosY != null)
        {
            mapPos = mapPosX + "_" + mapPosY;

            // ax follows the same y*1000+x id scheme, built from x and y as captured above. For
            // example, x 12 and y 34 give 34012.
            int ax = (int)(y * 1000 + x);

            //切换过了不用再调节，如果点击定位回来就肯定是你的了
            if (XSingleton<LoginManager>.Singleton.reqId == 104005 ||
                XSingleton<LoginManager>.Singleton.reqId == 106011)
            {
                // For either of the two listed request ids, the city is treated as moved and the
                // bag window is closed. Then the city is moved on the open map, or the map scene
                // is loaded.
                XSingleton<WorldMap.MapManager>.Singleton.m_isMigratedCity = true;
                XSingleton<WindowManager>.Singleton.DestroyWindowByName("bag/UI_Bag");
                if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.Map)
                {
                    MapModelManager.Instance().MoveMyCity(ax);
                    CodeHelper.OpenOrCloseMap(true);
                }
                else
                {
                    XSingleton<SceneManager>.Singleton.SetCurrentScene(SceneType.Map, SceneType.City,
                        new LoadingAppearTransition(), new LoadingDisAppearTransition());
                }
            }
        }

        if (diff.Role.MonsterLv != null)
        {
            monsterLv = diff.Role.MonsterLv.Value;
        }
        if (diff.Role.Spynum != null)
        {
            spynum = diff.Role.Spynum.Value;
        }
        if (diff.Role.Callnum != null)
        {
            callnum = diff.Role.Callnum.Value;
        }
        // Existing polis entries are merged field by field. Only Lv and Popularity are copied, and
        // only when present.
        if (diff.Role.Polis.Count > 0)
        {
            foreach (var item in diff.Role.Polis)
            {
                if (m_polis.ContainsKey(item.Key))
                {
                    if (item.Value.Lv != null)
                    {
                        m_polis[item.Key].Lv = item.Value.Lv;
                    }
                    if (item.Value.Popularity != null)
                    {
                        m_polis[item.Key].Popularity = item.Value.Popularity;
                    }
                }
                else
                {
                    m_polis.Add(item.Key, item.Value);
                }
            }
        }
        if (diff.Role.PolisNum != null)
        {
            m_polisNum = diff.Role.PolisNum.Value;
        }

        // Lifelong purchase counts are overwritten per key. Keys absent from this diff keep their
        // previous count.
        if (diff.Role.Shopbuy.Count > 0)
        {
            foreach (var item in diff.Role.Shopbuy)
            {
                if (m_lifeLongBuyNum.ContainsKey(item.Key))
                {
                    m_lifeLongBuyNum[item.Key] = item.Value;
                }
                else
                {
                    m_lifeLongBuyNum.Add(item.Key, item.Value);
                }
            }
        }
    }

    //请求城主民心
    public void SendCPolisPopular(int id)
    {
        // Sends a polis popularity request for the given id. The reply is not handled by any
        // handler Init registers.
        CPolisPopular info = new CPolisPopular();
        info.Id = id;
        NetWorkEventMgr.GetInstance().SendMessage(info);
    }

    //请求大地图周围基地信息
    public void SendCGetMapInfo()
    {
        // Requests map info for the current role. The reply goes to ReceiveGetMapInfo, which
        // rebuilds all three id lists.
        CGetMapInfo info = new CGetMapInfo();
        info.Roleid = XSingleton<LoginManager>.Singleton.roleId;
        NetWorkEventMgr.GetInstance().SendMessage(info);
    }

    //保存地图坐标
    public void SendCSavePos(string des, int x, int y)
    {
        // Sends a saved-position entry with its description and integer coordinates. The
        // SGetSavePos reply only publishes "MapPosTip".
        CSavePos info = new CSavePos();
        info.Des = des;
        info.X = x;
        info.Y = y;
        NetWorkEventMgr.GetInstance().SendMessage(info);
    }

    //获取地图坐标
    public void SendCGetSavePos()
    {
        CGetSavePos info = new CGetSavePos();
        NetWorkEventMgr.GetInstance().SendMessage(info);
    }

    //删除地图坐标
    public void SendCDeleteSavePos(int x, int y)
    {
        CDeleteSavePos info = new CDeleteSavePos();
        info.X = x;
        info.Y = y;
        NetWorkEventMgr.GetInstance().SendMessage(info);
    }

    //请求移动大地图
    public void SendCMoveMapInfo(int x, int y)
    {
        CMoveMapInfo info = new CMoveMapInfo();
        info.X = x;
        info.Y = y;
        NetWorkEventMgr.GetInstance().SendMessage(info);
    }

    //请求基地位置信息
    public void SendCGetMapPos(List<int> position, EffectDefine.EffOverFun eof)
    {
        // The callback is stored before sending, so it is set by the time the SGetMapPos reply
        // arrives.
        m_eof = eof;
        CGetMapPos info = new CGetMapPos();
        // The position values are copied into the request one by one. The caller's list itself is
        // not kept.
        for (int i = 0; i < position.Count; i++)
        {
            info.Position.Add(position[i]);
        }
        NetWorkEventMgr.GetInstance().SendMessage(info);
    }

    //主动退出某个频道的广播--推送
    public void SendCExitBroadcast()
    {
        // With no channels joined there is nothing to leave, so no message is sent.
        if (m_position.Count <= 0) return;

        CExitBroadcast info = new CExitBroadcast();
        for (int i = 0; i < m_position.Count; i++)
        {
            info.Channel.Add(m_position[i]);
        }
        NetWorkEventMgr.GetInstance().SendMessage(info);
    }

    //请求主动加入某个频道的广播--推送
    public void SendCJoinBroadcast(List<int> position)
    {
        // The old channels are left first, while m_position still holds them. Reassigning
        // m_position before this call would send the new channels as the exit list.
        SendCExitBroadcast();
        m_position.Clear();
        // m_position now refers to the caller's list, so later changes the caller makes to that
        // list also change what the next exit sends.
        m_position = position;

        CJoinBroadcast info = new CJoinBroadcast();
        for (int i = 0; i < position.Count; i++)
        {
            info.Channel.Add(position[i]);
        }
        NetWorkEventMgr.GetInstance().SendMessage(info);
    }

    //移动城池
    public void SendCMoveCity(int x, int y)
    {
        CMoveCity info = new CMoveCity();
        info.X = x;
        info.Y = y;
        NetWorkEventMgr.GetInstance().SendMessage(info);
    }

    //世界加速
    public void SendCWorldSpeedUp(int queueid, int propid)
    {
        CWorldSpeedUp info = new CWorldSpeedUp();
        info.Queueid = queueid;
        info.Propid = propid;
        NetWorkEventMgr.GetInstance().SendMessage(info);
    }

    //请求召回
    public void SendCCallBack(int queueid)
    {
        CCallBack info = new CCallBack();
        info.Queueid = queueid;
        NetWorkEventMgr.GetInstance().SendMessage(info);
    }

    //请求购买精力
    public void SendCBuyPower()
    {
        CBuyPower info = new CBuyPower();
        // Unlike the other senders, this passes extra arguments including its own CType. Their
        // meaning lies in SendMessage.
        NetWorkEventMgr.GetInstance().SendMessage(info, true, true, Org.Star.Io.Protobuf.CType.CBuyPower);
    }

    //测试侦察
    public void SendSpyOn(float ax, float ay)
    {
        CSpyOn info = new CSpyOn();

        info.X = ax;
        info.Y = ay;

        NetWorkEventMgr.GetInstance().SendMessage(info);
    }

    public void SendGetUnion()
    {
        CUnionMemberPos info = new CUnionMemberPos();
        NetWorkEventMgr.GetInstance().SendMessage(info);
    }

    /// <summary>
    /// 请求采集
    /// </summary>
    public void SendCGetResource(int ax, int ay)
    {
        CGetResource info = new CGetResource();

        info.X = ax;
        info.Y = ay;

        NetWorkEventMgr.GetInstance().SendMessage(info);
    }

    //请求大地图基地信息回调
    private void ReceiveGetMapInfo(PushData data)
    {
        // A full map-info reply replaces the drawn city, monster and resource id lists through
        // RefreshData.
        SGetMapInfo sgetinfo = SGetMapInfo.Parser.ParseFrom(data.getProto());
        RefreshData(sgetinfo);
    }

    private void ReceiveGetSavePos(PushData data)
    {
        XSingleton<EventManager>.Singleton.Publish(new EventData("MapPosTip"));
    }

    //移动大地图回调
    private void ReceiveMoveMapInfo(PushData data)
    {
        SMoveMapInfo smove = SMoveMapInfo.Parser.ParseFrom(data.getProto());
    }

    //请求基地位置信息回调
    private void ReceiveGetMapPos(PushData data)
    {
        // The map is rebuilt first and the stored callback runs afterwards, so the callback sees
        // the refreshed cells. The callback is not cleared after it runs.
        SGetMapPos sgetinfo = SGetMapPos.Parser.ParseFrom(data.getProto());
        RefreshData1(sgetinfo);

        if (m_eof != null)
        {
            m_eof();
        }
    }

    //广播收到更改大地图 资源，野外部，玩家信息
    public void ReceivePWorldBroadcast(PushData data)
    {
        // A world broadcast may carry any mix of a city, a resource and a monster change. Each
        // part present is applied in that order.
        PWorldBroadcast pwb = PWorldBroadcast.Parser.ParseFrom(data.getProto());

        if (pwb.CityInfo != null)
        {
            // Position "x_y" is split and turned into the y*1000+x id. int.Parse throws if either
            // part is not an integer.
            string[] pos = pwb.CityInfo.Position.Split('_');
            int id = int.Parse(pos[1]) * 1000 + int.Parse(pos[0]);
            // Roleid -1 marks a vanished city. Its id leaves the list and its footprint is set
            // back to Grassland over the cell's span sizes. Any other role id redraws the city
            // with mtype 1.
            if (pwb.CityInfo.Roleid == -1) //如果这个玩家是消失
            {
                //删除玩家基地信息
                if (m_bigMapCityData.Contains(id))
                {
                    m_bigMapCityData.Remove(id);
                }

                // md is used without a null check, so the vanished city's cell must exist in the
                // map data.
                MapData md = XSingleton<WorldMap.MapManager>.Singleton.GetMapData(int.Parse(pos[0]), int.Parse(pos[1]));
                XSingleton<WorldMap.MapManager>.Singleton.m_mapDataStructure.LandHoldType(md.m_ax, md.m_ay,
                    md.m_spaceNumber_X, md.m_spaceNumber_Y, CellType.Grassland);
                XSingleton<MapMenuPool>.Singleton.ClearMenu();
            }
            else
            {
                MapCityData(pwb.CityInfo, 1);
                XSingleton<MapMenuPool>.Singleton.ClearMenu();
            }
        }

        if (pwb.ResourceInfo != null)
        {
            Util.Log("抢资源点 " + pwb.ResourceInfo.Roleid);
            string[] respos = pwb.ResourceInfo.Position.Split('_');
            int resid = int.Parse(respos[1]) * 1000 + int.Parse(respos[0]);
            MapResData(pwb.ResourceInfo, 1);
        }

        if (pwb.MonsterInfo != null)
        {
            // Monster Id -1 marks a removed patrol. Its id is dropped and the cell is reset to
            // Grassland when the cell exists.
            if (pwb.MonsterInfo.Id.Value == -1) //如果巡逻队消失
            {
                string[] monsterpos = pwb.MonsterInfo.Position.Split('_');
                int monsterid = int.Parse(monsterpos[1]) * 1000 + int.Parse(monsterpos[0]);
                //删除消失的野外部
                if (m_bigMapMonsterData.Contains(monsterid))
                {
                    m_bigMapMonsterData.Remove(monsterid);
                    XSingleton<MapMenuPool>.Singleton.ClearMenu();
                }

                MapData m = XSingleton<WorldMap.MapManager>.Singleton.GetMapData(int.Parse(monsterpos[0]),
                    int.Parse(monsterpos[1]));
                if (m != null)
                {
                    m.m_cellType = CellType.Grassland;
                }
            }

            // This runs for removals too, but MapMonsterData returns early for ids of 0 or below,
            // so a removed monster is not redrawn.
            MapMonsterData(pwb.MonsterInfo, 1);
        }
    }

    //推送到的个人所有野怪
    public void ReceivePersonalMonster(SDiff sdiff)
    {
        //更新个人的删除野怪
        if (sdiff.Role.PersonalMonsterRm.Count > 0)
        {
            // Removals run before additions, so a key present in both maps is removed and then
            // added again.
            foreach (var key in sdiff.Role.PersonalMonsterRm.Keys)
            {
                string[] pos = key.Split('_');
                int id = int.Parse(pos[1]) * 1000 + int.Parse(pos[0]);

                MapData m = XSingleton<WorldMap.MapManager>.Singleton.GetMapData(int.Parse(pos[0]), int.Parse(pos[1]));
                if (m != null)
                {
                    m.m_cellType = CellType.Grassland;
                }
                // The id is dropped from the drawn-monster list only when it was a known personal
                // monster, and the menu pool is cleared in that case.
                if (bigMapPersonalMonster.ContainsKey(id))
                {
                    bigMapPersonalMonster.Remove(id);
                    XSingleton<UI_MapModel>.Singleton.m_bigMapMonsterData.Remove(id);
                    XSingleton<MapMenuPool>.Singleton.ClearMenu();
                }
            }
        }

        //更新添加个人的野怪
        if (sdiff.Role.PersonalMonster.Count > 0)
        {
            // New and updated personal monsters are stored, and are drawn with mtype 0 only while
            // the map window exists. Otherwise the next RefreshData draws them from
            // bigMapPersonalMonster.
            foreach (var key in sdiff.Role.PersonalMonster.Keys)
            {
                string[] pos = key.Split('_');
                int id = int.Parse(pos[1]) * 1000 + int.Parse(pos[0]);
                DiffWorldMonster dwm;
                // Existing personal monsters are replaced in the cache and redrawn while the map
                // window exists.
                if (bigMapPersonalMonster.TryGetValue(id, out dwm))
                {
                    bigMapPersonalMonster[id] = sdiff.Role.PersonalMonster[key];
                    if (UI_Map.Instance())
                    {
                        MapMonsterData(sdiff.Role.PersonalMonster[key], 0);
                    }
                }
                else
                {
                    bigMapPersonalMonster.Add(id, sdiff.Role.PersonalMonster[key]);
                    if (UI_Map.Instance())
                    {
                        MapMonsterData(sdiff.Role.PersonalMonster[key], 0);
                    }
                }
            }
        }
    }

    //推送到的个人所有资源
    public void ReceivePersonalRes(SDiff sdiff)
    {
        if (sdiff.Role.PersonalRes.Count > 0)
        {
            // Batch size chooses the mode. A count at or above the configured value from DataValue
            // 11 is treated as a full set that replaces the cache. A smaller count is merged as an
            // increment. For example, with a threshold of 100, a push of 100 replaces and a push
            // of 99 merges.
            if (sdiff.Role.PersonalRes.Count >= BRIRINIA.DataValue.getData(11).getNum()) //推送资源大于100那就是配给的吧
            {
                // Clearing first means any cell missing from a full batch is dropped from the
                // cache.
                bigMapPersonalRes.Clear(); //为了避免 小于100的资源转回配给
                foreach (var key in sdiff.Role.PersonalRes.Keys)
                {
                    string[] pos = key.Split('_');
                    int id = int.Parse(pos[1]) * 1000 + int.Parse(pos[0]);
                    bigMapPersonalRes.Add(id, sdiff.Role.PersonalRes[key]);
                }
            }
            else //不大于100的推送都是 增量
            {
                // Incremental merge: known cells get only the fields the diff carries, while
                // unknown cells are stored as received.
                foreach (var key in sdiff.Role.PersonalRes.Keys)
                {
                    string[] pos = key.Split('_');
                    int id = int.Parse(pos[1]) * 1000 + int.Parse(pos[0]);

                    if (bigMapPersonalRes.ContainsKey(id))
                    {
                        // Strings count as present when they are not empty, and the nullable
                        // fields when they are not null. A missing field keeps the cached value.
                        if (sdiff.Role.PersonalRes[key].Position != string.Empty)
                            bigMapPersonalRes[id].Position = sdiff.Role.PersonalRes[key].Position;
                        if (sdiff.Role.PersonalRes[key].Area != string.Empty)
                            bigMapPersonalRes[id].Area = sdiff.Role.PersonalRes[key].Area;
                        if (sdiff.Role.PersonalRes[key].Id != null) bigMapPersonalRes[id].Id = sdiff.Role.PersonalRes[key].Id.Value;
                        if (sdiff.Role.PersonalRes[key].Roleid != null) bigMapPersonalRes[id].Roleid = sdiff.Role.PersonalRes[key].Roleid.Value;
                        if (sdiff.Role.PersonalRes[key].Startime != null) bigMapPersonalRes[id].Startime = sdiff.Role.PersonalRes[key].Startime.Value;
                        if (sdiff.Role.PersonalRes[key].Alltime != null) bigMapPersonalRes[id].Alltime = sdiff.Role.PersonalRes[key].Alltime.Value;
                        if (sdiff.Role.PersonalRes[key].Resettime != null) bigMapPersonalRes[id].Resettime = sdiff.Role.PersonalRes[key].Resettime.Value;
                        if (sdiff.Role.PersonalRes[key].Resource != null) bigMapPersonalRes[id].Resource = sdiff.Role.PersonalRes[key].Resource.Value;
                        if (sdiff.Role.PersonalRes[key].Unionid != null) bigMapPersonalRes[id].Unionid = sdiff.Role.PersonalRes[key].Unionid.Value;

                        // A merged cell is redrawn right away with mtype 1 while the map camera
                        // exists.
                        if (XSingleton<WorldMap.MapManager>.Singleton.GetMapCamera())
                        {
                            MapResData(bigMapPersonalRes[id], 1);
                        }
                    }
                    else
                    {
                        // A newly added cell is not drawn here. The SetBigMapPersonalRes call
                        // below draws it with mtype 0 along with every other cached cell.
                        bigMapPersonalRes.Add(id,sdiff.Role.PersonalRes[key]);
                    }
                }
            }
            // With a map camera, every cached personal resource is redrawn after either mode, so
            // drawn cells match the cache.
            if (XSingleton<WorldMap.MapManager>.Singleton.GetMapCamera())
            {
                XSingleton<UI_MapModel>.Singleton.SetBigMapPersonalRes(bigMapPersonalRes);
            }
        }
    }

    /// <summary>
    /// Builds the stored spy report: building endurance, level and model for each building, plus
    /// the spied target converted by AlterInfoConversion. When Build is empty, the build array is
    /// left unassigned.
    /// </summary>
    private SpyOnData SpyOnByJson(SSpyOn spyon)
    {
        var spyOnData = new SpyOnData();
        if (spyon.Build.Count > 0)
        {
            spyOnData.build = new BuildData[spyon.Build.Count];
            for (int i = 0; i < spyon.Build.Count; i++)
            {
                spyOnData.build[i] = new BuildData();

                spyOnData.build[i].endurance = spyon.Build[i].Endurance;
                spyOnData.build[i].lv = spyon.Build[i].Lv;
                spyOnData.build[i].maxendurance = spyon.Build[i].Maxendurance;
                spyOnData.build[i].modelid = spyon.Build[i].Modelid;
            }
        }

        spyOnData.spy = AlterInfoConversion(spyon.Spy);

        return spyOnData;
    }

    /// <summary>
    /// Saves each spy reply to a per-role table before deciding whether to show it. Then it either
    /// shows a tip or opens the report dialog.
    /// </summary>
    public void ReceiveSpyOn(PushData data)
    {
        //请求侦察信息回调
        SSpyOn sgetuid = SSpyOn.Parser.ParseFrom(data.getProto());
        var spyon = SpyOnByJson(sgetuid);

        var json = Util.toJson(spyon);

        // The table name is "SpyOn" plus the role id, with an integer ID column and a text column
        // for the JSON.
        SQLiteHelper.CreateTableA("SpyOn" + XSingleton<LoginManager>.Singleton.roleId, new string[] { "ID", "spy" },
            new string[] { "INTEGER", "TEXT" });
        var q = new SQLiteHelper(SQLiteHelper.GetSQLdb());
        // The spy time is used as the row ID, and single quotes in the JSON are doubled so the
        // value stays inside its SQL string literal.
        q.InsertValues("SpyOn" + XSingleton<LoginManager>.Singleton.roleId, new string[] { "'" + sgetuid.Spy.Time + "'", "'" + json.Replace("'", "''") + "'" });
        q.CloseConnection();

        // Runs after the insert, so a reply with spy level 0 or below is still stored but only
        // produces tip 107330.
        if (sgetuid.Spy.Spylv <= 0)
        {
            CodeHelper.SimpleTips(107330);
            return;
        }

        // The "SSpyOn" event carries the spy time, which is the same value used as the row ID, and
        // is published once the dialog has opened.
        XSingleton<WindowManager>.Singleton.OpenDialog("watchtower/UI_WatchtowerInveInfo", varObj =>
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("SSpyOn", sgetuid.Spy.Time));
        }, false);
    }

    //请求联盟民心
    public void ReceiveUnionMemberPos(PushData data)
    {
        SUnionMemberPos supm = SUnionMemberPos.Parser.ParseFrom(data.getProto());

        XSingleton<EventManager>.Singleton.Publish(new EventData("SUnionMemberPos", supm));
    }

    //准备攻城加速推送
    public void ReceivePWorldSpeedUp(PushData data)
    {
        // A speed-up push changes an existing alert's reach time and redraws that enemy team on
        // the map. Alerts not in m_vigilanceInfo are ignored.
        PWorldSpeedUp pwp = PWorldSpeedUp.Parser.ParseFrom(data.getProto());
        if (m_vigilanceInfo != null)
        {
            string key = pwp.Roleid + "" + pwp.Armyid;

            if (m_vigilanceInfo.ContainsKey(key))
            {
                // The stored alert object is changed in place, so anything holding the same
                // AlterInfoData sees the new reach time.
                m_vigilanceInfo[key].reachtime = pwp.Time;
                if (XSingleton<WorldMap.MapManager>.Singleton.GetMapCamera())
                {
                    XSingleton<WorldMap.MapManager>.Singleton.m_mapTeamStructure.CreateEnemyTeam(key, m_vigilanceInfo[key]);
                }
            }
        }
    }

    //采集返回
    public void ReceiveSGetResource(PushData data)
    {
        // Forwards the gather reply's resource info unchanged as the "ReceiveResourcesInfo" event.
        SGetResource sgr = SGetResource.Parser.ParseFrom(data.getProto());

        XSingleton<EventManager>.Singleton.Publish(new EventData("ReceiveResourcesInfo",sgr.ResourceInfo));
    }

    //刷新数据
    private void RefreshData(SGetMapInfo sgetuid)
    {
        // All three id lists are emptied first, so only cells re-added below remain listed.
        m_bigMapCityData.Clear();
        m_bigMapMonsterData.Clear();
        m_bigMapResData.Clear();

        // Order matters when two sources share a cell. Personal entries are drawn with mtype 0
        // first, then server entries with mtype 1, so the server data writes last into a shared
        // MapData.
        SetBigMapCity(sgetuid.CityInfo);

        SetBigMapPersonalMonster(bigMapPersonalMonster);
        SetBigMapMonster(sgetuid.MonsterInfo);

        SetBigMapPersonalRes(bigMapPersonalRes);
        SetBigMapRes(sgetuid.ResourceInfo);
    }

    /// <summary>
    /// Same rebuild as RefreshData, for the SGetMapPos reply type.
    /// </summary>
    private void RefreshData1(SGetMapPos sgetuid)
    {
        m_bigMapCityData.Clear();
        m_bigMapMonsterData.Clear();
        m_bigMapResData.Clear();

        SetBigMapCity(sgetuid.CityInfo);

        SetBigMapPersonalMonster(bigMapPersonalMonster);
        SetBigMapMonster(sgetuid.MonsterInfo);

        SetBigMapPersonalRes(bigMapPersonalRes);
        SetBigMapRes(sgetuid.ResourceInfo);
    }

    ///////////////////
    private void MapCityData(CityInfo ci, int mtype)
    {
        // Writes one city into its map cell. The own city uses m_myCityData and is kept out of
        // m_bigMapCityData, while any other city is looked up by coordinates and its id recorded.
        // mtype is passed on to CityTablerHandler.
        string[] info = ci.Position.Split('_');
        MapData md = null;
        if (XSingleton<WorldMap.MapManager>.Singleton.m_mapDataStructure != null &&
            XSingleton<WorldMap.MapManager>.Singleton.m_mapDataStructure.m_myCityData != null)
        {
            // For example, position "12_34" matches the own city only when m_myCityData.m_posid is
            // 34012.
            if (int.Parse(info[1]) * 1000 + int.Parse(info[0]) ==
                XSingleton<WorldMap.MapManager>.Singleton.m_mapDataStructure.m_myCityData.m_posid)
            {
                md = XSingleton<WorldMap.MapManager>.Singleton.m_mapDataStructure.m_myCityData;
            }
            else
            {
                md = XSingleton<WorldMap.MapManager>.Singleton.GetMapData(int.Parse(info[0]), int.Parse(info[1]));
                // Contains keeps the id list free of duplicates when the same city is broadcast
                // again.
                if (!m_bigMapCityData.Contains(int.Parse(info[1]) * 1000 + int.Parse(info[0])))
                {
                    m_bigMapCityData.Add(int.Parse(info[1]) * 1000 + int.Parse(info[0])); //添加新的玩家基地
                }
            }
        }
        else
        {
            md = XSingleton<WorldMap.MapManager>.Singleton.GetMapData(int.Parse(info[0]), int.Parse(info[1]));
            if (!m_bigMapCityData.Contains(int.Parse(info[1]) * 1000 + int.Parse(info[0])))
            {
                m_bigMapCityData.Add(int.Parse(info[1]) * 1000 + int.Parse(info[0])); //添加新的玩家基地
            }
        }

        // A missing cell stops here, after its id was already recorded in m_bigMapCityData.
        if (md == null)
        {
            return;
        }

        md.m_pos = ci.Position;
        md.PosHandler();

        md.m_roleId = ci.Roleid;
        md.m_lev = ci.Lv;
        md.m_lordlevel = ci.Lordlevel;
        md.m_union = ci.Union;
        md.m_god = ci.God;
        md.m_protectTime = ci.Protect;
        md.m_name = ci.Nick;
        md.m_unionname = ci.UnionName;
        // Every field is set before CityTablerHandler runs, so the handler sees the full city
        // state.
        md.CityTablerHandler(CellType.City, mtype);
    }

    /// <summary>
    /// Writes one resource cell. Only fields present in the message overwrite the cell, then the id
    /// is recorded without duplicates. A missing cell returns before anything is recorded.
    /// </summary>
    private void MapResData(DiffWorldResource dwr, int mtype)
    {
        string[] info = dwr.Position.Split('_');
        MapData md = XSingleton<WorldMap.MapManager>.Singleton.GetMapData(int.Parse(info[0]), int.Parse(info[1]));
        if (md == null)
        {
            return;
        }
        md.m_pos = dwr.Position;
        md.PosHandler();

        // Each optional field is applied only when present, so a partial update leaves the other
        // cell values unchanged.
        if (dwr.Id != null) md.m_id = dwr.Id.Value;

        if (dwr.Roleid != null) md.m_roleId = dwr.Roleid.Value;
        if (dwr.Startime != null) md.m_startime = dwr.Startime.Value;
        if (dwr.Alltime != null) md.m_alltime = dwr.Alltime.Value;
        if (dwr.Resettime != null) md.m_resettime = dwr.Resettime.Value;
        if (dwr.Resource != null) md.m_surplusres = dwr.Resource.Value;
        if (dwr.Unionid != null) md.m_union = dwr.Unionid.Value;

        md.MapTableHandler(CellType.Res, mtype);
        // m_posid is read after PosHandler has run on the new position, so the recorded id matches
        // that position.
        if (!m_bigMapResData.Contains(md.m_posid)) m_bigMapResData.Add(md.m_posid);
    }

    /// <summary>
    /// Writes one monster cell and records its id. Monsters with an id of 0 or below are skipped,
    /// as are cells that do not exist.
    /// </summary>
    private void MapMonsterData(DiffWorldMonster dwm, int mtype)
    {
        // Id and Hp are read through .Value, so each monster drawn here is expected to carry both
        // fields.
        if (dwm.Id.Value <= 0) return;

        string[] info = dwm.Position.Split('_');
        MapData md = XSingleton<WorldMap.MapManager>.Singleton.GetMapData(int.Parse(info[0]), int.Parse(info[1]));
        if (md == null)
        {
            return;
        }
        md.m_pos = dwm.Position;

        md.m_hp = dwm.Hp.Value;
        md.m_area = dwm.Area;
        md.PosHandler();

        md.m_id = dwm.Id.Value;

        md.MonsterTablerHandler(CellType.Monster, mtype);
        if (!m_bigMapMonsterData.Contains(md.m_posid)) m_bigMapMonsterData.Add(md.m_posid);
    }

    /// <summary>
    /// Draws each cached personal resource with mtype 0. A null or empty dictionary does nothing.
    /// </summary>
    public void SetBigMapPersonalRes(Dictionary<int, DiffWorldResource> m_dwr)
    {
        if (m_dwr == null)
            return;
        if (m_dwr.Count > 0)
        {
            foreach (DiffWorldResource dwr in m_dwr.Values)
            {
                MapResData(dwr, 0);
            }
        }
    }

    /// <summary>
    /// Draws each server resource entry with mtype 1. A null or empty field does nothing.
    /// </summary>
    public void SetBigMapRes(RepeatedField<DiffWorldResource> dr)
    {
        if (dr == null)
            return;
        if (dr.Count > 0)
        {
            foreach (DiffWorldResource dwr in dr)
            {
                MapResData(dwr, 1);
            }
        }
    }

    /// <summary>
    /// Draws each cached personal monster with mtype 0. A null or empty dictionary does nothing.
    /// </summary>
    public void SetBigMapPersonalMonster(Dictionary<int, DiffWorldMonster> m_pm)
    {
        if (m_pm == null)
            return;
        if (m_pm.Count > 0)
        {
            foreach (DiffWorldMonster dwm in m_pm.Values)
            {
                MapMonsterData(dwm, 0);
            }
        }
    }

    /// <summary>
    /// Draws each server monster entry with mtype 1. MapMonsterData skips ids of 0 or below.
    /// </summary>
    public void SetBigMapMonster(RepeatedField<DiffWorldMonster> dwm)
    {
        if (dwm == null)
            return;
        if (dwm.Count > 0)
        {
            foreach (DiffWorldMonster v in dwm)
            {
                MapMonsterData(v, 1);
            }
        }
    }

    /// <summary>
    /// Draws each city entry with mtype 1 through MapCityData, which also records ids of cities
    /// other than the player's own.
    /// </summary>
    public void SetBigMapCity(RepeatedField<CityInfo> dwc)
    {
        if (dwc == null)
            return;
        if (dwc.Count > 0)
        {
            foreach (CityInfo ci in dwc)
            {
                MapCityData(ci, 1);
            }
        }
    }
}
