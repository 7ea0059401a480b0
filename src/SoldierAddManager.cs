/*
 * Stores per-soldier stat bonuses split by source and answers how much of one bonus type a soldier
 * receives. Init passes the SDiff's additions through AddData and RmData into the static
 * soldieradd table, then drops every soldier listed in the removal map. Each SoldierAdd holds six
 * maps from effect type to value, one per source, and GetAdditionValue sums one type across all
 * six. Destroy clears the table. Because the table is static, it outlives and is shared beyond the
 * singleton instance.
 */
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Bonus values for one soldier, kept apart by source so each source's diff updates only its own
/// map; every map goes from effect type to value.
/// </summary>
public class SoldierAdd
{
    public Dictionary<int, int> techMap = new Dictionary<int, int>();  //科技

    public Dictionary<int, int> godMap = new Dictionary<int, int>();  //天赋

    public Dictionary<int, int> unionTechMap = new Dictionary<int, int>();  //联盟科技

    public Dictionary<int, int> unionDutyMap = new Dictionary<int, int>();  //联盟职位

    public Dictionary<int, int> heroMap = new Dictionary<int, int>();  //英雄

    public Dictionary<int, int> soldierMap = new Dictionary<int, int>();  //兵种
}
[ResourceAttr(Name = "SoldierAddManager")]
public class SoldierAddManager : XSingleton<SoldierAddManager>
{
    /// <summary>
    /// 兵种增益数据集合
    /// </summary>
    public static Dictionary<int, SoldierAdd> soldieradd = new Dictionary<int, SoldierAdd>();


    #region Init
    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="sdiff"></param>
    public void Init(Org.Star.Io.Protobuf.SDiff sdiff)
    {
        // Additions run before whole-entry removals, so a soldier present in both maps of the same
        // diff ends up absent.
        this.InitAddition(sdiff.Role.Soldieradd);
        this.RmAddition(sdiff.Role.SoldieraddRm);
    }
    /// <summary>
    /// 新增增益api
    /// </summary>
    /// <param name="soldierAdd"></param>
    private void InitAddition(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffAddition> soldierAdd)
    {
        foreach (KeyValuePair<int, Org.Star.Io.Protobuf.DiffAddition> keyValuePair in soldierAdd)
        {
            int soldierid = keyValuePair.Key;
            Org.Star.Io.Protobuf.DiffAddition addition = keyValuePair.Value;

            // A soldier already held has each source merged into its existing maps; otherwise a
            // new SoldierAdd is filled the same way and stored once all six sources are processed.
            if (soldieradd.ContainsKey(soldierid))
            {
                // A source is applied only when it and its Effect map are present. Values are
                // added first and listed removals second, so a type in both Effect and EffectRm
                // ends at 0.
                if (addition.Tech != null && addition.Tech.Effect != null)
                {
                    if (addition.Tech.Effect.Count > 0)
                        this.AddData(soldieradd[soldierid].techMap, addition.Tech.Effect);
                    if (addition.Tech.EffectRm.Count > 0)
                        this.RmData(soldieradd[soldierid].techMap, addition.Tech.EffectRm);
                }
                if (addition.God != null && addition.God.Effect != null)
                {
                    if (addition.God.Effect.Count > 0)
                        this.AddData(soldieradd[soldierid].godMap, addition.God.Effect);
                    if (addition.God.EffectRm.Count > 0)
                        this.RmData(soldieradd[soldierid].godMap, addition.God.EffectRm);
                }
                if (addition.UnionTech != null && addition.UnionTech.Effect != null)
                {
                    if (addition.UnionTech.Effect.Count > 0)
                        this.AddData(soldieradd[soldierid].unionTechMap, addition.UnionTech.Effect);
                    if (addition.UnionTech.EffectRm.Count > 0)
                        this.RmData(soldieradd[soldierid].unionTechMap, addition.UnionTech.EffectRm);
                }
                if (addition.UnionDuty != null && addition.UnionDuty.Effect != null)
                {
                    if (addition.UnionDuty.Effect.Count > 0)
                        this.AddData(soldieradd[soldierid].unionDutyMap, addition.UnionDuty.Effect);
                    if (addition.UnionDuty.EffectRm.Count > 0)
                        this.RmData(soldieradd[soldierid].unionDutyMap, addition.UnionDuty.EffectRm);
                }
                if (addition.Hero != null && addition.Hero.Effect != null)
                {
                    if (addition.Hero.Effect.Count > 0)
                        this.AddData(soldieradd[soldierid].heroMap, addition.Hero.Effect);
                    if (addition.Hero.EffectRm.Count > 0)
                        this.RmData(soldieradd[soldierid].heroMap, addition.Hero.EffectRm);
                }
                if (addition.Soldier != null && addition.Soldier.Effect != null)
                {
                    if (addition.Soldier.Effect.Count > 0)
                        this.AddData(soldieradd[soldierid].soldierMap, addition.Soldier.Effect);
                    if (addition.Soldier.EffectRm.Count > 0)
                        this.RmData(soldieradd[soldierid].soldierMap, addition.Soldier.EffectRm);
                }
            }
            else
            {
                SoldierAdd add = new SoldierAdd();
                if (addition.Tech != null && addition.Tech.Effect != null)
                {
                    if (addition.Tech.Effect.Count > 0)
                        this.AddData(add.techMap, addition.Tech.Effect);
                    if (addition.Tech.EffectRm.Count > 0)
                        this.RmData(add.techMap, addition.Tech.EffectRm);
                }
                if (addition.God != null && addition.God.Effect != null)
                {
                    if (addition.God.Effect.Count > 0)
                        this.AddData(add.godMap, addition.God.Effect);
                    if (addition.God.EffectRm.Count > 0)
                        this.RmData(add.godMap, addition.God.EffectRm);
                }
                if (addition.UnionTech != null && addition.UnionTech.Effect != null)
                {
                    if (addition.UnionTech.Effect.Count > 0)
                        this.AddData(add.unionTechMap, addition.UnionTech.Effect);
                    if (addition.UnionTech.EffectRm.Count > 0)
                        this.RmData(add.unionTechMap, addition.UnionTech.EffectRm);
                }
                if (addition.UnionDuty != null && addition.UnionDuty.Effect != null)
                {
                    if (addition.UnionDuty.Effect.Count > 0)
                        this.AddData(add.unionDutyMap, addition.UnionDuty.Effect);
                    if (addition.UnionDuty.EffectRm.Count > 0)
                        this.RmData(add.unionDutyMap, addition.UnionDuty.EffectRm);
                }
                if (addition.Hero != null && addition.Hero.Effect != null)
                {
                    if (addition.Hero.Effect.Count > 0)
                        this.AddData(add.heroMap, addition.Hero.Effect);
                    if (addition.Hero.EffectRm.Count > 0)
                        this.RmData(add.heroMap, addition.Hero.EffectRm);
                }
                if (addition.Soldier != null && addition.Soldier.Effect != null)
                {
                    if (addition.Soldier.Effect.Count > 0)
                        this.AddData(add.soldierMap, addition.Soldier.Effect);
                    if (addition.Soldier.EffectRm.Count > 0)
                        this.RmData(add.soldierMap, addition.Soldier.EffectRm);
                }
                // Stored only after every source is filled, so removals listed for a new soldier
                // already leave those types at 0 in its fresh maps.
                soldieradd.Add(soldierid, add);
            }
        }
    }
    /// <summary>
    /// 移除增益api
    /// </summary>
    /// <param name="soldierAdd"></param>
    private void RmAddition(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffAddition> soldierAdd)
    {
        foreach (KeyValuePair<int, Org.Star.Io.Protobuf.DiffAddition> keyValuePair in soldierAdd)
        {
            int soldierid = keyValuePair.Key;
            // Only each entry's key is used; the DiffAddition value is not read, and ids not held
            // are skipped.
            if (soldieradd.ContainsKey(soldierid))
            {
                soldieradd.Remove(soldierid);
            }
        }
    }

    /// <summary>
    /// 字典存储新增或修改对效果数据
    /// </summary>
    /// <param name="dictionary"></param>
    /// <param name="Effect"></param>
    private void AddData(Dictionary<int, int> dictionary, Google.Protobuf.Collections.MapField<int, int> Effect)
    {
        // Incoming values replace held ones rather than adding to them: a held 101→5 and an
        // incoming 101→7 leave 7.
        foreach (KeyValuePair<int, int> keyValuePair in Effect)
        {
            if (dictionary.ContainsKey(keyValuePair.Key))
            {
                dictionary[keyValuePair.Key] = keyValuePair.Value;
            }
            else
            {
                dictionary.Add(keyValuePair.Key, keyValuePair.Value);
            }
        }
    }
    /// <summary>
    /// 移除字典里得数据
    /// </summary>
    /// <param name="dictionary"></param>
    /// <param name="Effect"></param>
    private void RmData(Dictionary<int, int> dictionary, Google.Protobuf.Collections.MapField<int, int> Effect)
    {
        foreach (KeyValuePair<int, int> keyValuePair in Effect)
        {
            // Removal keeps the key with value 0, which GetAdditionValue treats the same as a
            // missing type. The EffectRm values are not read, and keys not yet held are created at
            // 0.
            dictionary[keyValuePair.Key] = 0; 
        }
    }
    #endregion

    #region Get
    /// <summary>
    /// 根据加成类型，兵种id，拉取可累加效果
    /// </summary>
    /// <param name="type"></param>
    /// <param name="soldierId"></param>
    /// <returns></returns>
    public int GetAdditionValue(int type, int soldierId)
    {
        // Types 200 and above only log an error; the sum below is still computed and returned.
        if (type >= 200)
        {
            Debug.LogError("这种加成不能直接累加数值，需要单独写方法算");
        }
        int addValue = 0;
        // For example, techMap {101:5} and heroMap {101:3} with type 101 give 8, while an unknown
        // soldier id gives 0.
        if (soldieradd.ContainsKey(soldierId))
        {
            addValue += this.GetEffectValue(soldieradd[soldierId].techMap, type);
            addValue += this.GetEffectValue(soldieradd[soldierId].godMap, type);
            addValue += this.GetEffectValue(soldieradd[soldierId].unionTechMap, type);
            addValue += this.GetEffectValue(soldieradd[soldierId].unionDutyMap, type);
            addValue += this.GetEffectValue(soldieradd[soldierId].heroMap, type);
            addValue += this.GetEffectValue(soldieradd[soldierId].soldierMap, type);
        }
        return addValue;
    }

    /// <summary>
    /// Returns the map's value for the type, or 0 when it is absent, so a source without that type
    /// adds nothing to the sum.
    /// </summary>
    private int GetEffectValue(Dictionary<int, int> data, int type)
    {
        if (data.ContainsKey(type))
        {
            return data[type];
        }

        return 0;
    }
    #endregion

    /// <summary>
    /// 销毁数据
    /// </summary>
    public static void Destroy()
    {
        // Clears the shared static table for every caller, so the next Init starts from empty.
        soldieradd.Clear();
    }

}
