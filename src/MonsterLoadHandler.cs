/*
 * Runs the click menu for a monster or gathering tile on the world map. InitData must run with the
 * tile's MapData before any button is used, because every handler reads the m_bd, itemid, isWait
 * and behaviorID it stores. InitData sets the labels, the icon and the health text, then scans the
 * world teams for one whose final coordinates match the tile, to learn that team's id and army
 * state. Most handlers hide the parent menu and then open a dialog, show a confirm tip, or call
 * MapManager.IsMarchOrTeam with a packed position and a mode number chosen by tile type and area.
 * WindowManager.UIFlag is checked before an action and set after it, so further actions are
 * blocked while the flag stays set.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using BRIRINIA;
using TMPro;
using Gameplay;
using WorldMap;

public class MonsterLoadHandler : MonoBehaviour
{
    public GameObject addBtn;
    public GameObject iconbg1Btn;
    public GameObject iconbg2Btn;
    public GameObject iconbg3Btn;
    public TextMeshProUGUI iconbgname1;
    public TextMeshProUGUI iconbgname2;
    public TextMeshProUGUI iconbgname3;
    public GameObject sharebtn;
    public Image icon2;
    public Image xin;
    public TextMeshProUGUI Text2;
    public Text m_name;
    public TextMeshProUGUI m_pos;
    /// <summary>
    /// Tile the menu was last filled from; it is null until InitData runs.
    /// </summary>
    private MapData m_bd;
    /// <summary>
    /// Id of the world team on this tile, or -1 when none matches; it is passed to the recall and
    /// speak requests.
    /// </summary>
    private int itemid = -1;
    /// <summary>
    /// Army state of the matching team, or 0 when none matches. State 5 shows the third button and
    /// sends the second button down the story path.
    /// </summary>
    private int isWait = 0;
    /// <summary>
    /// Only the area "-1" and "-2" branches of InitData assign this, so other tiles keep the value
    /// left by an earlier InitData.
    /// </summary>
    private int behaviorID; 

    /// <summary>
    /// These handlers are unbound in OnDestroy with the same method groups.
    /// </summary>
    void Start()
    {
        SyvaTro.ExtensionUtil.AddClickEvent(addBtn, AddHandler);
        SyvaTro.ExtensionUtil.AddClickEvent(iconbg1Btn, IconBgHandler1);
        SyvaTro.ExtensionUtil.AddClickEvent(iconbg2Btn, IconBgHandler2);
        SyvaTro.ExtensionUtil.AddClickEvent(iconbg3Btn, IconBgHandler3);
        SyvaTro.ExtensionUtil.AddClickEvent(sharebtn, SharebtnHandler);
    }

    public void InitData(MapData bd)
    {
        iconbgname1.text = CodeHelper.GetWord(104676);       
        iconbgname3.text = CodeHelper.GetWord(104685);
        // Reset before the team scan so that a tile with no team leaves no id or state from a
        // previous tile.
        itemid = -1;
        isWait = 0;
        m_bd = bd;
        m_pos.text = "X:" + m_bd.m_ax + " Y:" + m_bd.m_ay;
        m_name.text = bd.m_name;
        // Type 1 tiles choose icon, label and behaviour id from m_area. Area "-1" reads
        // TaskManager.behaviorID and "-2" reads biographybehaviorID. Any other area, and every
        // other type, gets a fixed icon and label.
        if (bd.m_type == 1)
        {
            if (m_bd.m_area == "-1")
            {
                AtlasHelper.SetTextureByPath(icon2, "MapAtlas", "world_story");
				behaviorID = XSingleton<TaskManager>.Singleton.behaviorID;
                iconbgname2.text = CodeHelper.GetWord(104686);
            }           
            else if (m_bd.m_area == "-2")
            {
                AtlasHelper.SetTextureByPath(icon2, "MapAtlas", "world_story");
                behaviorID = XSingleton<TaskManager>.Singleton.biographybehaviorID;
                iconbgname2.text = CodeHelper.GetWord(104686);
            }
            else
            {
                AtlasHelper.SetTextureByPath(icon2, "MapAtlas", "world_gongji");
                iconbgname2.text = CodeHelper.GetWord(104673);
            }
        }
        else
        {
            AtlasHelper.SetTextureByPath(icon2, "MapAtlas", "world_jijie");
            iconbgname2.text = CodeHelper.GetWord(104674);
        }
        // A max hp of 0 or 1 hides the heart and clears the text. Otherwise the text is maxhp
        // minus hp over maxhp, so maxhp 100 and hp 30 give "70/100".
        if (bd.m_maxhp > 1)
        {
            xin.gameObject.SetActive(true);
            Text2.text = (bd.m_maxhp - bd.m_hp) + "/" + bd.m_maxhp;
        }
        else
        {
            xin.gameObject.SetActive(false);
            Text2.text = string.Empty;
        }
        if (XSingleton<TeamManager>.Singleton.WorldTeamInfo != null)
        {
            // When several teams share the tile's final coordinates, the last one enumerated wins.
            foreach (var item in XSingleton<TeamManager>.Singleton.WorldTeamInfo.Values)
            {
                if (m_bd.m_ax == item.finalX && m_bd.m_ay == item.finalY)
                {
                    itemid = item.id;
                    isWait = item.armyState;
                }
            }
        }
        if (isWait == 5)
        {
            iconbg3Btn.SetActive(true);
        }
        else
        {
            iconbg3Btn.SetActive(false);
        }
    }

    void SharebtnHandler(BaseEventData evt)
    {
        base.gameObject.transform.parent.gameObject.SetActive(false);
        // Shares MapManager.m_pos, not the coordinates stored in m_bd.
        XSingleton<ChatManager>.Singleton.SharingPos((int)XSingleton<MapManager>.Singleton.m_pos.x, (int)XSingleton<MapManager>.Singleton.m_pos.y);
    }

    void IconBgHandler1(BaseEventData evt)
    {
        base.gameObject.transform.parent.gameObject.SetActive(false);
        // The event is published from the open callback, so the dialog already exists when the
        // monster id arrives.
        XSingleton<WindowManager>.Singleton.OpenDialog("map/UI_MonsterInfo", delegate(BaseWindow varObj)
           {
               UI_MonsterInfo info = varObj as UI_MonsterInfo;
               XSingleton<EventManager>.Singleton.Publish(new EventData("MonsterInfo",
                  m_bd.m_id));
			}, false);
    }

    /// <summary>
    /// 撤退
    /// </summary>
    /// <param name="evt"></param>
    void IconBgHandler3(BaseEventData evt)
    {
        base.gameObject.transform.parent.gameObject.SetActive(false);
        // The menu is hidden even when UIFlag blocks the confirm tip.
        if (WindowManager.UIFlag) return;
        // TeamGoBack runs only from the tip's confirm callback.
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
        // Branch order matters: army state 5 is checked before the area values, so a team waiting
        // on a story tile gets the story dialog rather than a new march.
        if (WindowManager.UIFlag) return;
        if (m_bd.m_type == 1)
        {
            if (isWait == 5)
            {
                // Both callbacks send the speak request for itemid. The first one also fills the
                // battle report with the player's nick and portrait and with the monster named by
                // the quest action's first value; that step is skipped when behaviorID is -1.
                XSingleton<TaskManager>.Singleton.StoryDialog(true, behaviorID, null, () =>
                 {
                     XSingleton<UI_MarchModel>.Singleton.SendCStartSpeak(itemid);
                     if (behaviorID != -1)
                     {
                         BRIRINIA.DataQuestaction da = BRIRINIA.DataQuestaction.getData(behaviorID);
                         BRIRINIA.DataMonster dm = BRIRINIA.DataMonster.getData(da.getValue1());
                         XSingleton<BattleSystem.UI_BattleModel>.Singleton.InitBattleReportTaskAction(
                             XSingleton<LoginManager>.Singleton.nick,
                             BRIRINIA.DataPortrait.getData(XSingleton<LoginManager>.Singleton.icon).getIcon(),
                             CodeHelper.GetWord(dm.getName()), dm.getIcon(), 0, true);
                     }
                 },
                 () =>
                 {
                     XSingleton<UI_MarchModel>.Singleton.SendCStartSpeak(itemid);
                 });
            }
            else if (m_bd.m_area == "-2")
            {
                // The target is packed as y * 1000 + x from MapManager.m_pos, so x 123 and y 45
                // give 45123. Each branch passes its own mode number (4, 5, 9 or 11).
                XSingleton<MapManager>.Singleton.IsMarchOrTeam((int)XSingleton<MapManager>.Singleton.m_pos.y * 1000 + (int)XSingleton<MapManager>.Singleton.m_pos.x, string.Empty, 4, 0, 0);
            }
            else if (m_bd.m_area == "-1")
            {                
                XSingleton<MapManager>.Singleton.IsMarchOrTeam((int)XSingleton<MapManager>.Singleton.m_pos.y * 1000 + (int)XSingleton<MapManager>.Singleton.m_pos.x, string.Empty, 5, 0, 0);
            }
            else
            {
                // When UI_MapModel.monsterLv is below the current tile's m_lev, a tip showing that
                // level appears and no march is sent. UIFlag is still set before returning.
                if (XSingleton<UI_MapModel>.Singleton.monsterLv < XSingleton<MapManager>.Singleton.m_curMapData.m_lev)
                {
                    string tips = string.Format(CodeHelper.GetWord(101528), XSingleton<UI_MapModel>.Singleton.monsterLv);
                    CodeHelper.SimpleTips(tips);
                    WindowManager.UIFlag = true;
                    return;
                }

                XSingleton<MapManager>.Singleton.IsMarchOrTeam((int)XSingleton<MapManager>.Singleton.m_pos.y * 1000 + (int)XSingleton<MapManager>.Singleton.m_pos.x, string.Empty, 9, 0, 0);
            }
        }
        else
        {
            XSingleton<MapManager>.Singleton.IsMarchOrTeam((int)XSingleton<MapManager>.Singleton.m_pos.y * 1000 + (int)XSingleton<MapManager>.Singleton.m_pos.x, string.Empty, 11, 0, 0);
        }
        WindowManager.UIFlag = true;
    }

    void AddHandler(BaseEventData evt)
    {
        // Saves the position under the name shown in m_name.
        XSingleton<MapManager>.Singleton.MapSavePos(m_name.text);     
    }

   

    void OnDestroy()
    {
        // Each removal is guarded because the buttons may already be destroyed; a destroyed Unity
        // object tests false.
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
