/*
 * Keeps the client's copy of barrack and soldier records and merges each incoming SDiff into them.
 * Init applies soldier changes first, then barrack changes. Entries already held are updated only
 * in the fields the diff sets, while keys not yet held store the diff object itself. A barrack
 * level change asks HeroManager to refresh hero soldier levels, and any soldier change publishes
 * two recruit events. Destroy empties both maps so the next Init starts from nothing.
 */
using Google.Protobuf.Collections;
using System.Collections.Generic;

[ResourceAttr(Name = "BarrackManager")]
public class BarrackManager : XSingleton<BarrackManager>
{
    /// <summary>
    /// Barrack records keyed by the diff's barrack key; filled and merged only through
    /// InitDiffBarrack and emptied by Destroy.
    /// </summary>
    public Dictionary<int, Org.Star.Io.Protobuf.DiffBarrack> BarrackMap = new Dictionary<int, Org.Star.Io.Protobuf.DiffBarrack>();

    public Dictionary<int, Org.Star.Io.Protobuf.DiffSoldier> SoldierMapSave = new Dictionary<int, Org.Star.Io.Protobuf.DiffSoldier>();

    public void Init(Org.Star.Io.Protobuf.SDiff sdiff)
    {
        //初始化兵营数据
        this.InitDiffSoldier(sdiff.Role.Soldier);
        this.InitDiffBarrack(sdiff.Role.BarrackMessage);
    }
    private void InitDiffBarrack(MapField<int, Org.Star.Io.Protobuf.DiffBarrack> diffBarrackMap)
    {
        if (diffBarrackMap.Count > 0)
        {
            bool isAdd = false;
            // Notes the first fill: with an empty map every key takes the Add branch, so no
            // per-level refresh fires inside the loop and a single refresh runs after it instead.
            if (this.BarrackMap.Count == 0)
                isAdd = true;
            foreach (int key in diffBarrackMap.Keys)
            {
                if (this.BarrackMap.ContainsKey(key))
                {
                    if (diffBarrackMap[key].Talent.Count > 0)
                    {
                        foreach (int talent in diffBarrackMap[key].Talent.Keys)
                        {
                            // Remove then Add acts as an overwrite, so an incoming talent value
                            // replaces the one held.
                            if (this.BarrackMap[key].Talent.ContainsKey(talent))
                                this.BarrackMap[key].Talent.Remove(talent);
                            this.BarrackMap[key].Talent.Add(talent, diffBarrackMap[key].Talent[talent]);
                        }
                    }

                    // Removals run after additions, so a talent listed in both Talent and TalentRm
                    // ends up removed.
                    if (diffBarrackMap[key].TalentRm.Count > 0)
                    {
                        foreach (int talent in diffBarrackMap[key].TalentRm.Keys)
                            this.BarrackMap[key].Talent.Remove(talent);
                    }

                    if (diffBarrackMap[key].Level.HasValue)
                    {
                        this.BarrackMap[key].Level = diffBarrackMap[key].Level;
                        // Runs once per held barrack whose level changed, so a diff setting levels
                        // on three held barracks triggers three refreshes.
                        XSingleton<HeroManager>.Singleton.UpdataHeroSoldierLev();
                    }
                    if (diffBarrackMap[key].Exp.HasValue)
                        this.BarrackMap[key].Exp = diffBarrackMap[key].Exp;
                    if (diffBarrackMap[key].SelectionCount.HasValue)
                        this.BarrackMap[key].SelectionCount = diffBarrackMap[key].SelectionCount;
                }
                else
                {
                    // Adding stores a reference to the diff message rather than a copy, so later
                    // merges write into that same object.
                    this.BarrackMap.Add(key, diffBarrackMap[key]);
                }
            }
            if (isAdd)
                XSingleton<HeroManager>.Singleton.UpdataHeroSoldierLev();
        }
    }

    private void InitDiffSoldier(MapField<int, Org.Star.Io.Protobuf.DiffSoldier> diffSoldierMap)
    {
        if (diffSoldierMap.Count > 0)
        {
            foreach (int key in diffSoldierMap.Keys)
            {
                if (this.SoldierMapSave.ContainsKey(key))
                {
                    if (diffSoldierMap[key].Soldierid.HasValue)
                        this.SoldierMapSave[key].Soldierid = diffSoldierMap[key].Soldierid;
                    if (diffSoldierMap[key].Free.HasValue)
                        this.SoldierMapSave[key].Free = diffSoldierMap[key].Free;
                    if (diffSoldierMap[key].Buildid.HasValue)
                        this.SoldierMapSave[key].Buildid = diffSoldierMap[key].Buildid;
                }
                else
                {
                    this.SoldierMapSave.Add(key, diffSoldierMap[key]);
                }
            }
            // Published whenever the diff carries at least one soldier, whether entries were added
            // or only updated.
            XSingleton<EventManager>.Singleton.Publish(new EventData("OneRecruitTip"));
            XSingleton<EventManager>.Singleton.Publish(new EventData("QuickRecruit"));
        }
    }

    public static void Destroy()
    {
        XSingleton<BarrackManager>.Singleton.BarrackMap.Clear();
        XSingleton<BarrackManager>.Singleton.SoldierMapSave.Clear();
    }
}
