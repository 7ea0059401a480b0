/*
 * Runs the click menu for a resource tile on the world map. InitData stores the MapData and fills
 * the labels and position text. ResNumHandler then computes the remaining amount, and
 * IconActiveHandler chooses which of the four buttons to show; for occupied tiles it also finds
 * the matching world team's id. Buttons 2 and 4 hide the menu and start a mode 8 request at
 * MapManager.m_pos. Button 3 asks for confirmation before recalling itemid, and button 1 opens the
 * resource info dialog and passes m_bd through an event. InitData must run before any handler
 * reads m_bd or itemid.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using BRIRINIA;
using TMPro;
using Gameplay;
using WorldMap;

public class ResLoadHandler : MonoBehaviour
{
    public GameObject addBtn;
    public GameObject iconbg1Btn;
    public GameObject iconbg2Btn;
    public GameObject iconbg3Btn;
    public GameObject iconbg4Btn;
    public TextMeshProUGUI iconbgname1;
    public TextMeshProUGUI iconbgname2;
    public TextMeshProUGUI iconbgname3;
    public TextMeshProUGUI iconbgname4;

    public GameObject sharebtn;
    public Text m_name;
    public TextMeshProUGUI m_pos;
    public TextMeshProUGUI m_resNum;
    private MapData m_bd;
    /// <summary>
    /// World team id found on this tile, or -1 when none matches; it is used by the recall.
    /// </summary>
    private int itemid = -1;

    void Start()
    {
        SyvaTro.ExtensionUtil.AddClickEvent(addBtn, AddHandler);
        SyvaTro.ExtensionUtil.AddClickEvent(iconbg1Btn, IconBgHandler1);
        SyvaTro.ExtensionUtil.AddClickEvent(iconbg2Btn, IconBgHandler2);
        SyvaTro.ExtensionUtil.AddClickEvent(iconbg3Btn, IconBgHandler3);
        SyvaTro.ExtensionUtil.AddClickEvent(iconbg4Btn, IconBgHandler4);
        SyvaTro.ExtensionUtil.AddClickEvent(sharebtn, SharebtnHandler);
    }

    public void InitData(MapData bd)
    {
        iconbgname1.text = CodeHelper.GetWord(104676);
        iconbgname2.text = CodeHelper.GetWord(104677);
        iconbgname3.text = CodeHelper.GetWord(104685);
        iconbgname4.text = CodeHelper.GetWord(104678);
        itemid = -1;
        m_bd = bd;
        m_pos.text = "X:" + m_bd.m_ax + " Y:" + m_bd.m_ay;
        m_name.text = bd.m_name;

        // Both helpers read m_bd, so it has to be assigned before they run.
        ResNumHandler();
        IconActiveHandler();
    }

    void ResNumHandler()
    {
        // A roleId of -1 counts as unoccupied. The amount shows 0 while m_resettime plus
        // m_rebacktime is still ahead of server time, and shows m_surplusres once that point has
        // passed.
        if (m_bd.m_roleId==-1)
        {
            float timeLast = (XSingleton<MapManager>.Singleton.m_curMapData.m_resettime + XSingleton<MapManager>.Singleton.m_curMapData.m_rebacktime) - XSingleton<LoginManager>.Singleton.serverTime;//（恢复时间点+回复时间点） - 当前时间
            if (timeLast>0)
            {
                m_resNum.text = CodeHelper.GetWord(104601) + "0" ;
            }
            else
            {
                m_resNum.text = CodeHelper.GetWord(104601) + m_bd.m_surplusres.ToString();
            }
        }
        else
        {
            float num = m_bd.m_num ;//每10分钟 采集数量 
            // Occupied tiles subtract what has been gathered: m_num for every 600 units elapsed
            // since m_startime. For example, 1000 left, num 50 and 1800 elapsed give 1000 - 50 * 3
            // = 850, cast to int for display.
            m_resNum.text = CodeHelper.GetWord(104601) +  (int)(m_bd.m_surplusres - num * ((XSingleton<LoginManager>.Singleton.serverTime - m_bd.m_startime) / 600)) ;
        }        
    }

    void IconActiveHandler()
    {
        // Buttons are listed here as (1, 2, 3, 4). With m_personorpublic 1, a free tile shows 1
        // and 2, the player's own role shows 1 and 3, and another role shows 1 and 4. With 0, a
        // free tile shows 1 and 2, and any holder shows 1 and 3. Any other value leaves the
        // buttons unchanged.
        if (m_bd.m_personorpublic == 1)
        {
            if (m_bd.m_roleId == -1)
            {
                IconHandler(true, true, false, false);
            }
            else if (m_bd.m_roleId == XSingleton<LoginManager>.Singleton.roleId)
            {
                //联盟资源点可以撤退
                foreach (var item in XSingleton<TeamManager>.Singleton.WorldTeamInfo.Values)
                {
                    // The last team with matching final coordinates wins; itemid stays -1 if none
                    // match.
                    if (m_bd.m_ax == item.finalX && m_bd.m_ay == item.finalY)
                    {
                        itemid = item.id;
                    }
                }
                IconHandler(true, false, true, false);
            }
            else
            {
                IconHandler(true, false, false, true);
            }
        }
        else if (m_bd.m_personorpublic == 0)
        {
            if (m_bd.m_roleId == -1)
            {
                IconHandler(true, true, false, false);
            }
            else
            {
                foreach (var item in XSingleton<TeamManager>.Singleton.WorldTeamInfo.Values)
                {
                    if (m_bd.m_ax == item.finalX && m_bd.m_ay == item.finalY)
                    {
                        itemid = item.id;
                    }
                }
                IconHandler(true, false, true, false);
            }
        }
    }

    /// <summary>
    /// Each flag sets the active state of the button with the same number.
    /// </summary>
    void IconHandler(bool bg1, bool bg2, bool bg3, bool bg4)
    {
        iconbg1Btn.SetActive(bg1);
        iconbg2Btn.SetActive(bg2);
        iconbg3Btn.SetActive(bg3);
        iconbg4Btn.SetActive(bg4);
    }

    void SharebtnHandler(BaseEventData evt)
    {
        base.gameObject.transform.parent.gameObject.SetActive(false);
        // Shares MapManager.m_pos rather than the coordinates stored in m_bd.
        XSingleton<ChatManager>.Singleton.SharingPos((int)XSingleton<MapManager>.Singleton.m_pos.x, (int)XSingleton<MapManager>.Singleton.m_pos.y);
    }
    
    void IconBgHandler3(BaseEventData evt)
    {
        // Unlike the other handlers, this one leaves the menu open; TeamGoBack hides it after the
        // tip is confirmed.
        if (WindowManager.UIFlag) return;
        CodeHelper.Common2Tip(CodeHelper.GetWord(50054), CodeHelper.GetWord(50879), null, TeamGoBack);
        WindowManager.UIFlag = true;
    }

    void TeamGoBack()
    {
        base.gameObject.transform.parent.gameObject.SetActive(false);
        XSingleton<UI_MapModel>.Singleton.SendCCallBack(itemid);
    }


    void IconBgHandler2(BaseEventData evt)
    {
        base.gameObject.transform.parent.gameObject.SetActive(false);
        // The target is packed as y * 1000 + x, so x 7 and y 12 give 12007. Button 4 sends the
        // same request.
        XSingleton<MapManager>.Singleton.IsMarchOrTeam((int)XSingleton<MapManager>.Singleton.m_pos.y * 1000 + (int)XSingleton<MapManager>.Singleton.m_pos.x, string.Empty, 8, 0, 0);
    }

    void IconBgHandler1(BaseEventData evt)
    {
        // ClearClickTip is published before the dialog opens. The tile data follows from the open
        // callback, once the dialog exists.
        XSingleton<EventManager>.Singleton.Publish(new EventData("ClearClickTip"));
        XSingleton<WindowManager>.Singleton.OpenDialog("map/UI_ResourcesInfo", delegate (BaseWindow varObj)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("ResourcesInfo", m_bd));
        }, false);
    }

    void IconBgHandler4(BaseEventData evt)
    {
        base.gameObject.transform.parent.gameObject.SetActive(false);
        XSingleton<MapManager>.Singleton.IsMarchOrTeam((int)XSingleton<MapManager>.Singleton.m_pos.y * 1000 + (int)XSingleton<MapManager>.Singleton.m_pos.x, string.Empty, 8, 0, 0);
    }

    void AddHandler(BaseEventData evt)
    {
        // Saves the position under the name in m_name.
        XSingleton<MapManager>.Singleton.MapSavePos(m_name.text);
       
    }
    void OnDestroy()
    {
        // Guarded because the objects may already be destroyed; a destroyed Unity object tests
        // false.
        if (addBtn)
        {
            SyvaTro.ExtensionUtil.removeClickEvent(addBtn, AddHandler);
        }
        if (iconbg1Btn)
        {
            SyvaTro.ExtensionUtil.removeClickEvent(iconbg1Btn, IconBgHandler1);
        }
        if (iconbg2Btn)
        {
            SyvaTro.ExtensionUtil.removeClickEvent(iconbg2Btn, IconBgHandler2);
        }
        if (iconbg3Btn)
        {
            SyvaTro.ExtensionUtil.removeClickEvent(iconbg3Btn, IconBgHandler3);
        }
        if (sharebtn)
        {
            SyvaTro.ExtensionUtil.removeClickEvent(sharebtn, SharebtnHandler);
        }

    }
}
