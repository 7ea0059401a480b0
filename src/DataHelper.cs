/*
 * Builds display records and grouped lookups from static config tables for UI code. GetData and
 * the other Get...Data methods map one table row to a dataInfo holding a localized name, icon,
 * color, description and id, with GetData choosing the table from a drop type constant. Five
 * private maps group rows by one column. Each Get method first calls its build method, which fills
 * the map from getAllData only while the map is empty, so the scan runs once per process once rows
 * exist. The two static prop helpers read counts from the BagManager singleton rather than from
 * config.
 */
using BRIRINIA;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using XLua;

[Hotfix]
public class DataHelper : XSingleton<DataHelper>
{
    /// <summary>
    /// Each map is a lazily built cache shared by all callers of the singleton; the Get methods
    /// hand back the stored lists themselves, so a caller that edits a returned list changes what
    /// later callers see.
    /// </summary>
    private Dictionary<int, List<DataDrop>> drop = new Dictionary<int, List<DataDrop>>();
    private Dictionary<int, List<DataSevenquest>> sevenDayQuestDataMap = new Dictionary<int, List<DataSevenquest>>();
    /// <summary>
    /// Two-level grouping, filled by StuntDataDictionary: soldier id, then layer, then the talents
    /// in that layer.
    /// </summary>
    private Dictionary<int, Dictionary<int, List<DataSoldiertalent>>> stuntData = new Dictionary<int, Dictionary<int, List<DataSoldiertalent>>>();
    private Dictionary<int, List<DataExpend>> expend = new Dictionary<int, List<DataExpend>>();
    private Dictionary<int, List<DataSelecthero>> selectHeroMap = new Dictionary<int, List<DataSelecthero>>();

    /// <summary>
    /// Returns null when the type matches none of the branches or, for props only, when the prop
    /// row is missing; every other branch reads its row without a null check. Each branch resolves
    /// the name and description through CodeHelper.GetWord and turns the numeric icon into a
    /// string.
    /// </summary>
    public dataInfo GetData(int type, int id)
    {
        if (type == DropType.RESOURCE)
        {
            // Resource ids 151 to 199 are read from the row 50 lower, so 160 reads row 110, and
            // the returned id is the shifted one.
            if (id > 150 && id < 200)
            {
                id -= 50;
            }
            dataInfo g = new dataInfo();
            DataResource d = DataResource.getData(id);
            g.name = CodeHelper.GetWord(d.getType());
            g.icon = d.getIcon().ToString();
            g.color = d.getColor();
            g.des = CodeHelper.GetWord(d.getDes());
            g.id = id;
            return g;
        }
        else if (type == DropType.ATTR)
        {
            // Attributes read the same resource table as RESOURCE but without the id shift.
            dataInfo g = new dataInfo();
            DataResource d = DataResource.getData(id);
            g.name = CodeHelper.GetWord(d.getType());
            g.icon = d.getIcon().ToString();
            g.color = d.getColor();
            g.des = CodeHelper.GetWord(d.getDes());
            g.id = id;
            return g;
        }
        else if (type == DropType.PROP)
        {
            dataInfo g = new dataInfo();
            DataProp d = DataProp.getData(id);
            if (d == null)
            {
                return null;
            }
            g.type = d.getType();
            g.name = CodeHelper.GetWord(d.getProp());
            g.icon = d.getIcon().ToString();
            g.color = d.getColor();
            g.sell = d.getSell();
            g.price = d.getPrice();
            g.num1 = d.getNum1();
            g.num2 = d.getNum2();
            g.num3 = d.getNum3();
            g.id = id;
            // The prop description is a format string whose placeholders {0} to {2} take the row's
            // three text values.
            g.des = string.Format(CodeHelper.GetWord(d.getDes()), d.getText1(), d.getText2(), d.getText3());
            return g;
        }
        else if (type == DropType.HERO)
        {
            dataInfo g = new dataInfo();
            DataHerobasic d = DataHerobasic.getData(id);
            g.name = CodeHelper.GetWord(d.getName());
            g.icon = d.getIcon().ToString();
            g.color = d.getColor();
            g.des = CodeHelper.GetWord(d.getDes());
            g.id = id;
            return g;
        }
        else if (type == DropType.MACHINE)
        {
            dataInfo g = new dataInfo();
            DataMachine d = DataMachine.getData(id);
            g.name = CodeHelper.GetWord(d.getName());
            g.icon = d.getIcon().ToString();
            g.color = d.getColor();
            g.des = CodeHelper.GetWord(d.getDes());
            g.id = id;
            return g;
        }
        else if (type == DropType.SOLDIER)
        {
            dataInfo g = new dataInfo();
            DataSoldier d = DataSoldier.getData(id);
            g.name = CodeHelper.GetWord(d.getName());
            g.icon = d.getIcon().ToString();
            g.color = d.getColor();
            g.des = CodeHelper.GetWord(d.getDes());
            g.id = id;
            return g;
        }
        else if (type == DropType.EQUIP)
        {
            dataInfo g = new dataInfo();
            DataEquipment d = DataEquipment.getData(id);
            g.name = CodeHelper.GetWord(d.getName());
            g.icon = d.getIcon().ToString();
            g.color = d.getColor();
            g.des = CodeHelper.GetWord(d.getDes());
            g.id = id;
            return g;
        }
        else if (type == DropType.MACHINE_EQUIP)
        {
            dataInfo g = new dataInfo();
            DataParts d = DataParts.getData(id);
            if (d == null)
                Debug.LogError(id);
            g.name = CodeHelper.GetWord(d.getName());
            g.icon = d.getIcon().ToString();
            g.color = d.getColor();
            // The part's description gets one number, taken from the ability row that the part
            // references.
            var ability = DataAbility.getData(d.getAbility());
            float num = ability.getNum();
            g.des = string.Format(CodeHelper.GetWord(d.getDes()), num);
            g.id = id;
            return g;
        }
        return null;
    }

    public dataInfo GetSkillData(int id)
    {
        dataInfo g = new dataInfo();
        DataHeroskill d = DataHeroskill.getData(id);
        g.name = CodeHelper.GetWord(d.getName());
        g.icon = d.getIcon().ToString();
        g.des = CodeHelper.GetWord(d.getDes());
        g.id = id;
        return g;
    }

    public dataInfo GetHeroSkillData(HeroSkillData hsd)
    {
        dataInfo g = new dataInfo();
        g.name = hsd.skill_name;
        g.icon = hsd.skill_icon;
        g.des = hsd.skill_dec;
        g.id = hsd.skill_id;
        return g;
    }

    public dataInfo GetSoldierTalentData(int id)
    {
        DataSoldiertalent data = DataSoldiertalent.getData(id);
        dataInfo g = new dataInfo();
        g.name = CodeHelper.GetWord(data.getName());
        g.icon = data.getIcon();
        // The description is filled with the effect of tech level 1 for the talent's tech; without
        // that row it stays an unformatted string.
        DataTechgrow tech = DataTechgrow.getData(data.getTech(), 1);
        if (tech != null)
        {
            g.des = string.Format(CodeHelper.GetWord(data.getDes()), tech.getEffect());
        }
        else
        {
            g.des = CodeHelper.GetWord(data.getDes());
        }
        // The returned id is the row's talent value, not the id that was passed in.
        g.id = data.getTalent();
        return g;
    }

    /// <summary>
    /// Scales the skill's three base values linearly by level: value = base + add × (lv − 1), with
    /// levels of zero or below treated as 1. For base 100, add 20 and lv 3, the first value is 140.
    /// Both lists must hold at least three entries or the indexing throws.
    /// </summary>
    public string GetSkillDes(DataHeroskill dataHeroskill, int lv)
    {
        if (lv <= 0)
            lv = 1;
        List<int> baseData = dataHeroskill.getValue();
        List<int> addData = dataHeroskill.getAdd();

        int value1 = baseData[0] + addData[0] * (lv - 1);
        int value2 = baseData[1] + addData[1] * (lv - 1);
        int value3 = baseData[2] + addData[2] * (lv - 1);

        return string.Format(CodeHelper.GetWord(dataHeroskill.getDes()), value1, value2, value3);
    }

    /// <summary>
    /// Groups every drop row by its drop id and keeps table order within each group. The Count
    /// check makes later calls free once the map has content; if the table yields no rows, the scan
    /// repeats on each call.
    /// </summary>
    public void DropDictionary()
    {
        if (drop.Count == 0)
        {
            List<DataDrop> lst = DataDrop.getAllData();

            foreach (DataDrop data in lst)
            {
                if (drop.ContainsKey(data.getDrop()))
                {
                    drop[data.getDrop()].Add(data);
                }
                else
                {
                    List<DataDrop> tDrop = new List<DataDrop>();
                    tDrop.Add(data);
                    drop.Add(data.getDrop(), tDrop);
                }
            }
        }
    }

    /// <summary>
    /// Returns the cached rows that share drop id id, or null when there are none, so callers must
    /// check for null rather than an empty list.
    /// </summary>
    public List<DataDrop> GetDrop(int id)
    {
        DropDictionary();
        if (drop.ContainsKey(id))
        {
            return drop[id];
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Same grouping as DropDictionary, keyed by the quest's day, so GetTaskByDay returns all
    /// quests for one day in table order.
    /// </summary>
    public void InitSevenDayQuestData()
    {
        if (sevenDayQuestDataMap.Count == 0)
        {
            List<DataSevenquest> dataSevenquestList = DataSevenquest.getAllData();
            int dataCount = dataSevenquestList.Count;
            for (int index = 0; index < dataCount; index++)
            {
                DataSevenquest dataSevenquest = dataSevenquestList[index];
                if (sevenDayQuestDataMap.ContainsKey(dataSevenquest.getDay()))
                {
                    sevenDayQuestDataMap[dataSevenquest.getDay()].Add(dataSevenquest);
                }
                else
                {
                    List<DataSevenquest> tDrop = new List<DataSevenquest>();
                    tDrop.Add(dataSevenquest);
                    sevenDayQuestDataMap.Add(dataSevenquest.getDay(), tDrop);
                }
            }
        }
    }

    public List<DataSevenquest> GetTaskByDay(int id)
    {
        InitSevenDayQuestData();
        if (sevenDayQuestDataMap.ContainsKey(id))
        {
            return sevenDayQuestDataMap[id];
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Fills the two-level talent map once, keyed by soldier and then by layer, with rows kept in
    /// table order.
    /// </summary>
    public void StuntDataDictionary()
    {
        if (stuntData.Count == 0)
        {
            List<DataSoldiertalent> lst = DataSoldiertalent.getAllData();
            foreach (DataSoldiertalent data in lst)
            {
                if (stuntData.ContainsKey(data.getSoldier()))
                {
                    if (stuntData[data.getSoldier()].ContainsKey(data.getLayer()))
                    {
                        stuntData[data.getSoldier()][data.getLayer()].Add(data);
                    }
                    else
                    {
                        stuntData[data.getSoldier()][data.getLayer()] = new List<DataSoldiertalent>();
                        stuntData[data.getSoldier()][data.getLayer()].Add(data);
                    }
                }
                else
                {
                    // The inner map was just created, so the layer lookup below cannot succeed and
                    // the else branch always runs.
                    stuntData[data.getSoldier()] = new Dictionary<int, List<DataSoldiertalent>>();
                    if (stuntData[data.getSoldier()].ContainsKey(data.getLayer()))
                    {
                        stuntData[data.getSoldier()][data.getLayer()].Add(data);
                    }
                    else
                    {
                        stuntData[data.getSoldier()][data.getLayer()] = new List<DataSoldiertalent>();
                        stuntData[data.getSoldier()][data.getLayer()].Add(data);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns the layer map of one soldier, or null if that soldier has no talents.
    /// </summary>
    public Dictionary<int, List<DataSoldiertalent>> GetStuntData(int id)
    {
        StuntDataDictionary();
        if (stuntData.ContainsKey(id))
        {
            return stuntData[id];
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Groups expend rows by their getDrop value, which is also the key that GetExpend takes.
    /// </summary>
    public void ExpendDictionary()
    {
        if (expend.Count == 0)
        {
            List<DataExpend> lst = DataExpend.getAllData();

            foreach (DataExpend data in lst)
            {
                if (expend.ContainsKey(data.getDrop()))
                {
                    expend[data.getDrop()].Add(data);
                }
                else
                {
                    List<DataExpend> tDrop = new List<DataExpend>();
                    tDrop.Add(data);
                    expend.Add(data.getDrop(), tDrop);
                }
            }
        }
    }

    public List<DataExpend> GetExpend(int id)
    {
        ExpendDictionary();
        if (expend.ContainsKey(id))
        {
            return expend[id];
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Groups hero-selection rows by their soldier value; GetSelectHero returns one group or null.
    /// </summary>
    public void SelectHeroDictionary()
    {
        if (selectHeroMap.Count == 0)
        {
            List<DataSelecthero> lst = DataSelecthero.getAllData();

            foreach (DataSelecthero data in lst)
            {
                if (selectHeroMap.ContainsKey(data.getSoldier()))
                {
                    selectHeroMap[data.getSoldier()].Add(data);
                }
                else
                {
                    List<DataSelecthero> tDrop = new List<DataSelecthero>();
                    tDrop.Add(data);
                    selectHeroMap.Add(data.getSoldier(), tDrop);
                }
            }
        }
    }

    public List<DataSelecthero> GetSelectHero(int id)
    {
        SelectHeroDictionary();
        if (selectHeroMap.ContainsKey(id))
        {
            return selectHeroMap[id];
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Lists the bag props of one type for display. It walks BagManager's id → count map and skips
    /// ids that have no prop row, are of another type, have a count of zero, or whose tab is not 1.
    /// It sets sortID from the row. The result keeps the map's enumeration order and is not sorted
    /// here.
    /// </summary>
    public static List<itemInfo> GetPropListByType(int _type)
    {
        List<itemInfo> lst = new List<itemInfo>();
        Dictionary<int, int> tDic = XSingleton<BagManager>.Singleton.prop;
        foreach (KeyValuePair<int, int> pair in tDic)
        {
            DataProp tData = DataProp.getData(pair.Key);
            if (tData == null)
                continue;
            if (tData.getType() != _type) continue;
            itemInfo tInfo = new itemInfo();
            tInfo.id = pair.Key;
            tInfo.num = pair.Value;
            tInfo.name = CodeHelper.GetWord(tData.getProp());
            if (tInfo.num == 0)
                continue;
            string iconpath = tData.getIcon().ToString();
            tInfo.icon = iconpath;
            tInfo.color = tData.getColor();
            tInfo.type = tData.getType();
            tInfo.tabID = tData.getTab();
            tInfo.num1 = tData.getNum1();
            tInfo.num2 = tData.getNum2();
            tInfo.num3 = tData.getNum3();
            tInfo.des = string.Format(CodeHelper.GetWord(tData.getDes()), tData.getText1().ToString(), tData.getText2().ToString(), tData.getText3().ToString());
            if (tData.getTab() != 1)
                continue;
            tInfo.sortID = tData.getSort();
            lst.Add(tInfo);
        }
        return lst;
    }

    /// <summary>
    /// Reads the bag count for one prop id; ids absent from the bag count as 0.
    /// </summary>
    public static int GetPropNumByID(int _id)
    {
        Dictionary<int, int> tDic = XSingleton<BagManager>.Singleton.prop;
        if (tDic.ContainsKey(_id))
        {
            return tDic[_id];
        }
        else
        {
            return 0;
        }
    }
}
