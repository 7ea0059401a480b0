/*
 * Drives the action panel shown for a tapped world-map tile, which may hold another player's city
 * or be empty. InitData fills the button labels and the coordinates from MapManager.m_pos, keeps
 * the tile's MapData in m_bd, and either shows a fixed word as the name or sends a CRoleInfo
 * request whose reply arrives through the "RoleInfo" event subscribed in Start. Each button
 * handler reads MapManager.m_pos again when clicked instead of caching it, so the panel acts on
 * the map's current position. OnDestroy removes every click handler and the event subscription
 * that Start added.
 */
using SyvaTro;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using WorldMap;

public class CityBrandHandler : MonoBehaviour {
	public GameObject addBtn;
	public GameObject iconbg1Btn;
	public GameObject iconbg2Btn;
	public GameObject iconbg3Btn;
	public GameObject iconbg4Btn;
	public TextMeshProUGUI iconbgname1;
	public TextMeshProUGUI iconbgname2;
	public TextMeshProUGUI iconbgname3;
	public TextMeshProUGUI iconbgname4;
	public Text m_name;
	public TextMeshProUGUI m_pos;
	public GameObject sharebtn;
	/// <summary>
	/// Set only by InitData and read by IconBgHandler1, so InitData must run before that button is
	/// clicked.
	/// </summary>
	private MapData m_bd;

	// Use this for initialization
	private void Start () {
		XSingleton<EventManager>.Singleton.Subscrib("RoleInfo", roleHandler);
		addBtn.AddClickEvent(AddHandler);
		iconbg1Btn.AddClickEvent(IconBgHandler1);
		iconbg2Btn.AddClickEvent(IconBgHandler2);
		iconbg3Btn.AddClickEvent(IconBgHandler3);
		iconbg4Btn.AddClickEvent(IconBgHandler4);
		sharebtn.AddClickEvent(SharebtnHandler);
	}

	public void InitData (MapData bd) {
		iconbgname1.text = CodeHelper.GetWord(104671);
		iconbgname2.text = CodeHelper.GetWord(104674);
		iconbgname3.text = CodeHelper.GetWord(104672);
		iconbgname4.text = CodeHelper.GetWord(104673);
		m_bd = bd;
		m_pos.text = "X:" + XSingleton<MapManager>.Singleton.m_pos.x + " Y:" + XSingleton<MapManager>.Singleton.m_pos.y;
		// A role id of -1 marks a tile with no owner, so the name is set here and no request is
		// sent.
		if (m_bd.m_roleId != -1) {
		    CRoleInfo cInfo = new CRoleInfo();
		    cInfo.Roleid = m_bd.m_roleId;
		    network.socket.NetWorkEventMgr.GetInstance().SendMessage(cInfo);
		}
		else
		{
		    m_name.text = CodeHelper.GetWord(30008);
		}
	}

	/// <summary>
	/// Hides the parent container first, then shares the truncated integer tile position to chat.
	/// </summary>
	private void SharebtnHandler(BaseEventData evt)
	{
	    gameObject.transform.parent.gameObject.SetActive(false);
        XSingleton<ChatManager>.Singleton.SharingPos((int) XSingleton<MapManager>.Singleton.m_pos.x, (int) XSingleton<MapManager>.Singleton.m_pos.y);
    }

    private void IconBgHandler2(BaseEventData evt)
    {
        XSingleton<EventManager>.Singleton.Publish(new EventData("ClearClickTip"));
        // The tip replaces the march request only when union info exists with a non-null Unionid
        // that is zero or less.
        if (XSingleton<UnionManager>.Singleton.addunionInfo != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid != null && XSingleton<UnionManager>.Singleton.addunionInfo.Unionid <= 0)
        {
            CodeHelper.SimpleTips(104241);
        }
        else
        {
            // The position id packs the tile as y * 1000 + x, so x=12, y=34 gives 34012.
            XSingleton<MapManager>.Singleton.IsMarchOrTeam((int)XSingleton<MapManager>.Singleton.m_pos.y * 1000 + (int)XSingleton<MapManager>.Singleton.m_pos.x, string.Empty, 3, 0);
        }
    }

    /// <summary>
    /// Handles the reply to the CRoleInfo request sent from InitData and shows the returned name.
    /// </summary>
    void roleHandler(EventData ev)
	{
	    SRoleInfo sinfo = (SRoleInfo) ev.data;
	    m_name.text = sinfo.Name;
	}

	private void IconBgHandler1(BaseEventData evt)
    {
	    // Clicking a tile that holds the local player's own role does nothing.
	    if (m_bd.m_roleId == XSingleton<LoginManager>.Singleton.roleId)
	        return;
	    // The OpenPlayerInfo event is published from the open callback, so it is sent only after
	    // OpenDialog calls back.
	    XSingleton<WindowManager>.Singleton.OpenDialog("playerinfo/UI_PlayerInfo",
	        (varObj) => { XSingleton<EventManager>.Singleton.Publish(new EventData("OpenPlayerInfo", m_bd.m_roleId)); });
	}

	private void IconBgHandler4(BaseEventData evt)
    {
        gameObject.transform.parent.gameObject.SetActive(false);
        // Uses the same y * 1000 + x position id as IconBgHandler2, but with mode 2 instead of 3.
        XSingleton<MapManager>.Singleton.IsMarchOrTeam((int)XSingleton<MapManager>.Singleton.m_pos.y * 1000 + (int)XSingleton<MapManager>.Singleton.m_pos.x, string.Empty, 2,
	        0);
    }

    private void IconBgHandler3(BaseEventData evt)
    {
        DataValue spynum = DataValue.getData(85);
        // The value from entry 85 minus the model's spynum. A positive result picks the CallBack1
        // dialog, and anything else picks the priced CallBack dialog.
        int owum = spynum.getNum() - XSingleton<UI_MapModel>.Singleton.spynum;
        if (owum > 0)
        {
            CodeHelper.Common2Tip(CodeHelper.GetWord(50054), string.Format(CodeHelper.GetWord(107333), owum), null, CallBack1);
        }
        else
        {
            DataValue spynum1 = DataValue.getData(86); //收费钻石
            // Only reached when spynum is at least the entry-85 value, so the factor is at least
            // 1. With a value of 5, spynum 7 and a price of 20, the cost is (7-5+1)*20 = 60.
            int glodnum = (Mathf.Max(0, XSingleton<UI_MapModel>.Singleton.spynum -  spynum.getNum() + 1)) * spynum1.getNum();
            CodeHelper.Common2Tip(CodeHelper.GetWord(50054), string.Format(CodeHelper.GetWord(107334), glodnum), null, CallBack);
        }
    }

    void CallBack()
    {
        XSingleton<EventManager>.Singleton.Publish(new EventData("ClearClickTip"));
        DataValue spynum1 = DataValue.getData(86); //收费钻石
        // The cost is recomputed from the model when the dialog is confirmed and compared with
        // CodeHelper.GetGlod(). The spy request is sent only when the player has enough.
        int glodnum = (Mathf.Max(0, XSingleton<UI_MapModel>.Singleton.spynum - DataValue.getData(85).getNum() + 1)) * spynum1.getNum(); 
        if (glodnum > CodeHelper.GetGlod())
        {
            CodeHelper.SimpleTips(1106);
        }
        else
        {
            // Looks up the tile's MapData and converts its m_leftPos to a world position. The spy
            // request then sends its x and z components.
            MapData mapdata = XSingleton<MapManager>.Singleton.GetMapData((int)XSingleton<MapManager>.Singleton.m_pos.x, (int)XSingleton<MapManager>.Singleton.m_pos.y);
            Vector3 pos = XSingleton<MapManager>.Singleton.PosIDTurnVec3(mapdata.m_leftPos);
            XSingleton<UI_MapModel>.Singleton.SendSpyOn(pos.x, pos.z);
        }
    }

    /// <summary>
    /// Confirm handler for the unpriced branch, which sends the spy request with no gold check.
    /// </summary>
    void CallBack1()
    {
        XSingleton<EventManager>.Singleton.Publish(new EventData("ClearClickTip"));
        MapData mapdata = XSingleton<MapManager>.Singleton.GetMapData((int) XSingleton<MapManager>.Singleton.m_pos.x, (int)XSingleton<MapManager>.Singleton.m_pos.y);
        Vector3 pos = XSingleton<MapManager>.Singleton.PosIDTurnVec3(mapdata.m_leftPos);
        XSingleton<UI_MapModel>.Singleton.SendSpyOn(pos.x, pos.z);
    }

    private void AddHandler(BaseEventData evt)
    {
        // Saves the current position under whatever m_name shows at click time, so the role name
        // appears only if the RoleInfo reply has already arrived.
        XSingleton<MapManager>.Singleton.MapSavePos(m_name.text);
    }

    private void OnDestroy()
    {
        if (addBtn) {
			addBtn.removeClickEvent (AddHandler);
		}
		if (iconbg1Btn) {
			iconbg1Btn.removeClickEvent (IconBgHandler1);
		}
		if (iconbg2Btn) {
			iconbg2Btn.removeClickEvent (IconBgHandler2);
		}
		if (iconbg3Btn) {
			iconbg3Btn.removeClickEvent (IconBgHandler3);
		}
		if (iconbg4Btn) {
			iconbg4Btn.removeClickEvent (IconBgHandler4);
		}
		if (sharebtn)
		{
		    sharebtn.removeClickEvent(SharebtnHandler);
		}
        XSingleton<EventManager>.Singleton.unSubscrib("RoleInfo", roleHandler);
    }
}
