/*
 * Shows the order of a rally's teams. InitData stores the team id and asks the server for the
 * rally's mass info, and SGetMassInfoHandler parses the reply. It then copies the teams and
 * members into MapManager's two index-keyed dictionaries, m_unionGatherInfoPos and
 * m_unionGatherInfoRole, and redraws the cards. The cards are built from those shared
 * dictionaries, and the "UpdataUnionGatherInfo" event redraws from them as well. On close, the
 * member order may be sent back as a sort request, and then both dictionaries are cleared.
 */
using Gameplay;
using SyvaTro;
using network.socket;
using Org.Star.Io.Protobuf;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using WorldMap;

public class UI_UnionGatherInfo : BaseDialog
{

    #region Memeber
    public GameObject m_closeBtn;

    public TextMeshProUGUI m_title;

    public GameObject m_Card;

    List<GameObject> m_Cards = new List<GameObject>();
    /// <summary>
    /// Set by InitData. closeHandler uses it, and each card receives it.
    /// </summary>
    int m_teamid;

    MassInfor m_massInfor;

    #endregion

    #region Function

    public override void Init()
    {
        base.Init();
        m_title.SetText(CodeHelper.GetWord(104626));
        m_closeBtn.AddClickEvent(closeHandler);
        // Both registrations are undone in OnDestroy.
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SGetMassInfo, SGetMassInfoHandler);
        XSingleton<EventManager>.Singleton.Subscrib("UpdataUnionGatherInfo", UpdataUnionGatherInfoHandler);
    }

    public override void Enter()
    {
        base.Enter();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        m_closeBtn.removeClickEvent(closeHandler);
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SGetMassInfo, SGetMassInfoHandler);
        XSingleton<EventManager>.Singleton.unSubscrib("UpdataUnionGatherInfo", UpdataUnionGatherInfoHandler);
    }

    public override void Tick(float deltaTime)
    {

    }
    #endregion

    private void closeHandler(BaseEventData evt)
    {
        // Only when the army state is 1 is the member order sent back, and then only if a reply
        // arrived (m_massInfor is not null) and the local role is the army's captain. The map
        // sends slot index to role id, for example {0: captain, 1: next member}.
        if (XSingleton<TeamManager>.Singleton.GetWorldArmyData(m_teamid).armyState == 1)
        {
            Dictionary<int, long> dic = new Dictionary<int, long>();
            foreach (var k in XSingleton<MapManager>.Singleton.m_unionGatherInfoRole)
            {
                dic.Add(k.Key, (long)k.Value.Roleid);
            }
            if (m_massInfor != null && XSingleton<TeamManager>.Singleton.GetWorldArmyData(m_teamid).captionId == XSingleton<LoginManager>.Singleton.roleId)
                XSingleton<UI_MarchModel>.Singleton.SendCMassSort((int)m_massInfor.Infos.CaptionTeamId, dic);
        }
        XSingleton<MapManager>.Singleton.m_unionGatherInfoPos.Clear();
        XSingleton<MapManager>.Singleton.m_unionGatherInfoRole.Clear();
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }


    void UpdataUnionGatherInfoHandler(EventData ev)
    {
        UpdataUI();
    }

    void SGetMassInfoHandler(ProtoBean data)
    {
        SGetMassInfo info = SGetMassInfo.Parser.ParseFrom(data.getProto());
        m_massInfor = info.Info;
        // The dictionaries are cleared before refilling, because Dictionary.Add throws on a key
        // already present and keys restart at 0 with each reply.
        XSingleton<MapManager>.Singleton.m_unionGatherInfoPos.Clear();
        XSingleton<MapManager>.Singleton.m_unionGatherInfoRole.Clear();
        int idx = 0;
        foreach (MassTeam i in m_massInfor.Team)
        {
            XSingleton<MapManager>.Singleton.m_unionGatherInfoPos.Add(idx++, i);
        }
        idx = 0;
        foreach (DiffRoleArmy i in m_massInfor.Infos.Member)
        {
            XSingleton<MapManager>.Singleton.m_unionGatherInfoRole.Add(idx++, i);
        }

        UpdataUI();
    }

    void UpdataUI()
    {
        // Old cards are destroyed before the rebuild, so a redraw never duplicates them.
        foreach (GameObject i in m_Cards)
        {
            UnityEngine.Object.Destroy(i);
        }
        m_Cards.Clear();

        int idx = 1;
        foreach (MassTeam i in XSingleton<MapManager>.Singleton.m_unionGatherInfoPos.Values)
        {
            GameObject obj = UnityEngine.Object.Instantiate(m_Card);
            obj.transform.parent = m_Card.transform.parent;
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;
            UI_UnionGatherInfoCard script = obj.GetComponent<UI_UnionGatherInfoCard>();
            // Each card gets its 1-based slot, its team, the team count from the last reply and
            // this dialog's team id.
            script.InitData(idx, i, m_massInfor.Team.Count, m_teamid);
            obj.SetActive(true);
            m_Cards.Add(obj);
            idx++;
        }
    }

    public void InitData(int teamid)
    {
        m_teamid = teamid;
        TeamManager.Team data = XSingleton<TeamManager>.Singleton.GetWorldArmyData(teamid);
        // Looks up the army's captain and captain team, then requests the info. The reply comes
        // back through SGetMassInfoHandler.
        XSingleton<UI_MarchModel>.Singleton.SendCGetMassInfo(data.captionId, data.captionTeamId, 0);
    }
}
