/*
 * Shows one of the player's world armies: up to five heroes, one optional machine and the army's
 * total force. Init caches the widgets for hero slots icon1 to icon5 and the machine slot icon6,
 * then subscribes to the "PersonalTeam" event. That event's data is cast to int and used as the
 * team id that InitData looks up in TeamManager. InitData sorts the army's heroes by type, fills
 * or hides each slot, and sums force into m_totalForce, which is reset on each call and written to
 * the fight label last.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using BRIRINIA;
using TMPro;
using Gameplay;
using SyvaTro;

public class UI_PersonalTeam : BaseDialog
{
    GameObject closeBtn;

    TextMeshProUGUI title;

    Text playerName;
    TextMeshProUGUI playerFight;

    GameObject iconObj;
    Image icon;
    Image color;
    TextMeshProUGUI Machinename;

    TextMeshProUGUI lv;

    /// <summary>
    /// The lists below are filled together in the same loop, so index n of each one belongs to slot
    /// icon(n+1).
    /// </summary>
    private List<TextMeshProUGUI> lvList = new List<TextMeshProUGUI>();
    private List<TextMeshProUGUI> numList = new List<TextMeshProUGUI>();

    private List<Image> colorList = new List<Image>();
    private List<Image> iconList = new List<Image>();
    private List<Image> soldierList = new List<Image>();
    /// <summary>
    /// Holds the root object of each hero slot, which InitData shows or hides on every call.
    /// </summary>
    private List<GameObject> List = new List<GameObject>();

    /// <summary>
    /// Holds the force of the counted heroes plus the machine's fighting value.
    /// </summary>
    public int m_totalForce;
    
    int m_teamid;

    TeamManager.Team m_teamdata;

    public override void Init()
    {
        base.Init();
        Transform bg = root.Find("bg");
        // The handler unboxes the event data straight to int, so the sender must pass a boxed int;
        // any other payload throws InvalidCastException.
        XSingleton<EventManager>.Singleton.Subscrib("PersonalTeam", new EventManager.EventHandler(this.PersonalTeam));

        closeBtn = InterfaceHelper.FindChid(bg, "close");
        title = InterfaceHelper.GetComponent<TextMeshProUGUI>(bg, "title");
        playerName = InterfaceHelper.GetComponent<Text>(bg, "name");
        playerFight = InterfaceHelper.GetComponent<TextMeshProUGUI>(bg, "Text");

        Transform iconBg = bg.Find("iconBg");
        
        // icon6 is the machine slot, kept apart from the five hero slots.
        iconObj = InterfaceHelper.FindChid(iconBg, "icon6");

        color = InterfaceHelper.GetComponent<Image>(iconObj.transform, "color");
        icon = InterfaceHelper.GetComponent<Image>(color.transform, "Image");
        Machinename = InterfaceHelper.GetComponent<TextMeshProUGUI>(iconObj.transform, "di/Text");
        lv = InterfaceHelper.GetComponent<TextMeshProUGUI>(iconObj.transform, "lv");

        // The loop runs for i = 1 to 5 and covers the hero slots icon1 to icon5.
        for (int i = 1; i < 6; i++)
        {
            GameObject icon = InterfaceHelper.FindChid(iconBg, "icon" + i);
            TextMeshProUGUI lv = InterfaceHelper.GetComponent<TextMeshProUGUI>(icon.transform, "lv");
            TextMeshProUGUI name = InterfaceHelper.GetComponent<TextMeshProUGUI>(icon.transform, "di/Text");
            Image color = InterfaceHelper.GetComponent<Image>(icon.transform, "color");
            Image image = InterfaceHelper.GetComponent<Image>(color.transform, "Image");
            Image soldier = InterfaceHelper.GetComponent<Image>(icon.transform, "arms");

            lvList.Add(lv);
            numList.Add(name);
            colorList.Add(color);
            iconList.Add(image);
            soldierList.Add(soldier);

            List.Add(icon);
        }

        closeBtn.AddClickEvent(closeHandler);

        title.text = CodeHelper.GetWord(104626);
    }
    void closeHandler(BaseEventData evt)
    {
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }
    public override void Enter()
    {
        base.Enter();
    }
    public void PersonalTeam(EventData ev)
    {
        InitData((int)ev.data);
    }

    public override void Tick(float deltaTime)
    {

    }

    public override void Disable()
    {
        base.Disable();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        XSingleton<EventManager>.Singleton.unSubscrib("PersonalTeam", new EventManager.EventHandler(this.PersonalTeam));
    }

    void InitData(int teamid)
    {
        m_totalForce = 0;
        m_teamid = teamid;

        m_teamdata = XSingleton<TeamManager>.Singleton.GetWorldArmyData(m_teamid);

        playerName.text = XSingleton<LoginManager>.Singleton.nick;
        // The label is set to the bare prefix here and rewritten at the end with the total
        // appended.
        playerFight.text = CodeHelper.GetWord(101504);

        List<HeroInfo> teams = new List<HeroInfo>();

        HeroInfo machine = null;
        MachineData machineData = null;

        // Entries of type 7 become hero slots in key enumeration order, and type 5 is the machine.
        // If there are several type 5 entries the last one wins, and other types are ignored.
        foreach (int uid in m_teamdata.heros.Keys)
        {
            if (m_teamdata.heros[uid].type == 7)
            {
                teams.Add(m_teamdata.heros[uid]);
            }
            else if (m_teamdata.heros[uid].type == 5)
            {
                machine = m_teamdata.heros[uid];
            }
        }

        for (int i = 0; i < 5; i++)
        {
            // Only the first five type-7 heroes are shown; any further ones are neither shown nor
            // counted in the force.
            if(i < teams.Count)
            {
                List[i].SetActive(true);
                lvList[i].text = teams[i].lv.ToString();
                AtlasHelper.SetColorTexture(colorList[i], teams[i].color);
                AtlasHelper.SetTexture(iconList[i], DropType.HERO, teams[i].id);
                //兵种
                AtlasHelper.SetSoldierTexture(soldierList[i], teams[i].soldier);
                //兵数量
                numList[i].text = CodeHelper.GetRomanNumerals(DataSoldier.getData(XSingleton<HeroManager>.Singleton.GetHeroData(teams[i].id).military_id).getLevel()) + " " + teams[i].soliderNum;
                
                Org.Star.Io.Protobuf.DiffSoldier buildInfo = null;
                //返回指定键值对应的兵信息
                if (XSingleton<BarrackManager>.Singleton.SoldierMapSave.TryGetValue(teams[i].soldier, out buildInfo))
                {
                    // Force is added only when the hero's soldier type is found in SoldierMapSave;
                    // otherwise the hero is shown but adds 0.
                    int force = XSingleton<HeroManager>.Singleton.GetHeroData(teams[i].id).GetFightTeam(teams[i].soliderNum, (int)buildInfo.Soldierid);
                    //总战力
                    m_totalForce += force;
                }

            }
            else
            {
                List[i].SetActive(false);
            }
        }

        if (machine != null)
        {
            machineData = XSingleton<HeroManager>.Singleton.GetMachineData(machine.id);

            iconObj.SetActive(true);
            AtlasHelper.SetColorTexture(color, machine.color);
            AtlasHelper.SetTexture(icon, DropType.MACHINE, machine.id);
            Machinename.text = machineData.name;
            // The level shown comes from building 1036, not from the machine's own data.
            lv.text = XSingleton<BuildManager>.Singleton.GetOneBuildByMid(1036).level.ToString();
            // The machine's fighting value is added on top of the hero force.
            m_totalForce += machineData.fighting;
        }
        else
        {
            iconObj.SetActive(false);
        }

        // For example, heroes worth 1200 and 800 plus a machine worth 500 show the prefix followed
        // by 2500.
        playerFight.text = CodeHelper.GetWord(101504)+ m_totalForce;
    }
}
