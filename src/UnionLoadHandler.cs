/*
 * Drives a popup for a tapped map entry given as MapData. InitData shows the position and either
 * requests the owner's role info from the server or shows a fallback name; the reply arrives
 * through the RoleInfo event subscribed in Start and fills the name. It also takes a one-shot
 * team-help id from MapManager that controls the cancel-defend button. Other buttons open player
 * info, start a march to the tile, share the position in chat or save it under the shown name.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Gameplay;
using SyvaTro;
using Org.Star.Io.Protobuf;
using network.socket;

public class UnionLoadHandler : MonoBehaviour
{
    public GameObject addBtn;
    public GameObject iconbg1Btn;
    public GameObject iconbg2Btn;
    public GameObject iconbg3Btn;
    public GameObject sharebtn;
    public TextMeshProUGUI iconbgname1;
    public TextMeshProUGUI iconbgname2;
    public TextMeshProUGUI iconbgname3;
    public Text m_name;
    public TextMeshProUGUI m_pos;

    private MapData m_bd;
    /// <summary>
    /// Team-help id taken from MapManager in InitData; 0 or less hides the cancel option.
    /// </summary>
    private int m_teamhelpid;

    void Start()
    {
        ExtensionUtil.AddClickEvent(addBtn, this.AddHandler);
        ExtensionUtil.AddClickEvent(iconbg1Btn, this.IconBgHandler1);
        ExtensionUtil.AddClickEvent(iconbg2Btn, this.IconBgHandler2);
        ExtensionUtil.AddClickEvent(iconbg3Btn, this.IconBgHandler3);
        ExtensionUtil.AddClickEvent(sharebtn, this.SharebtnHandler);
        XSingleton<EventManager>.Singleton.Subscrib("RoleInfo", this.roleHandler);
    }

    public void InitData(MapData bd)
    {
        iconbgname1.text = CodeHelper.GetWord(104671);
        iconbgname2.text = CodeHelper.GetWord(104675);
        iconbgname3.text = CodeHelper.GetWord(104685);

        m_bd = bd;
        m_pos.text = "X:" + m_bd.m_ax + " Y:" + m_bd.m_ay;
        // A role id of -1 means no owner, so no request is sent and a fallback name is shown.
        if (m_bd.m_roleId != -1)
        {
            CRoleInfo _msg = new CRoleInfo();
            _msg.Roleid = m_bd.m_roleId;
            NetWorkEventMgr.GetInstance().SendMessage(_msg);
        }
        else
        {
            m_name.text = CodeHelper.GetWord(30008);
        }
        m_teamhelpid = 0;
        // Reads and then resets MapManager's id to 0, so it applies to this one InitData call
        // only.
        m_teamhelpid = XSingleton<WorldMap.MapManager>.Singleton.m_teamhelpid;
        XSingleton<WorldMap.MapManager>.Singleton.m_teamhelpid = 0;
        if (iconbg3Btn != null)
        {
            if (m_teamhelpid <= 0)
            {
                iconbg3Btn.SetActive(false);
            }
            else
            {
                iconbg3Btn.SetActive(true);
            }
        }
    }

    private void roleHandler(EventData ev)
    {
        SRoleInfo _msg = (SRoleInfo)ev.data;
        // Finds the name Text by path under this transform instead of using m_name; any RoleInfo
        // event while subscribed overwrites it.
        Text name = InterfaceHelper.GetComponent<Text>(transform, "bg/namebg/name");
        name.text = _msg.Name;
    }

    private void SharebtnHandler(BaseEventData evt)
    {
        this.gameObject.transform.parent.gameObject.SetActive(false);

        XSingleton<ChatManager>.Singleton.SharingPos((int)XSingleton<WorldMap.MapManager>.Singleton.m_pos.x, (int)XSingleton<WorldMap.MapManager>.Singleton.m_pos.y);
    }

    private void IconBgHandler1(BaseEventData evt)
    {
        // Does nothing when the entry belongs to the local player.
        if (m_bd.m_roleId == XSingleton<LoginManager>.Singleton.roleId) return;
        XSingleton<WindowManager>.Singleton.OpenDialog("playerinfo/UI_PlayerInfo", delegate (BaseWindow varObj)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("OpenPlayerInfo", m_bd.m_roleId));
        });
    }

    private void IconBgHandler3(BaseEventData evt)
    {
        this.gameObject.transform.parent.gameObject.SetActive(false);
        // The popup closes before confirmation; the cancel request is sent only if the prompt's
        // confirm action runs, with the id captured in InitData.
        CodeHelper.Common2Tip(CodeHelper.GetWord(50054), CodeHelper.GetWord(50879), null, delegate()
        {
            XSingleton<UI_MarchModel>.Singleton.SendCCancelDefend(m_teamhelpid);
        });
    }

    private void IconBgHandler2(BaseEventData evt)
    {
        this.gameObject.transform.parent.gameObject.SetActive(false);
        // Cell id packs the map position as y*1000+x, e.g. x 250 and y 37 give 37250; the team
        // type is WTT_MOVE and WTT_ED_COUNTRY combined with bitwise OR.
        XSingleton<WorldMap.MapManager>.Singleton.IsMarchOrTeam((int)XSingleton<WorldMap.MapManager>.Singleton.m_pos.y * 1000 + (int)XSingleton<WorldMap.MapManager>.Singleton.m_pos.x,
            string.Empty, (int)(WorldTeamType.WTT_MOVE | WorldTeamType.WTT_ED_COUNTRY));
    }

    private void AddHandler(BaseEventData evt)
    {
        XSingleton<WorldMap.MapManager>.Singleton.MapSavePos(m_name.text);
    }

    private void OnDestroy()
    {
        if (addBtn)
        {
            ExtensionUtil.removeClickEvent(addBtn, this.AddHandler);
        }

        if (iconbg1Btn)
        {
            ExtensionUtil.removeClickEvent(iconbg1Btn, this.IconBgHandler1);
        }

        if (iconbg2Btn)
        {
            ExtensionUtil.removeClickEvent(iconbg2Btn, this.IconBgHandler2);
        }

        if (iconbg3Btn)
        {
            ExtensionUtil.removeClickEvent(iconbg3Btn, this.IconBgHandler3);
        }
        
		if (sharebtn)
        {
            ExtensionUtil.removeClickEvent(sharebtn, SharebtnHandler);
        }
		
        // Paired with the subscription in Start so EventManager no longer calls this handler after
        // destruction.
        XSingleton<EventManager>.Singleton.unSubscrib("RoleInfo", this.roleHandler);
    }
}
