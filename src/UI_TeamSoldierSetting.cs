/*
 * Lets the player split each soldier type's free troops among a team's heroes, counting only hero
 * entries whose type is 7. InitData copies a hero-id to troop-count map. FillUpTroops then
 * rebuilds per-soldier-type totals for soldier ids 1 to 5 and shows them as "used/free".
 * FillTeamHeroHandler fills one card per hero and sums what each soldier type still lacks. Cards
 * report slider moves to OneRecruitTipSlider, which keeps each type's total within its free count.
 * OK publishes the hero map on "TeamSoldierSetting" and closes the dialog; the one-recruit button
 * and the "OneRecruitTip" event fill every hero from free troops automatically.
 */
using System.Collections.Generic;
using Gameplay;
using PrineLia;
using SyvaTro;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class UI_TeamSoldierSetting : BaseDialog
{
    public GameObject m_CloseBtn;
    public GameObject m_OneRecruitBtn;
    public GameObject m_OKBtn;

    public TextMeshProUGUI m_Title;
    public Text m_FreeTxt;
    public List<TextMeshProUGUI> m_FreeTroops = new List<TextMeshProUGUI>();
    public List<GameObject> m_TeamHeros = new List<GameObject>();
    public int m_TeamID = 0;
    public Dictionary<int, int> m_CurHeroTroops = new Dictionary<int, int>();		//<heroid,curtroops>
    public Dictionary<int, int> m_CurTroops = new Dictionary<int, int>();			//<soldiid,freetroops>
    /// <summary>
    /// Soldier id to the summed shortfall (end_svup minus assigned troops) of the heroes using that
    /// soldier type.
    /// </summary>
    public Dictionary<int, int> m_NeedRecruit = new Dictionary<int, int>();

    public TeamManager.Team m_CurTeamData;
    private static UI_TeamSoldierSetting _instance = null;
    //####<基础方法重载>####
    /// <summary>
    /// 静态接口，窗口对象派生类返回单件对象，便于调用
    /// </summary>
    /// <returns>单件返回值</returns>
    public static UI_TeamSoldierSetting Instance()
    {
        return _instance;
    }
    /// <summary>
    /// 构造函数，在windowManger内new对象后，要做的初始化工作，只执行一次
    /// </summary>
    public override void Init()
    {
        base.Init();
        // The singleton is set here and cleared in OnDestroy, so Instance() returns null before
        // Init and after destruction.
        _instance = this;
        m_Title.text = CodeHelper.GetWord(101552);
        m_FreeTxt.text = CodeHelper.GetWord(100168);
        InterfaceHelper.GetComponent<TextMeshProUGUI>(m_OneRecruitBtn.transform, "Text").text = CodeHelper.GetWord(101547);
        InterfaceHelper.GetComponent<TextMeshProUGUI>(m_OKBtn.transform, "Text").text = CodeHelper.GetWord(2);
       
        m_CloseBtn.AddClickEvent(closeHandler);
        m_OneRecruitBtn.AddClickEvent(OneRecruitHandler);
        m_OKBtn.AddClickEvent(OKBtnHandler);
        // Paired with the unSubscrib in OnDestroy so a destroyed dialog no longer receives
        // "OneRecruitTip".
        XSingleton<EventManager>.Singleton.Subscrib("OneRecruitTip", OneRecruitTip);

    }
    /// <summary>
    /// 每次进入框时需要的行为
    /// </summary>
    public override void Enter()
    {
        base.Enter();
    }

    public void InitData(Dictionary<int,int> curHeroTroops)
    {
        // Copies entries instead of keeping the caller's dictionary, so slider edits never touch
        // it.
        m_CurHeroTroops.Clear();
        foreach (var item in curHeroTroops.Keys)
        {
            m_CurHeroTroops.Add(item,curHeroTroops[item]);
		}
        // Must run before FillTeamHeroHandler, which reads m_CurTeamData and the m_CurTroops
        // totals built here.
        FillUpTroops();

        FillTeamHeroHandler();
    }

    /// <summary>
    /// update中每帧需要作的update行为
    /// </summary>
    public override void Tick(float deltaTime)
    {
        
    }
    /// <summary>
    /// 隐藏起来需要做的state切换行为
    /// </summary>
    public override void Disable()
    {
        base.Disable();
    }
    /// <summary>
    /// 这是一个类似析构但是会被调用到很多次的方法(WindowManager被析构时候会调用其中的每一个窗口对象的OnDestroy函数)
    /// 该函数每次调用都表达的意思是，这个窗口已经被销毁了，不再显示，也不会再被使用（相当于引用计数为零）
    /// </summary>
    public override void OnDestroy()
    {
        if (m_CloseBtn)
        {
            m_CloseBtn.removeClickEvent(closeHandler);
        }

        if (m_OneRecruitBtn)
        {
            m_OneRecruitBtn.removeClickEvent(OneRecruitHandler);
        }

        if (m_OKBtn)
        {
            m_OKBtn.removeClickEvent(OKBtnHandler);
        }
        XSingleton<EventManager>.Singleton.unSubscrib("OneRecruitTip", OneRecruitTip);
        _instance = null;
        base.OnDestroy();
    }

    private void FillUpTroops()
    {
        int i = 0;
        // Team data is fetched again on each refresh, using m_TeamID.
        m_CurTeamData = XSingleton < TeamManager>.Singleton.GetCityArmyData(m_TeamID);
        CurUseTroopsHandler();
        // Soldier ids 1 to 5 map to label index id-1, so m_FreeTroops needs five entries and
        // SoldierMapSave needs keys 1 to 5.
        for (i = 0; i < 5; i++)
        {
            var troop = m_CurTroops[i + 1];
            var free = XSingleton<BarrackManager>.Singleton.SoldierMapSave[i + 1].Free.Value;
            // Red marks a soldier type whose free troops are all assigned or overassigned.
            if (troop >= free)
                m_FreeTroops[i].color = Color.red;
            else
                m_FreeTroops[i].color = Color.white;
            m_FreeTroops[i].text = m_CurTroops[i + 1] + "/" + XSingleton<BarrackManager>.Singleton.SoldierMapSave[i + 1].Free.Value;
        }
    }

    private void CurUseTroopsHandler()
    {
        int curtroops = 0;
        m_CurTroops.Clear();
        for (int i = 1; i < 6; i++)
        {
            m_CurTroops.Add(i, 0);
        }
        // Heroes missing from m_CurHeroTroops add nothing, and soldier ids outside 1 to 5 are
        // skipped.
        foreach (var item in m_CurTeamData.heros.Keys)
        {
            if (m_CurTeamData.heros[item].type != 7)
                continue;
            curtroops = 0;
            if (m_CurHeroTroops.ContainsKey(m_CurTeamData.heros[item].id))
            {
                curtroops = m_CurHeroTroops[m_CurTeamData.heros[item].id];
                if (m_CurTroops.ContainsKey(m_CurTeamData.heros[item].soldier))
                {
                    m_CurTroops[m_CurTeamData.heros[item].soldier] += curtroops;
                }
            }
        }
    }

    private void FillTeamHeroHandler()
    {
        ClearTeamHero();
        m_NeedRecruit.Clear();
        int index = 0;
        int curtroops = 0;
        // index counts only type-7 heroes, so there must be no more of them than there are cards
        // in m_TeamHeros.
        foreach (var item in m_CurTeamData.heros.Keys)
        {
            if (m_CurTeamData.heros[item].type != 7)
                continue;
            m_TeamHeros[index].SetActive(true);
            curtroops = 0;
            if (m_CurHeroTroops.ContainsKey(m_CurTeamData.heros[item].id))
            {
                curtroops = m_CurHeroTroops[m_CurTeamData.heros[item].id];
                // Example: two heroes on soldier 2 with end_svup 60 and 40 troops each give
                // m_NeedRecruit[2] = 20 + 20 = 40.
                if (m_NeedRecruit.ContainsKey(m_CurTeamData.heros[item].soldier))
                    m_NeedRecruit[m_CurTeamData.heros[item].soldier] += XSingleton<HeroManager>.Singleton.GetHeroData(m_CurTeamData.heros[item].id).end_svup - curtroops;
                else
                    m_NeedRecruit.Add(m_CurTeamData.heros[item].soldier, XSingleton<HeroManager>.Singleton.GetHeroData(m_CurTeamData.heros[item].id).end_svup - curtroops);
			}
            UI_TeamSoldierSettingCard m_thc = m_TeamHeros[index].GetComponent<UI_TeamSoldierSettingCard>();
            // Each card gets its hero's own troops and the team total for its soldier type; later
            // slider moves come back through OneRecruitTipSlider.
            m_thc.Init(m_CurTeamData.heros[item], curtroops, m_CurTroops[m_CurTeamData.heros[item].soldier], OneRecruitTipSlider);
            index += 1;
        }

    }

    private void ClearTeamHero()
    {
        for (int i = 0; i < 5; i++)
        {
            m_TeamHeros[i].SetActive(false);
        }
    }

    private void closeHandler(BaseEventData evt)
    {
        // Clears both maps before the dialog is destroyed by its object name.
        m_CurHeroTroops.Clear();
        m_CurTroops.Clear();
        XSingleton<WindowManager>.Singleton.DestroyDialog(name);
    }

    private void OneRecruitHandler(BaseEventData evt)
    {
        // Fills every hero from free troops first, so the sum below is the shortfall that is left
        // afterwards.
        AllOrganizationBtnHandler();
        int troops = 0;
        foreach (var item in m_NeedRecruit.Values)
        {
            troops += item;
        }
        // The recruit tip opens only when some hero still lacks troops.
        if (troops > 0)
        {
            XSingleton<WindowManager>.Singleton.OpenDialog("map/UI_OneRecruitTip", (varObj) =>
             {
                 ((UI_OneRecruitTip)varObj).InitData();
             }, false);
        }
       
    }

     

    public void AllOrganizationBtnHandler()
    {
        CurTroopsDistribution();
        FillUpTroops();
        FillTeamHeroHandler();
    }

    private void OKBtnHandler(BaseEventData evt)
    {
        // Publishes the current map, then closes through the same path as the close button.
        XSingleton<EventManager>.Singleton.Publish(new EventData("TeamSoldierSetting", m_CurHeroTroops));
        closeHandler(null);
    }

    private void CurTroopsDistribution()
    {
        if (m_CurTeamData == null)
            return;
        m_CurHeroTroops.Clear();
        Dictionary<int, int> leftTroops = new Dictionary<int, int>();
        // Works on a copy of each type's free count, so the barracks data is not changed.
        foreach (var item in XSingleton<BarrackManager>.Singleton.SoldierMapSave.Keys)
        {
            leftTroops.Add(item,XSingleton<BarrackManager>.Singleton.SoldierMapSave[item].Free.Value);
		}
     	// Heroes are filled in the enumeration order of heros, and each one takes from what the
     	// earlier ones left. Example: 90 free and end_svup 60: the first hero gets min(1,
     	// 90/60)*60 = 60, leaving 30; the second gets min(1, 30/60)*60 = 30.
     	foreach (var item in m_CurTeamData.heros.Keys)
        {
            if (m_CurTeamData.heros[item].type != 7)
                continue;
            float a = leftTroops[m_CurTeamData.heros[item].soldier];
            float b = XSingleton<HeroManager>.Singleton.GetHeroData(m_CurTeamData.heros[item].id).end_svup;
            float c = (a / b);
            int canUserTroop = (int)(Mathf.Min(1, c) * b);
            m_CurHeroTroops.Add(m_CurTeamData.heros[item].id, canUserTroop);
            leftTroops[m_CurTeamData.heros[item].soldier] -= canUserTroop;
        }
    }

    private void OneRecruitTip(EventData ev)
    {
        CurTroopsDistribution();
        FillUpTroops();
        FillTeamHeroHandler();
    }

    private void OneRecruitTipSlider(int heropos, int troop)
    {
        // heropos is a key of heros; cards pass their hero's posid.
        int soldierId = m_CurTeamData.heros[heropos].soldier;
        int heroId = m_CurTeamData.heros[heropos].id;
        if (!m_CurHeroTroops.ContainsKey(heroId))
            m_CurHeroTroops.Add(heroId, 0);
        m_CurHeroTroops[heroId]+=troop;
        m_CurTroops[soldierId] += troop;
        int tarFreetPos = soldierId - 1;
        // Example: 50 free, total 40, and troop +15 give 55. The extra 5 is removed, the total
        // becomes 50 and the hero gains only 10.
        if (m_CurTroops[soldierId] >= XSingleton<BarrackManager>.Singleton.SoldierMapSave[soldierId].Free.Value)
        {
            int leftTroop = m_CurTroops[soldierId] - XSingleton<BarrackManager>.Singleton.SoldierMapSave[soldierId].Free.Value;
            m_CurTroops[soldierId] = XSingleton<BarrackManager>.Singleton.SoldierMapSave[soldierId].Free.Value;
            m_CurHeroTroops[heroId] = m_CurHeroTroops[heroId] - leftTroop;
            m_FreeTroops[tarFreetPos].color = Color.red;
        }
        else
        {
            m_FreeTroops[tarFreetPos].color = Color.white;
        }
        m_FreeTroops[tarFreetPos].text = m_CurTroops[soldierId] + "/" + XSingleton<BarrackManager>.Singleton.SoldierMapSave[soldierId].Free.Value;
        var index=0;
        // Same type-7 order as FillTeamHeroHandler, so index matches the card that was filled for
        // each hero.
        foreach (var item in m_CurTeamData.heros.Keys)
        {
            if (m_CurTeamData.heros[item].type != 7)
                continue;
            UI_TeamSoldierSettingCard m_thc = m_TeamHeros[index].GetComponent<UI_TeamSoldierSettingCard>();
			// Each card receives the total for its own hero's soldier type.
			m_thc.UpdataTroop(m_CurTroops[m_CurTeamData.heros[item].soldier]);
            index += 1;
        }
    }
}
