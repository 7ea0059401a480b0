/*
 * Keeps six bonus tables, one per bonus source, each mapping a bonus type id to a five-slot int
 * array whose slot is chosen by casting an AdditionEnum value to int. InitAddition applies a
 * protobuf DiffAddition: each Effect entry overwrites its slot and each EffectRm entry zeroes it.
 * The getters read the tables back, either summing every slot or taking one slot, and the hero,
 * machine and soldier variants add values from HeroManager or SoldierAddManager. Destroy empties
 * every table.
 */
using System.Collections.Generic;
using Google.Protobuf.Collections;
using Org.Star.Io.Protobuf;
using UnityEngine;

[ResourceAttr(Name = "AdditionManager")]
public class AdditionManager:XSingleton<AdditionManager>
{
    /// <summary>
    /// A null data skips everything, and so does a section whose Effect is null; its EffectRm is
    /// read only when Effect is non-null. Within each section removals run after additions, so a
    /// key listed in both ends at zero.
    /// </summary>
    public void InitAddition(DiffAddition data, AdditionEnum type)
    {
        if (data != null)
        {
            if (data.Tech != null && data.Tech.Effect != null)
            {
                if (data.Tech.Effect.Count > 0)
                {
                    AddData(techMap, data.Tech.Effect, type);
                }
                if (data.Tech.EffectRm.Count > 0)
                {
                    RmData(techMap, data.Tech.EffectRm, type);
                }
            }
            if (data.God != null && data.God.Effect != null)
            {
                if (data.God.Effect.Count > 0)
                {
                    AddData(godMap, data.God.Effect, type);
                }
                if (data.God.EffectRm.Count > 0)
                {
                    RmData(godMap, data.God.EffectRm, type);
                }
            }
            if (data.UnionTech != null && data.UnionTech.Effect != null)
            {
                if (data.UnionTech.Effect.Count > 0)
                {
                    AddData(unionTechMap, data.UnionTech.Effect, type);
                }
                if (data.UnionTech.EffectRm.Count > 0)
                {
                    RmData(unionTechMap, data.UnionTech.EffectRm, type);
                }
            }
            if (data.UnionDuty != null && data.UnionDuty.Effect != null)
            {
                if (data.UnionDuty.Effect.Count > 0)
                {
                    AddData(unionDutyMap, data.UnionDuty.Effect, type);
                }
                if (data.UnionDuty.EffectRm.Count > 0)
                {
                    RmData(unionDutyMap, data.UnionDuty.EffectRm, type);
                }
            }
            //被动
            if (data.Hero != null && data.Hero.Effect != null)
            {
                if (data.Hero.Effect.Count > 0)
                {
                    AddData(heroMap, data.Hero.Effect, type);
                }
                if (data.Hero.EffectRm.Count > 0)
                {
                    RmData(heroMap, data.Hero.EffectRm, type);
                }
            }
            //主动
            if (data.Soldier != null && data.Soldier.Effect != null)
            {
                if (data.Soldier.Effect.Count > 0)
                {
                    AddData(soldierMap, data.Soldier.Effect, type);
                }
                if (data.Soldier.EffectRm.Count > 0)
                {
                    RmData(soldierMap, data.Soldier.EffectRm, type);
                }
            }
        }
    }

    /// <summary>
    /// The first time a key is seen it gets a zeroed int[5]; later calls overwrite only the slot
    /// for type and leave the other slots alone. Example: Effect {101:50} with a type that casts to
    /// 2 on an empty table gives 101 -&gt; [0,0,50,0,0], and a later call with {101:20} and type 0
    /// gives [20,0,50,0,0].
    /// </summary>
    private void AddData(Dictionary<int, int[]> dictionary, MapField<int, int> Effect, AdditionEnum type)
    {
        var index = (int)type;

        foreach (var item in Effect)
        {
            if (dictionary.ContainsKey(item.Key))
            {
                dictionary[item.Key][index] = item.Value;
            }
            else
            {
                dictionary[item.Key] = new int[5];
                dictionary[item.Key][index] = item.Value;
            }
        }
    }
    /// <summary>
    /// Zeroes the slot but keeps the key, and keys not in the table are ignored. Continuing the
    /// example, removing 101 for type 2 leaves [20,0,0,0,0].
    /// </summary>
    private void RmData(Dictionary<int, int[]> dictionary, MapField<int, int> Effect, AdditionEnum type)
    {
        var index = (int)type;

        foreach (var item in Effect)
        {
            if (dictionary.ContainsKey(item.Key))
            {
                dictionary[item.Key][index] = 0;
            }
        }
    }

    // 获取其他加成，传入类型和武将id 用户和其他加成
    public int GetHeroAdditionValue(int type, int id)
    {
        // Types of 200 or more only log an error; the sum is still computed and returned.
        if (type >= 200)
        {
            Debug.LogError("这种加成不能直接累加数值，需要单独写方法算");
        }

        int num = 0;

        // The hero's own bonus is added to the all-slot total from every table.
        var heroData = XSingleton<HeroManager>.Singleton.GetHeroData(id);
        num += heroData.GetAdditionValue(type);

        // 用户加成
        num += GetAdditionValue(type);

        return num;
    }

    // 获取其他加成，传入类型和战船id 用户和其他加成
    public int GetMachineAdditionValue(int type, int id)
    {
        if (type >= 200)
        {
            Debug.LogError("这种加成不能直接累加数值，需要单独写方法算");
        }

        int num = 0;

        // Same sum as the hero version, but the per-unit part comes from
        // HeroManager.GetMachineData.
        var heroData = XSingleton<HeroManager>.Singleton.GetMachineData(id);
        num += heroData.GetAdditionValue(type);

        // 用户加成
        num += GetAdditionValue(type);

        return num;
    }

    // 主动技能额外加成
    public int GetSoldierAdd(int type ,int id)
    {
        if (type >= 200)
        {
            Debug.LogError("这种加成不能直接累加数值，需要单独写方法算");
        }

        int num = 0;

        num += XSingleton<SoldierAddManager>.Singleton.GetAdditionValue(type, id);
        // Only the AdditionEnum.union slot of each table is added here, not the sum of all slots.
        num += GetAdditionValue(type, AdditionEnum.union);

        return num;
    }

    // 获取计数用的加成
    public int GetAdditionValue(int type)
    {
        if (type >= 200)
        {
            Debug.LogError("这种加成不能直接累加数值，需要单独写方法算");
        }

        int num = 0;

        // A type missing from a table adds 0. Example: techMap 7 -> [20,0,0,0,0] and godMap 7 ->
        // [0,5,0,0,0] give 25 for type 7.
        num += GetEffectValue(techMap, type);
        num += GetEffectValue(godMap, type);
        num += GetEffectValue(unionTechMap, type);
        num += GetEffectValue(unionDutyMap, type);
        num += GetEffectValue(heroMap, type);
        num += GetEffectValue(soldierMap, type);

        return num;
    }

    public int GetAdditionValue(int type, AdditionEnum _type)
    {
        if (type >= 200)
        {
            Debug.LogError("这种加成不能直接累加数值，需要单独写方法算");
        }

        int num = 0;

        // Reads one slot per table, so bonuses stored under other AdditionEnum values are left
        // out.
        num += GetEffectValue(techMap, type, _type);
        num += GetEffectValue(godMap, type, _type);
        num += GetEffectValue(unionTechMap, type, _type);
        num += GetEffectValue(unionDutyMap, type, _type);
        num += GetEffectValue(heroMap, type, _type);
        num += GetEffectValue(soldierMap, type, _type);

        return num;
    }

    /// <summary>
    /// Adds all five slots of the array stored for type.
    /// </summary>
    private int GetEffectValue(Dictionary<int, int[]> data, int type)
    {
        int num = 0;
        if (data.ContainsKey(type))
        {
            for (int i = 0; i < data[type].Length; i++)
            {
                num += data[type][i];
            }
        }
        return num;
    }

    private int GetEffectValue(Dictionary<int, int[]> data, int type, AdditionEnum _type)
    {
        int num = 0;
        if (data.ContainsKey(type))
        {
            num += data[type][(int)_type];
        }
        return num;
    }

    private Dictionary<int, int[]> techMap = new Dictionary<int, int[]>();
    private Dictionary<int, int[]> godMap = new Dictionary<int, int[]>();
    private Dictionary<int, int[]> unionTechMap = new Dictionary<int, int[]>();
    private Dictionary<int, int[]>  unionDutyMap = new Dictionary<int, int[]>();
    private Dictionary<int, int[]> heroMap = new Dictionary<int, int[]>();
    private Dictionary<int, int[]> soldierMap = new Dictionary<int, int[]>();

    /// <summary>
    /// Static entry point that clears the contents of the singleton's tables; the arrays go too, so
    /// the next InitAddition builds keys again from zeroed arrays.
    /// </summary>
    public static void Destroy()
    {
        AdditionManager i = XSingleton<AdditionManager>.Singleton;
        if (i != null)
        {
            i.techMap.Clear();
            i.godMap.Clear();
            i.unionTechMap.Clear();
            i.unionDutyMap.Clear();
            i.heroMap.Clear();
            i.soldierMap.Clear();
        }
    }
}
