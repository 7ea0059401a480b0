/*
 * Counts soldiers that are not free: those out with world teams in slots 1 to 4, plus the wounded
 * cached in BattalionModel, for one soldier id or for all ids together. A team counts only when
 * GetTeamState returns more than 1 and its armyState is not 0. It then adds the soliderNum of each
 * hero entry of type 7, plus its temphurt amounts.
 */
using UnityEngine;
using BRIRINIA;
using Gameplay;

public class SoldierNumManager:XSingleton<SoldierNumManager>
{

    /// <summary>
    /// Gives the same sum as getNotFreeSoldierCount, limited to soldier id sid. A missing cache or
    /// missing key counts as 0 wounded.
    /// </summary>
    public int getNotFreeSoldierCountForOnlyType(int sid)
    {
        int hurtNum = 0;
        if (XSingleton<BattalionModel>.Singleton.hurtInfoCaches != null && XSingleton<BattalionModel>.Singleton.hurtInfoCaches.ContainsKey(sid))
        {
            hurtNum = XSingleton<BattalionModel>.Singleton.hurtInfoCaches[sid].num;
        }
        return getOutSoldierForOnlyType(sid) + hurtNum;
    }
    public int getOutSoldierForOnlyType(int sid)
    {
        int outsoldier = 0;
        // Team slots are numbered 1 to 4 inclusive.
        for (int i = 1; i <= 4; i++)
        {
            int state = XSingleton<TeamManager>.Singleton.GetTeamState(i);
            if (state > 1)
            {
                TeamManager.Team team = XSingleton<TeamManager>.Singleton.GetWorldArmyData(i);
                if (team.armyState == 0)
                {
                    continue;
                }
                foreach (var item in team.heros)
                {
                    // Only type 7 entries are counted, and their soldier id must match sid.
                    if (item.Value.type == 7 && item.Value.soldier == sid)
                    {
                        outsoldier += (int)item.Value.soliderNum;
                    }
                }
                // Only a positive temporary wounded count for sid is added.
                if(team.temphurt.ContainsKey(sid) && team.temphurt[sid]> 0)
                {
                    outsoldier += (int)team.temphurt[sid];
                }
            }
        }
        return outsoldier;
    }

    public int getNotFreeSoldierCount()
    {
        return getOutSoldier() + getHurtCount();
    }

    public int getOutSoldier()
    {
        int outsoldier = 0;
        for (int i = 1; i <= 4; i++)
        {
            int state = XSingleton<TeamManager>.Singleton.GetTeamState(i);
            if (state > 1)
            {
                TeamManager.Team team = XSingleton<TeamManager>.Singleton.GetWorldArmyData(i);
                if (team.armyState == 0)
                {
                    continue;
                }
                foreach (var item in team.heros)
                {
                    if (item.Value.type == 7)
                    {
                        outsoldier += (int)item.Value.soliderNum;
                    }
                }
                // All temphurt entries are summed, whatever their soldier id.
                if(team.temphurt.Count > 0 )
                {
                    foreach (var item in team.temphurt)
                    {
                        outsoldier += (int)item.Value;
                    }
                }
            }
        }
        return outsoldier;
    }

    /// <summary>
    /// Sums num over the wounded cache and skips null entries; a null cache gives 0.
    /// </summary>
    public int getHurtCount()
    {
        int hurtNum = 0;
        if (XSingleton<BattalionModel>.Singleton.hurtInfoCaches != null)
        {
            foreach (var item in XSingleton<BattalionModel>.Singleton.hurtInfoCaches.Values)
            {
                if (item != null)
                {
                    hurtNum += item.num;
                }
            }
        }
        return hurtNum;
    }
}
