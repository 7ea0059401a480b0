/*
 * Builds the data shown when a team is readied to march: how many soldiers each hero carries, the
 * siege machine, the totals, the march time and a single tip line. CurTeamState picks
 * m_curTeamData from the team manager and records tips. CurTeamDataHandler must run after it,
 * because CurTroopsDistribution reads the heroes of m_curTeamData. CurTroopsDistribution fills
 * m_curTroops and m_heroData, which BasicFourHandler and the check methods then read. Tips gather
 * in m_teamTipSort as priority key to word id, and the lowest key becomes m_teamTipString.
 */
using Org.Star.Io.Protobuf;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using XLua;

/// <summary>
/// The XLua Hotfix attribute marks the class for Lua patching. Nothing here removes keys from
/// m_teamTipSort, so tips added by earlier calls stay until the instance is replaced.
/// </summary>
[Hotfix]
internal class UI_TeamReadyData
{
    //当前队伍数据
    public Gameplay.TeamManager.Team m_curTeamData;

    //当前队伍兵力分配
    public Dictionary<int, int> m_curTroops;

    //行军时间
    public int m_time;

    //总战力
    public int m_totalForce;

    //总破坏力
    public int m_totalDestructive;

    //总可携带兵力
    public int m_totalTroops;

    //当前携带兵力
    public int m_curTotalTroops;

    //总负重
    public int m_totalNegativegravity;

    //队伍信息备注优先级排序
    public Dictionary<int, int> m_teamTipSort;

    //队伍信息备注
    public string m_teamTipString;

    //队伍信息备注颜色 
    public Color m_tipColor;

    //队伍信息备注颜色（效果文字）
    public Color m_tipColorEff;

    //队伍状态 任务中 驻扎中
    public string m_teamState;

    //英雄数据
    public List<HeroInfo> m_heroData;

    //机械数据
    public HeroInfo m_machineData;

    //攻略机械的配置表数据(TableBarince)
    public MachineData m_machineTable;

    //当前耐久
    public int m_curDurability;

    //最大耐久
    public int m_maxDurability;

    public UI_TeamReadyData()
    {
        m_curTroops = new Dictionary<int, int>();
        m_teamTipSort = new Dictionary<int, int>();
        m_teamTipString = string.Empty;
        // Unity Color takes components from 0 to 1, so each 0–255 channel is divided by 255.
        m_tipColor = new Color(111.0f / 255.0f, 244.0f / 255.0f, 92.0f / 255.0f);
        m_tipColorEff = new Color(103.0f / 255.0f, 64.0f / 255.0f, 31.0f / 255.0f);
        m_teamState = string.Empty;
        m_heroData = new List<HeroInfo>();
    }

    //初始化数据
    public void CurTeamDataHandler(int teamid, Vector3 start, Vector3 end)
    {
        // The order matters: the distribution fills m_curTroops and m_heroData for
        // BasicFourHandler, and BasicFourHandler sets m_curDurability, which TeamIsCanTrimming
        // reads. TeamIsCanTrimming adds keys 2 and 3 after the tip string is chosen, so they
        // change the text only on a later BasicFourHandler call.
        m_time = ArrivalTime(start, end);
        CurTroopsDistribution();
        BasicFourHandler();
        TeamIsCanTrimming();
    }

    //当前队伍兵力分配
    public void CurTroopsDistribution()
    {
        // These are cleared so a repeat call does not make m_curTroops.Add throw on a hero id it
        // already holds.
        m_curTroops.Clear();
        m_heroData.Clear();
        m_machineData = null;
        Dictionary<int, DiffSoldier>.KeyCollection soldiers = XSingleton<BarrackManager>.Singleton.SoldierMapSave.Keys;
        //军团的所有兵种
        Dictionary<int, int> troopsAll = new Dictionary<int, int>();
        foreach (var item in soldiers)
        {
            // Only the free count of each soldier type in the barracks is used as the pool to hand
            // out.
            troopsAll.Add(item, XSingleton<BarrackManager>.Singleton.SoldierMapSave[item].Free.Value);
        }
        Dictionary<int, HeroInfo>.KeyCollection heroids = m_curTeamData.heros.Keys;
        foreach (var item in heroids)
        {
            // Heroes of type 7 draw soldiers from the pool and type 5 is the machine; other types
            // are ignored.
            if (m_curTeamData.heros[item].type == 7)
            {
                //兵力是否足够
                float curTroops = troopsAll[m_curTeamData.heros[item].soldier];

                //带兵上限
                float end_svup = XSingleton<HeroManager>.Singleton.GetHeroData(m_curTeamData.heros[item].id).end_svup;
                //英雄携带兵力
                float herotroops = curTroops / end_svup;
                //当前携带兵力
                int curherotroops = (int)(Mathf.Min(1f, herotroops) * end_svup);
                //如果士兵比英雄携带上限少 则按照当前士兵数量显示 否则按照最大值显示。
                m_curTroops.Add(m_curTeamData.heros[item].id, curherotroops);
                m_heroData.Add(m_curTeamData.heros[item]);
                // The pool is reduced so later heroes of the same soldier type get only what is
                // left: with 800 free and two heroes capped at 500, the first takes 500 and the
                // second 300.
                troopsAll[m_curTeamData.heros[item].soldier] -= curherotroops;
            }
            //上阵的机械部队 只能有一种机械兵
            else if (m_curTeamData.heros[item].type == 5)
            {
                // If more than one type-5 entry exists, the last one enumerated is kept.
                m_machineData = m_curTeamData.heros[item];
            }
        }
    }

    //队伍状态
    public void CurTeamState(int teamid)
    {
        int stateFlag = XSingleton<Gameplay.TeamManager>.Singleton.GetTeamState(teamid);
        // A flag of 0 or less changes nothing, so m_curTeamData keeps whatever it held before.
        if (stateFlag > 0)
        {
            if (stateFlag >= 2)
            {
                m_curTeamData = XSingleton<Gameplay.TeamManager>.Singleton.GetWorldArmyData(teamid);
                m_teamState = CodeHelper.GetWord(101501);
                if (m_teamTipSort.ContainsKey(1))
                {
                    m_teamTipSort[1] = 101509;
                }
                else
                {
                    m_teamTipSort.Add(1, 101509);
                }
            }
            else if (stateFlag == 1)
            {
                m_curTeamData = XSingleton<Gameplay.TeamManager>.Singleton.GetCityArmyData(teamid);
                m_teamState = CodeHelper.GetWord(101502);

                if (m_teamTipSort.ContainsKey(8))
                {
                    m_teamTipSort[8] = 101516;
                }
                else
                {
                    m_teamTipSort.Add(8, 101516);
                }

                // The win estimate applies only to a team in state 1, on a City cell, while
                // m_isAggregation is not 1, 6, 10 or 12.
                if (XSingleton<WorldMap.MapManager>.Singleton.m_isAggregation != 6 &&
                    XSingleton<WorldMap.MapManager>.Singleton.m_isAggregation != 1 && XSingleton<WorldMap.MapManager>.Singleton.m_isAggregation != 10 &&
                    XSingleton<WorldMap.MapManager>.Singleton.m_isAggregation != 12 &&
                    XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_cellType == WorldMap.CellType.City)
                {
                    //计算胜率
                    var win = Mathf.Max(0f, 1f - (Mathf.Max(0, XSingleton<LoginManager>.Singleton.level - XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_lordlevel - 5) * 0.2f));

                    if (win == 0)
                    {
                        if (m_teamTipSort.ContainsKey(7))
                        {
                            m_teamTipSort[7] = 101515;
                        }
                        else
                        {
                            m_teamTipSort.Add(7, 101515);
                        }
                    }
                    else if (win <= 0.8f)
                    {
                        if (m_teamTipSort.ContainsKey(6))
                        {
                            m_teamTipSort[6] = 101514;
                        }
                        else
                        {
                            m_teamTipSort.Add(6, 101514);
                        }
                    }
                }
            }
        }
    }

    //确认出发按钮时候能出发
    public bool TeamIsCanGoHandler()
    {
        bool isCan = true;
        bool isCan2 = true;
        //无兵 
        int curzero = 0;
        // Any count of zero or less counts as empty. An empty m_curTroops gives 0 >= 0, so isCan
        // is false.
        foreach (var item in m_curTroops.Values)
        {
            if (item <= 0)
            {
                curzero++;
            }
        }
        if (curzero >= m_curTroops.Count)
        {
            isCan = false;
        }

        //攻略机械是否由破坏
        isCan2 = MachineTrimming();
        // Departure is allowed if some hero has soldiers, or if the machine still has durability
        // (MachineTrimming is false). For example, all heroes at 0 with the machine at 40
        // durability still returns true.
        if (isCan || !isCan2)
        {
            return true;
        }
        return false;
    }

    //队伍是否处于不满耐久下
    public bool TeamTrimming()
    {
        bool leisure = false;
        int curIndex = 0;
        foreach (var item in m_curTroops.Values)
        {
            // The nth troop value is paired with the nth hero in m_heroData, so the two
            // collections must be filled together and in the same order.
            int end_svup = XSingleton<HeroManager>.Singleton.GetHeroData(m_heroData[curIndex].id).end_svup;
            //如果部队不在满耐久状态下
            if (item >= 0 && item < end_svup)
            {
                leisure = true;
                break;
            }
            else
            {
                curIndex++;
            }
        }
        if (!leisure)
        {
            return false;
        }
        return leisure;
    }

    //队伍里面攻略机械是否已破坏
    public bool MachineTrimming()
    {
        // A durability of zero or below counts as destroyed. BasicFourHandler sets m_curDurability
        // only when a machine exists.
        if (m_curDurability > 0)
        {
            return false;
        }
        return true;
    }

    //当前队伍状态 队伍是否可以整修
    public bool TeamIsCanTrimming()
    {
        //兵力未满
        foreach (var item in m_curTroops.Values)
        {
            // Only an exact zero counts here. This check runs before the machine check, so when it
            // hits, key 3 is not recorded in that call.
            if (item == 0)
            {
                if (m_teamTipSort.ContainsKey(2))
                {
                    m_teamTipSort[2] = 101510;
                }
                else
                {
                    m_teamTipSort.Add(2, 101510);
                }
                return true;

            }
        }
        //攻略机械
        if (m_machineData != null && m_curDurability <= 0)
        {
            if (m_teamTipSort.ContainsKey(3))
            {
                m_teamTipSort[3] = 101511;
            }
            else
            {
                m_teamTipSort.Add(3, 101511);
            }

            return true;
        }
        return false;
    }

    //队伍基础四属性
    public void BasicFourHandler()
    {
        // The totals are reset on each call, but the durability fields and m_machineTable keep
        // their values when the team has no machine.
        m_totalDestructive = 0;
        m_totalTroops = 0;
        m_curTotalTroops = 0;
        m_totalNegativegravity = 0;
        m_totalForce = 0;
        foreach (var item in m_heroData)
        {
            if (m_curTroops.TryGetValue(item.id, out int curtroopsnum))
            {
                //破坏力
                m_totalDestructive = m_totalDestructive + XSingleton<HeroManager>.Singleton.GetHeroData(item.id).GetBroken();
                //可携带兵力
                m_totalTroops = m_totalTroops + XSingleton<HeroManager>.Singleton.GetHeroData(item.id).GetSoliderLimit();
                //当前携带兵力
                m_curTotalTroops = m_curTotalTroops + curtroopsnum;
                //当前携带兵力的兵种战力／负重
                DiffSoldier mSoldier = null;
                // Force and load are added only when the hero's soldier type exists in the
                // barracks. The other totals count the hero either way.
                if (XSingleton<BarrackManager>.Singleton.SoldierMapSave.TryGetValue(item.soldier, out mSoldier))
                {
                    int fightTeam = XSingleton<HeroManager>.Singleton.GetHeroData(item.id).GetFightTeam(curtroopsnum, mSoldier.Soldierid.Value);
                    //战力
                    m_totalForce = m_totalForce + fightTeam;

                    int weightTeam = XSingleton<HeroManager>.Singleton.GetHeroData(item.id).GetWeightTeam(curtroopsnum, mSoldier.Soldierid.Value);
                    //负重
                    m_totalNegativegravity = m_totalNegativegravity + weightTeam;
                }
                //兵力显示颜色判断
                if (curtroopsnum < XSingleton<HeroManager>.Singleton.GetHeroData(item.id).end_svup)
                {
                    if (m_teamTipSort.ContainsKey(4))
                    {
                        m_teamTipSort[4] = 101512;
                    }
                    else
                    {
                        m_teamTipSort.Add(4, 101512);
                    }
                }
            }
        }

        //攻略机械属性
        if (m_machineData != null)
        {
            m_machineTable = XSingleton<HeroManager>.Singleton.GetMachineData(m_machineData.id);
            m_maxDurability = m_machineTable.AllDurability;
            m_curDurability = m_machineTable.Durability;

            // A destroyed machine adds nothing to the totals, though its durability is still
            // recorded for the checks.
            if (m_curDurability > 0)
            {
                m_totalDestructive = m_totalDestructive + m_machineTable.GetDestruction();
                m_totalNegativegravity = m_totalNegativegravity + m_machineTable.GetEndCarry();
                m_totalForce = m_totalForce + m_machineTable.fighting;
            }
        }

        // Key 5 is added on a Monster cell, unless m_isAggregation is 1, 6 or 12, when the team's
        // total force is below the cell's m_power.
        if (XSingleton<WorldMap.MapManager>.Singleton.m_isAggregation != 1 &&
            XSingleton<WorldMap.MapManager>.Singleton.m_isAggregation != 12 &&
            XSingleton<WorldMap.MapManager>.Singleton.m_isAggregation != 6 &&
            XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_cellType == WorldMap.CellType.Monster &&
            m_totalForce < XSingleton<WorldMap.MapManager>.Singleton.m_curMapData.m_power)
        {
            if (m_teamTipSort.ContainsKey(5))
            {
                m_teamTipSort[5] = 101513;
            }
            else
            {
                m_teamTipSort.Add(5, 101513);
            }
        }

        // Sorting by key puts the highest-priority tip first: with keys {1, 4}, word 101509 wins.
        var dict = from o in m_teamTipSort orderby o.Key select o;

        Dictionary<int, int> mydict = dict.ToDictionary(o => o.Key, p => p.Value);

        // Only the first entry is read. If the map is empty, m_teamTipString keeps its earlier
        // value.
        foreach (var item in mydict)
        {
            m_teamTipString = CodeHelper.GetWord(item.Value);
            break;
        }
    }


    /// <summary>
    /// 计算行军时间
    /// </summary>
    public int ArrivalTime(Vector3 startPoint, Vector3 endPoint)
    {
        // The distance comes from the map manager and is cast down to float.
        float dis = (float)XSingleton<WorldMap.MapManager>.Singleton.GetDistance(startPoint, endPoint);
        // Speed is config entry 65, plus the VIP-level speed, plus the march-speed bonus, all
        // divided by 1000: a sum of 2000 gives a speed of 2.
        float sp = (float)(BRIRINIA.DataValue.getData(65).getNum() + BRIRINIA.DataDuke.getData(XSingleton<LoginManager>.Singleton.vip).getSpeed() + XSingleton<AdditionManager>.Singleton.GetAdditionValue(HeroAttType.MARCH_SPEED)) / 1000.0f;
        // Time is distance over speed, truncated: a distance of 100 at speed 2 gives 50.
        return (int)(dis / sp);
    }

}
