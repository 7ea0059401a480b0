/*
 * Keeps the client's copy of the player's heroes, war machines, hero equipment and a few prop
 * counts by merging static table rows with server diffs. The hero and machine dictionaries are
 * built lazily from DataHerobasic and DataMachine on first read. ReciveHeroData, ReceiveEquipData,
 * FillOneMachineData and MachineAdd then overwrite fields from SDiff messages, and InitAddition
 * copies bonus maps onto a hero or a machine. UI code selects a hero through m_curHeroID, an
 * equipment slot through m_equipType and a talent slot through m_talentIndex. The list builders
 * refill shared dictionaries in sorted order, the index getters walk those by position, and
 * changes are announced through EventManager events rather than return values.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using BRIRINIA;
using Org.Star.Io.Protobuf;
using Google.Protobuf.Collections;

/// <summary>
/// One shared instance, reached through XSingleton&lt;HeroManager&gt;.Singleton or
/// HeroManager.Singleton, so every caller reads and mutates the same dictionaries and selection
/// fields.
/// </summary>
[ResourceAttr(Name = "HeroManager")]
public class HeroManager : XSingleton<HeroManager>
{
    /// <summary>
    /// Kinds of a unit in a team (HeroInfo.type, the server's number). Heroes are 7 and war
    /// machines 5 (eHeroType); monsters are 105, as in battle reports.
    /// </summary>
    public static class HeroType
    {
        public const int Monster = 105;
    }


	//都是武将的ID 与SDATA.DataHerobasic.getAllData()有关
    //英雄类型列表1 所有英雄
    public Dictionary<int, HeroData> m_allHeroTypeList1 = new Dictionary<int, HeroData>();
    public Dictionary<int, HeroData> m_allHeroTypeList
    {
        // Every read first runs GetAllHeroData, which fills the backing dictionary only while it
        // is empty, so the first access creates one HeroData per DataHerobasic row and later reads
        // return the same objects.
        get
        {
            this.GetAllHeroData();
            if (m_allHeroTypeList1 != null)
            {
                return m_allHeroTypeList1;
            }
            else
            {
                return null;
            }
        }
    }

    //当前英雄类型1 已召唤
	public Dictionary<int, HeroData> m_curHeroTypeList = new Dictionary<int, HeroData> ();
	//当前英雄类型2
	public Dictionary<int, HeroData> m_curHeroHaveList = new Dictionary<int, HeroData>();

    //都是战车的ID 与SDATA.DataMachine.getAllData()有关
    //战车类型列表1
    public Dictionary<int, MachineData> m_allMachineTypeList1 = new Dictionary<int, MachineData>();
    public Dictionary<int, MachineData> m_allMachineTypeList
    {
        // Same lazy pattern as the hero list: the first read builds one MachineData per
        // DataMachine row, and later reads reuse them.
        get
        {
            this.GetAllMachineData();
            if (m_allMachineTypeList1 != null)
            {
                return m_allMachineTypeList1;
            }
            else
            {
                return null;
            }
        }
    }

    //当前武将ID
	public int m_curHeroID = 1;
	
	//英雄道具
	public Dictionary<int,itemInfo> prop_data = new Dictionary<int,itemInfo>();

	/// <summary>
	/// Equipment slot that EquipClassification filters on; Destroy resets it to 1.
	/// </summary>
	public int m_equipType = 1;
	//可参与装备
	public Dictionary<int, EquipData > equip_data = new Dictionary<int, EquipData>();
	//当前英雄类型可参与装备
	public Dictionary<int, EquipData > cur_equip_data = new Dictionary<int, EquipData>();
	//此type装备是否穿戴了
	public bool m_equipTypeByed = false;
	//当前英雄天赋栏位
	public int m_talentIndex = 0;	

    public int m_equipBtnType = -1;

    //战斗力记录
    Dictionary<int, int> fithPowerRecordDic = new Dictionary<int, int>();

    /// <summary>
    /// Records a value only for a hero that has none yet; later calls with the same id are ignored,
    /// so SetFightPowerRecordByHeroID is the way to change it.
    /// </summary>
    public void AddFightPowerRecordByHeroID(int heroid, int v)
    {
        if (!fithPowerRecordDic.ContainsKey(heroid))
        {
            fithPowerRecordDic.Add(heroid, v);
        }
    }

    /// <summary>
    /// Only overwrites an existing record; for an id never passed to AddFightPowerRecordByHeroID
    /// nothing is stored.
    /// </summary>
    public void SetFightPowerRecordByHeroID(int heroid, int v)
    {
        if (fithPowerRecordDic.ContainsKey(heroid))
        {
            fithPowerRecordDic[heroid] = v;
        }
    }

    public int GetFightPowerRecordByHeroID(int heroid)
    {
        if(fithPowerRecordDic.ContainsKey(heroid))
        {
            return fithPowerRecordDic[heroid];
        }
        // -1 means no record, e.g. GetFightPowerRecordByHeroID(5) before any Add for hero 5.
        return -1;
    }

    //显示来自SDATA的数据
    private void GetAllHeroData()
    {
        // The Count check makes this run once; after Destroy clears the dictionary, the next read
        // of m_allHeroTypeList rebuilds it from the table.
        if (m_allHeroTypeList1.Count <= 0)
        {
            foreach (DataHerobasic data1 in DataHerobasic.getAllData())
            {
                //实例化 一种类型的英雄数据
                HeroData heroData = new HeroData(data1.getId());
                //有所有英雄的数据
                m_allHeroTypeList1.Add(data1.getId(), heroData);
            }
        }
    }


    private void GetAllMachineData()
    {
        if (m_allMachineTypeList1.Count <= 0)
        {
            foreach (DataMachine data2 in DataMachine.getAllData())
            {
                MachineData machineData = new MachineData(data2.getId());
                m_allMachineTypeList1.Add(data2.getId(), machineData);

            }
        }
    }

    /// <summary>
    /// Goes through the property, so it also builds the hero list if it is still empty, and
    /// refreshes soldier skills on every hero, owned or not.
    /// </summary>
    public void UpdataHeroSoldierLev()
    {
        foreach (var item in m_allHeroTypeList.Values)
        {
            item.UpdataSoldierSkill();
        }
    }

    //读表
    public void PropNumHandler()
	{
		// Rebuilt from scratch on each call, so prop_data always has keys 1 to 4 in the order of
		// the configured id list.
		prop_data.Clear ();
		// The comma-separated list must hold at least four numeric ids; fewer entries throw an
		// index error in the loop and a non-numeric entry throws in int.Parse.
		string[] prop = DataValue.getData (17).getList ().Split (',');
		//武神令 行动点 军令 精英军令
		int i;
		for (i = 0; i < 4; i++) 
		{	
			itemInfo iInfo = new itemInfo ();
			iInfo.id = int.Parse (prop [i]);
			iInfo.name = CodeHelper.GetWord (DataProp.getData (iInfo.id).getProp ());
			iInfo.type = DataProp.getData (iInfo.id).getType ();
			iInfo.des = CodeHelper.GetWord (DataProp.getData (iInfo.id).getDes ());
			// The count is read from the player's current items at call time, which is why
			// FillOneHeroData calls this method again after exp or level changes.
			iInfo.num = CodeHelper.GetPropNumByID (int.Parse (prop [i]));  //道具数目
			iInfo.icon = DataProp.getData (iInfo.id).getIcon ().ToString (); //道具图标
			iInfo.color = DataProp.getData (iInfo.id).getColor ();
			iInfo.num1 = DataProp.getData (iInfo.id).getNum1 ();
			prop_data.Add (i + 1, iInfo);
		}
	}

    //这是SDATA和服务器数据结合之后的数据 使用这个数据去更新模型数据 调用到下面的HeroManager.GetHeroData.XX函数
	//客户端heroData是从SDATA填入的，实时更新需要接收来的数据进行更新和结合 
    public HeroData GetHeroData(int heroid)
    {
        HeroData heroData;
        // Returns null for an id absent from the table-built list, unless FillOneHeroData has
        // since added that id.
        if (m_allHeroTypeList.TryGetValue(heroid, out heroData))
        { //给out的heroData赋值 return heroData
            return heroData;
        }
        else
        {
            return null;
        }
    }

    public MachineData GetMachineData(int machineid)
    {
        MachineData machineData;
        if (m_allMachineTypeList.TryGetValue(machineid, out machineData))
        {
            return machineData;
        }
        else
        {
            return null;
        }
    }

    //获得装备数据
    public EquipData GetBagIDEquipData(int bagid)
    {
        EquipData data = null;
        // On a miss TryGetValue leaves data at null, so an unknown bag id yields null.
        equip_data.TryGetValue(bagid, out data);
        return data;
    }

    //接收到9216数据之后
    public void ReceiveEquipData(SDiff sdiff)
    {
        // Additions and updates are applied before removals, so a bag id present in both maps ends
        // up removed.
        if (sdiff.Role.HeroEquip.Count > 0)
        {
            foreach (int item in sdiff.Role.HeroEquip.Keys)
            {
                FillOneEquipData(item, sdiff.Role.HeroEquip[item]);
            }
        }

        if (sdiff.Role.HeroEquipRm.Count > 0)
        {
            foreach (int item2 in sdiff.Role.HeroEquipRm.Keys)
            {
                equip_data.Remove(item2);
            }
        }

        // One bag refresh event per diff, and only when equipment actually changed.
        if (sdiff.Role.HeroEquip.Count > 0 || sdiff.Role.HeroEquipRm.Count > 0)
        {
            EventManager.Singleton.Publish(new EventData("ResetBagItemList", null, null));
        }
    }

    //填充单个装备数据
    public void FillOneEquipData(int bagid, DiffEquip de)
    {
        EquipData data;
        // Existing bag items are patched field by field: a level change recomputes the level-based
        // stats and refreshes the equipment window, while a hero change only reruns EquipHandler.
        if (equip_data.TryGetValue(bagid, out data))
        {
            if (de.Equiplv.HasValue)
            {
                data.equip_curLev = de.Equiplv.Value;
                data.OneLevHandler();
                data.AttGrowLevHandler();
                EventManager.Singleton.Publish(new EventData("UI_HeroEquipment", null, null));
            }

            if (de.Heroid.HasValue)
            {
                data.equip_heroid = de.Heroid.Value;
                data.EquipHandler();
            }

        }
        else
        {
            //EquipID 等级 HeroID
            data = new EquipData(bagid, de.Equipid.Value, de.Equiplv.Value);
            data.Refresh(de.Equiplv.Value, de.Heroid.Value);
            equip_data.Add(bagid, data);
        }
    }
    //UI_HeroEquip调用下面的
    public void EquipClassification()
    {
        // Rebuilds cur_equip_data for the current hero and m_equipType: the item the hero already
        // wears in that slot comes first and sets m_equipTypeByed, and the free items of the same
        // type the hero can wear are added after it.
        m_equipTypeByed = false;
        cur_equip_data.Clear();
        // GetCurHeroData must find m_curHeroID in the hero list, otherwise this line and the
        // filter below throw on a null result.
        EquipData data1 = GetCurHeroData().GetTypeEquipment(m_equipType);
        if (data1 != null)
        {
            m_equipTypeByed = true;
            cur_equip_data.Add(data1.equip_bagid, data1);
        }

        EquipData data;
        foreach (var item in equip_data.Values)
        {
            if (!item.equip_isequip &&
                item.equip_type == m_equipType && item.CanEquipByHero(GetCurHeroData().soldier, GetCurHeroData().curLev) &&
                !cur_equip_data.TryGetValue(item.equip_bagid, out data))
            {
                cur_equip_data.Add(item.equip_bagid, item);
            }
        }

        // Dictionary has no sort, so the pairs are copied out, sorted and reinserted;
        // GetIndexEquipData relies on the dictionary enumerating them in that insertion order.
        List<KeyValuePair<int, EquipData>> pairList = cur_equip_data.ToList();
        pairList.Sort(this.SortListEquip);
        cur_equip_data.Clear();
        foreach (var item in pairList)
        {
            cur_equip_data.Add(item.Value.equip_bagid, item.Value);
        }
    }

    //装备排序
    private int SortListEquip(KeyValuePair<int, EquipData> a1, KeyValuePair<int, EquipData> a2)
    {

        // Orders by equip_heroid descending, then level descending, then equip_sort descending;
        // for example heroid 3 sorts before heroid 0, and with equal hero ids level 10 sorts
        // before level 5.
        if (a1.Value.equip_heroid.CompareTo(a2.Value.equip_heroid) != 0)
            return -a1.Value.equip_heroid.CompareTo(a2.Value.equip_heroid);

        if (a1.Value.equip_curLev.CompareTo(a2.Value.equip_curLev) != 0)
            return -a1.Value.equip_curLev.CompareTo(a2.Value.equip_curLev);

        if (a1.Value.equip_sort.CompareTo(a2.Value.equip_sort) != 0)
            return -a1.Value.equip_sort.CompareTo(a2.Value.equip_sort);

        return 1;
    }

    public EquipData GetIndexEquipData(int index)
    {
        // Linear walk over cur_equip_data in its stored order; a negative index or one at or past
        // Count returns null.
        int i = 0;
        foreach (var item in cur_equip_data.Values)
        {
            if (i == index)
            {
                return item;
            }
            i++;
        }
        return null;
    }




    //更新HeroID 对应的数据
    public void ReciveHeroData(SDiff sdiff)
    {
        //获得的英雄  如果有英雄
        if (sdiff.Role.HeroMap.Count > 0)
        {
            //可以打开获取英雄的界面
            foreach (int heroId in sdiff.Role.HeroMap.Keys)
            {
                // 获得英雄 ，Herobasic中shardshow =1 来打开获得英雄界面 10000探索界面
                if (sdiff.Reqid != null && GetHeroData(heroId) != null)
                {

                    // A popup is queued only for heroes not yet owned and whose table row does not
                    // have shardshow 1; the city scene and the map scenes use separate queues.
                    if(XSingleton<HeroManager>.Singleton.m_allHeroTypeList[heroId].haveHero <= 0 &&  !IsSummonHero(XSingleton<HeroManager>.Singleton.m_allHeroTypeList[heroId]))
                    {
                        if (XSingleton<SceneManager>.Singleton.GetCurrentScene().sceneindex == SceneType.City)
                        {
                            XSingleton<UI_GetHeroModel>.Singleton.AddOnceHeroID(heroId);
                        }
                        else
                        {
                            XSingleton<UI_GetHeroModel>.Singleton.AddOnceHeroIDByMap(heroId);
                        }
                    }
                }

                // Only request id 113018 passes isReqidIsEat as true, which is what lets
                // FillOneHeroData publish HeroEatComplete.
                if (sdiff.Reqid == 113018)
                {
                    XSingleton<HeroManager>.Singleton.FillOneHeroData(heroId, sdiff.Role.HeroMap[heroId],true);
                }
                else
                {
                    XSingleton<HeroManager>.Singleton.FillOneHeroData(heroId, sdiff.Role.HeroMap[heroId]);
                }
            }
            // Runs once after the whole map is applied, so the summon badge flag reflects every
            // hero in the diff.
            CaculateHaveCancall();
        }
    }

    public bool IsSummonHero(HeroData hdata)
    {
        // A hero with no DataHerobasic row counts as not summonable.
        DataHerobasic herobasic = DataHerobasic.getData(hdata.hero_id);
        if (herobasic != null && herobasic.getShardshow() == 1)
        {
            return true;
        }
        return false;
    }

    //填充单个英雄数据
    private void FillOneHeroData(int heroid, DiffHero dh,bool isReqidIsEat = false)
    {
        // These flags collect what the diff touched, so the derived attack and defense values are
        // recomputed once and the level event is sent once at the end.
        bool isNewHero = false;
        bool statsChanged = false;
        bool defenseChanged = false;
        bool attackChanged = false;
        //有就获得HeroData 没有就在HeroManager中添加新成员 key=heroid value=heroData
        HeroData data;
        // An id missing from the table is still accepted. A new HeroData is created and added.
        if (!m_allHeroTypeList.TryGetValue(heroid, out data))
        {
            data = new HeroData(heroid);
            isNewHero = true;
            m_allHeroTypeList.Add(heroid, data);
        }
        //要给herodata加数据

        //通过服务器传过来的数据填充
        data.haveHero = 1;
        data.UpdataSoldierSkill();
        if (dh.Exp.HasValue)
        {
            data.curexp = dh.Exp.Value;
            // Exp and level changes rebuild prop_data so the four prop counts shown beside the
            // hero are current.
            this.PropNumHandler();
            statsChanged = true; //需要更新
        }
        if (dh.Herolv.HasValue)
        {
            data.curLev = dh.Herolv.Value;
            data.UpdataLevHandler();
            this.PropNumHandler();
            statsChanged = true;//need to update
        }
        if(dh.Favor.HasValue)
        {
            data.favor = dh.Favor.Value;
            data.HerotributeHandler();
            EventManager.Singleton.Publish(new EventData("FavorHandler", null, null));
        }
        //刷新技能
        if (dh.Skill != null && dh.Skill.Count > 0)
        {
            // Skills, equipment and talents are applied per key, and each group publishes its UI
            // event once after its loop rather than once per entry.
            foreach (int item in dh.Skill.Keys)
            {
                data.ModifySkillData(item, dh.Skill[item]);
            }
            statsChanged = true;
        }
        //HeroEquip 
        if (dh.Equip != null && dh.Equip.Count > 0)
        {
            foreach (int item in dh.Equip.Keys)
            {
                data.ModifyEquipData(item, dh.Equip[item]);
            }
            EventManager.Singleton.Publish(new EventData("UI_HeroEquipment", null, null));
        }
        //HeroEquipRm
        if (dh.EquipRm != null && dh.EquipRm.Count > 0)
        {
            foreach (int item in dh.EquipRm.Keys)
            {
                data.ModifyEquipRmData(item);
            }
            EventManager.Singleton.Publish(new EventData("UI_HeroEquipment", null, null));
        }
        //HeroTalent
        if (dh.Talent != null && dh.Talent.Count > 0)
        {
            foreach (int item in dh.Talent.Keys)
            {
                data.ModifyTalentData(item, dh.Talent[item]);
            }
            EventManager.Singleton.Publish(new EventData("ResetTalent", null, null));
        }
        //HeroTalentRm
        if (dh.TalentRm != null && dh.TalentRm.Count > 0)
        {
            foreach (int item in dh.TalentRm.Keys)
            {
                data.RemoveTalent(item);
            }
            EventManager.Singleton.Publish(new EventData("ResetTalent", null, null));
        }

        if (dh.Dead.HasValue)
        {
            data.dead = dh.Dead.Value;
        }
        if (dh.Team.HasValue)
        {
            data.inTeam = dh.Team.Value;
        }
        // Each attribute is copied only when its key is present in Attr; absent keys keep the
        // value already on the HeroData.
        if (dh.Attr.ContainsKey(HeroAttType.str))
        {
            data.power = dh.Attr[HeroAttType.str];
            statsChanged = true;
        }
        if (dh.Attr.ContainsKey(HeroAttType.mana))
        {
            data.magicka = dh.Attr[HeroAttType.mana];
            statsChanged = true;
        }
        if (dh.Attr.ContainsKey(HeroAttType.agi))
        {
            data.agile = dh.Attr[HeroAttType.agi];
            statsChanged = true;
        }
        if (dh.Attr.ContainsKey(HeroAttType.soliderLimit))
        {
            data.end_svup = dh.Attr[HeroAttType.soliderLimit];
            statsChanged = true;
        }
        if (dh.Attr.ContainsKey(HeroAttType.baseAtk))
        {
            data.initial_attack = dh.Attr[HeroAttType.baseAtk];
            statsChanged = true;
            attackChanged = true;
        }
        if (dh.Attr.ContainsKey(HeroAttType.buffAtk))
        {
            data.buffAtk = dh.Attr[HeroAttType.buffAtk];
            statsChanged = true;
            attackChanged = true;
        }
        if (dh.Attr.ContainsKey(HeroAttType.addAtk))
        {
            data.addAtk = dh.Attr[HeroAttType.addAtk];
            statsChanged = true;
            attackChanged = true;
        }
        // Recomputed from the values now stored on data, so a diff that holds only addAtk still
        // uses the earlier initial_attack; with initial_attack 100 and addAtk 1 this gives 200.
        // buffAtk sets the flag but is not part of this formula.
        if (attackChanged)
        {
            data.end_attack = data.initial_attack * (1 + data.addAtk);
        }
        if (dh.Attr.ContainsKey(HeroAttType.baseDef))
        {
            data.baseDef = dh.Attr[HeroAttType.baseDef];
            statsChanged = true;
            defenseChanged = true;
        }
        if (dh.Attr.ContainsKey(HeroAttType.moreDef))
        {
            data.moreDef = dh.Attr[HeroAttType.moreDef];
            statsChanged = true;
            defenseChanged = true;
        }
        if (dh.Attr.ContainsKey(HeroAttType.addDef))
        {
            data.addDef = dh.Attr[HeroAttType.addDef];
            statsChanged = true;
            defenseChanged = true;
        }
        if (dh.Attr.ContainsKey(HeroAttType.buffDef))
        {
            data.buffDef = dh.Attr[HeroAttType.buffDef];
            statsChanged = true;
            defenseChanged = true;
        }
        // Same rule for defense: baseDef 100, addDef 0 and moreDef 20 give 120. buffDef triggers
        // the recompute without entering the formula.
        if (defenseChanged)
        {
            data.end_defense = data.baseDef * (1 + data.addDef) + data.moreDef;
        }
        if (dh.Attr.ContainsKey(HeroAttType.crit))
        {
            data.violent_attack = dh.Attr[HeroAttType.crit];
            statsChanged = true;
        }
        if (dh.Attr.ContainsKey(HeroAttType.parry))
        {
            data.dodge = dh.Attr[HeroAttType.parry];
            statsChanged = true;
        }
        if (dh.Attr.ContainsKey(HeroAttType.weight))
        {
            data.weight = dh.Attr[HeroAttType.weight];
            statsChanged = true;
        }
        if (dh.Attr.ContainsKey(HeroAttType.blood))
        {
            data.blood = dh.Attr[HeroAttType.blood];
            statsChanged = true;
        }
        if (dh.Attr.ContainsKey(HeroAttType.initMp))
        {
            data.initial_anger = dh.Attr[HeroAttType.initMp];
            statsChanged = true;
        }
        if (dh.Attr.ContainsKey(HeroAttType.broken))
        {
            data.destruction = dh.Attr[HeroAttType.broken];
            statsChanged = true;
        }
        if (dh.Eatlv.HasValue)
        {
            data.eatlv = dh.Eatlv.Value;
            // The eat event carries the hero id and the new eat level, and it is sent only for the
            // request flagged by the caller.
            if(isReqidIsEat)
            {
                EventManager.Singleton.Publish(new EventData("HeroEatComplete", new System.Object[] { heroid, data.eatlv }, null));
            }
        }

        // Refreshed after every field update so canCall matches the new level, exp and items
        // before the lists are sorted or CaculateHaveCancall runs.
        data.CanCallHandler();

        if (isNewHero || statsChanged )
        {
            // The payload is m_curHeroID, the hero on screen, not the heroid just updated.
            EventManager.Singleton.Publish(new EventData("UpdataLevHandler", this.m_curHeroID, null));
        }
        // Called for every diff, including one without Addition; InitAddition tests data for null
        // before each category.
        this.InitAddition(dh.Addition, data, null);
    }

    //这个函数只是 为了给和服务器接收来的加数据填充
    public void InitAddition(DiffAddition data, HeroData heroData, MachineData machineData)
    {
        // Each of the six bonus categories follows the same pattern: Effect entries are upserted
        // and EffectRm entries are zeroed. heroData wins when it is not null, otherwise
        // machineData receives the change and must not be null. EffectRm is only read once Effect
        // is non-null.
        if ((data != null && data.Tech != null) && data.Tech.Effect != null)
        {
            if (data.Tech.Effect.Count > 0)
            {
                if (heroData != null)
                {
                    AddData(heroData.techMap, data.Tech.Effect);
                }
                else
                {
                    AddData(machineData.techMap, data.Tech.Effect);
                }
            }
            if (data.Tech.EffectRm.Count > 0)
            {
                if (heroData != null)
                {
                    RmData(heroData.techMap, data.Tech.EffectRm);
                }
                else
                {
                    RmData(machineData.techMap, data.Tech.EffectRm);
                }
            }
        }

        if ((data != null && data.God != null) && data.God.Effect != null)
        {
            if (data.God.Effect.Count > 0)
            {
                if (heroData != null)
                {
                    AddData(heroData.godMap, data.God.Effect);
                }
                else
                {
                    AddData(machineData.godMap, data.God.Effect);
                }
            }
            if (data.God.EffectRm.Count > 0)
            {
                if (heroData != null)
                {
                    RmData(heroData.godMap, data.God.EffectRm);
                }
                else
                {
                    RmData(machineData.godMap, data.God.EffectRm);
                }
            }
        }
        if ((data != null && data.UnionTech != null) && data.UnionTech.Effect != null)
        {
            if (data.UnionTech.Effect.Count > 0)
            {
                if (heroData != null)
                {
                    AddData(heroData.unionTechMap, data.UnionTech.Effect);
                }
                else
                {
                    AddData(machineData.unionTechMap, data.UnionTech.Effect);
                }
            }
            if (data.UnionTech.EffectRm.Count > 0)
            {
                if (heroData != null)
                {
                    RmData(heroData.unionTechMap, data.UnionTech.EffectRm);
                }
                else
                {
                    RmData(machineData.unionTechMap, data.UnionTech.EffectRm);
                }
            }
        }
        if ((data != null && data.UnionDuty != null) && data.UnionDuty.Effect != null)
        {
            if (data.UnionDuty.Effect.Count > 0)
            {
                if (heroData != null)
                {
                    AddData(heroData.unionDutyMap, data.UnionDuty.Effect);
                }
                else
                {
                    AddData(machineData.unionDutyMap, data.UnionDuty.Effect);
                }
            }
            if (data.UnionDuty.EffectRm.Count > 0)
            {
                if (heroData != null)
                {
                    RmData(heroData.unionDutyMap, data.UnionDuty.EffectRm);
                }
                else
                {
                    RmData(machineData.unionDutyMap, data.UnionDuty.EffectRm);
                }
            }
        }
        if ((data != null && data.Hero != null) && data.Hero.Effect != null)
        {
            if (data.Hero.Effect.Count > 0)
            {
                if (heroData != null)
                {
                    AddData(heroData.heroMap, data.Hero.Effect);
                }
                else
                {
                    AddData(machineData.heroMap, data.Hero.Effect);
                }
            }
            if (data.Hero.EffectRm.Count > 0)
            {
                if (heroData != null)
                {
                    RmData(heroData.heroMap, data.Hero.EffectRm);
                }
                else
                {
                    RmData(machineData.heroMap, data.Hero.EffectRm);
                }
            }
        }
        if ((data != null && data.Soldier != null) && data.Soldier.Effect != null)
        {
            if (data.Soldier.Effect.Count > 0)
            {
                if (heroData != null)
                {
                    AddData(heroData.soldierMap, data.Soldier.Effect);
                }
                else
                {
                    AddData(machineData.soldierMap, data.Soldier.Effect);
                }
            }
            if (data.Soldier.EffectRm.Count > 0)
            {
                if (heroData != null)
                {
                    RmData(heroData.soldierMap, data.Soldier.EffectRm);
                }
                else
                {
                    RmData(machineData.soldierMap, data.Soldier.EffectRm);
                }
            }
        }
    }

    private void AddData(Dictionary<int, int> dictionary, MapField<int, int> Effect)
    {
        // Upsert: an existing key takes the new value and a missing key is added, so later diffs
        // override earlier ones per key.
        foreach (KeyValuePair<int, int> item in Effect)
        {
            if (dictionary.ContainsKey(item.Key))
            {
                dictionary[item.Key] = item.Value;
            }
            else
            {
                dictionary.Add(item.Key, item.Value);
            }
        }
    }

    private void RmData(Dictionary<int, int> dictionary, MapField<int, int> Effect)
    {
        // Removal sets the value to 0 instead of deleting the key, and a key that was never
        // present is created with 0; readers of these maps therefore see removed bonuses as zero
        // entries.
        foreach (var item in Effect)
        {
            dictionary[item.Key] = 0;
        }
    }

    #region 战车
    public void OpenMachineByID(int machineID)
    {
        // The machine id is handed on in the open callback, and only when UI_Machine.Instance()
        // reports an instance.
        WindowManager.Singleton.OpenWindow("machine/UI_Machine", delegate (BaseWindow varObj)
        {
            UI_Machine window = varObj as UI_Machine;
            if (UI_Machine.Instance())
            {
                window.OpenMachineByID(machineID);
            }
        }, false);
    }
    //填充战车数据
    public void FillOneMachineData(int heroid, DiffMachine _diffMachine)
    {
        MachineData data;
        // Only machines already in the table-built list are updated; a diff for an unknown id is
        // ignored, unlike FillOneHeroData, which adds unknown heroes.
        if (this.m_allMachineTypeList.TryGetValue(heroid, out data))
        {
            //改变当前战车等级
            if (_diffMachine.Machinelv.HasValue)
            {
                data.machineLv = _diffMachine.Machinelv.Value;
            }
            if (_diffMachine.Exp.HasValue)
            {
                data.curexp = _diffMachine.Exp.Value;
            }
            if (_diffMachine.Endurance.HasValue)
            {
                data.endurance = _diffMachine.Endurance.Value;
            }
            if (_diffMachine.Team.HasValue)
            {
                data.inTeam = _diffMachine.Team.Value;
            }
            // Endurance is written to both endurance and Durability, so the two fields always
            // carry the same server value.
            if (_diffMachine.Endurance.HasValue)
            {
                data.Durability = _diffMachine.Endurance.Value;
            }
            if (_diffMachine.Fighting.HasValue)
            {
                data.fighting = _diffMachine.Fighting.Value;
            }
            // Groove, Durable, Change and SpareChange are upserted per key, while ChangeRm and
            // SpareChangeRm delete keys outright rather than zeroing them as RmData does.
            if (_diffMachine.Groove.Count != 0)
            {
                foreach (int item in _diffMachine.Groove.Keys)
                {
                    if (data.groove.ContainsKey(item))
                    {
                        data.groove[item] = _diffMachine.Groove[item];
                    }
                    else
                    {
                        data.groove.Add(item, _diffMachine.Groove[item]);
                    }
                }
            }

            if (_diffMachine.Durable.Count != 0)
            {
                foreach (int item in _diffMachine.Durable.Keys)
                {
                    if (data.durable.ContainsKey(item))
                    {
                        data.durable[item] = _diffMachine.Durable[item];
                    }
                    else
                    {
                        data.durable.Add(item, _diffMachine.Durable[item]);
                    }
                }
            }

            if (_diffMachine.Change.Count != 0)
            {
                foreach (int item in _diffMachine.Change.Keys)
                {
                    if (data.change.ContainsKey(item))
                    {
                        data.change[item] = _diffMachine.Change[item];
                    }
                    else
                    {
                        data.change.Add(item, _diffMachine.Change[item]);
                    }
                }
            }

            // Runs after the Change upserts, so an id present in both Change and ChangeRm ends up
            // removed.
            if (_diffMachine.ChangeRm.Count != 0)
            {
                foreach (int item in _diffMachine.ChangeRm.Keys)
                {
                    if (data.change.ContainsKey(item))
                    {
                        data.change.Remove(item);
                    }
                }
            }

            if (_diffMachine.SpareChange.Count != 0)
            {
                foreach (int item in _diffMachine.SpareChange.Keys)
                {
                    if (data.spareChange.ContainsKey(item))
                    {
                        data.spareChange[item] = _diffMachine.SpareChange[item];
                    }
                    else
                    {
                        //修改不存在 则添加 spareChange也就是穿上的配件
                        data.spareChange.Add(item, _diffMachine.SpareChange[item]);
                    }
                }
            }

            if (_diffMachine.SpareChangeRm.Count != 0)
            {
                foreach (int item in _diffMachine.SpareChangeRm.Keys)
                {
                    if (data.spareChange.ContainsKey(item))
                    {
                        data.spareChange.Remove(item);
                    }
                }
            }

            // Any machine named in a diff is marked owned.
            data.haveHero = 1;
        }
    }
    public void MachineAdd(MapField<int, DiffMachineAdd> datas)
    {
        // Bonus maps and skillLvAdd are applied only to machines already in the list; InitAddition
        // receives null for heroData so the machine's maps are used.
        foreach (KeyValuePair<int, DiffMachineAdd> item in datas)
        {
            if (this.m_allMachineTypeList.ContainsKey(item.Key))
            {
                this.InitAddition(item.Value.Addition, null, this.m_allMachineTypeList[item.Key]);
                if (item.Value.SkillLvAdd.HasValue)
                {
                    this.m_allMachineTypeList[item.Key].skillLvAdd = item.Value.SkillLvAdd.Value;
                }
            }
        }
    }
    #endregion

    //获得贡品
    public TributeData GetTributeNum(int index)
    {
        TributeData data = null;
        // Uses the current hero's tribute map; an unknown index returns null.
        if (GetCurHeroData().tribute_data.TryGetValue(index, out data))
        {
            return data;
        }
        return data;
    }

    
    //一个函数 可以获得 HeroManager内的单个herodata
    //客户端数据 hero_info
    public HeroData GetCurHeroData()
    {
        HeroData heroData;
        // Returns null when m_curHeroID is not in the list; several callers here dereference the
        // result without checking.
        if (m_allHeroTypeList.TryGetValue(m_curHeroID, out heroData))
        {
            return heroData;
        }
        else
        {
            return null;
        }
    }

    //获得天赋
    public TalentData GetTalentData()
    {
        // Reads the current hero's talent at m_talentIndex, so both m_curHeroID and m_talentIndex
        // must be set first.
        return GetCurHeroData().GetTalentData(this.m_talentIndex);
    }

    //当前英雄参谋 列表
    public Dictionary<int, HeroData> GetCurHeroTypeList(int type)
    {
        // Tab number to soldier filter: 1 shows all heroes, 2 shows soldier 4, 3 shows 1, 4 shows
        // 2, 5 shows 3 and 6 shows 5; any other value returns the list empty. The returned
        // dictionary is the shared m_curHeroTypeList, cleared on the next call.
        m_curHeroTypeList.Clear();
        switch (type)
        {
            case 1:
                CurHeroTypeHandler(-1);
                break;
            case 2:
                CurHeroTypeHandler(4);
                break;
            case 3:
                CurHeroTypeHandler(1);
                break;
            case 4:
                CurHeroTypeHandler(2);
                break;
            case 5:
                CurHeroTypeHandler(3);
                break;
            case 6:
                CurHeroTypeHandler(5);
                break;
            default:
                break;
        }
        return m_curHeroTypeList;
    }

    private void CurHeroTypeHandler(int type)
    {
        if (type == -1)
        {
            foreach (HeroData data in m_allHeroTypeList.Values)
            {
                // canCall is refreshed before the sort because SortList compares it first.
                data.CanCallHandler();
                m_curHeroTypeList.Add(data.hero_id, data);
            }
        }
        else
        {
            foreach (HeroData data in m_allHeroTypeList.Values)
            {
                if (data.soldier == type)
                {
                    data.CanCallHandler();
                    m_curHeroTypeList.Add(data.hero_id, data);
                }
            }
        }
        // Sorted and reinserted so GetIndexHeroData walks the heroes in display order.
        List<KeyValuePair<int, HeroData>> pairList = m_curHeroTypeList.ToList();
        pairList.Sort(this.SortList);
        m_curHeroTypeList.Clear();
        foreach (var item in pairList)
        {
            m_curHeroTypeList.Add(item.Value.hero_id, item.Value);
        }
    }

    public List<KeyValuePair<int, HeroData>> GetHeroListByTypeWithSort(int type)
    {
        // Same filter as CurHeroTypeHandler with -1 meaning all soldier types, but it returns the
        // sorted pairs and leaves m_curHeroTypeList in table order.
        m_curHeroTypeList.Clear();
        foreach (HeroData data in m_allHeroTypeList.Values)
        {
            if (data.soldier == type || type == -1)
            {
                data.CanCallHandler();
                m_curHeroTypeList.Add(data.hero_id, data);
            }
        }

        List<KeyValuePair<int, HeroData>> pairList = m_curHeroTypeList.ToList();
        pairList.Sort(this.SortList);
        return pairList;

    }

    public void CaculateHaveCancall()
    {
        bool flag = false;
        // Sets IsHaveCanCall to true as soon as one hero is unowned, can be called and has
        // shardshow 1 in its table row; the loop stops at that hero, and if none matches the flag
        // becomes false.
        List<KeyValuePair<int, HeroData>> pairList = m_allHeroTypeList.ToList();
        for (int i = 0; i < pairList.Count; i++)
        {
            var item = pairList[i];
            item.Value.CanCallHandler();
            DataHerobasic dataHeroData = DataHerobasic.getData(item.Value.hero_id);
            if (item.Value.haveHero == 0 && item.Value.canCall == 1)
            {
                if (dataHeroData.getShardshow() == 1)
                {
                    {
                        flag = true;
                        break;
                    }
                }
            }
        }
        // Assigned through the property so the badge event fires only when the flag changes.
        this.IsHaveCanCall = flag;
    }

    private bool isHaveCanCall = false;
    /// <summary>
    /// Event name of the IsHaveCanCall change; the setter publishes the same string literally, so
    /// the two must stay equal.
    /// </summary>
    public const string HAVECANCALL = "havacancallevt";
    public bool IsHaveCanCall
    {
        get { return this.isHaveCanCall; }
        set
        {
            // Equal values publish nothing, so repeated recalculations do not flood listeners.
            if (this.isHaveCanCall != value)
            {
                this.isHaveCanCall = value;
                XSingleton<EventManager>.Singleton.Publish(new EventData("havacancallevt", this.isHaveCanCall, null));
            }
        }
    }

    private int SortList(KeyValuePair<int, HeroData> a1, KeyValuePair<int, HeroData> a2)
    {

        // Orders callable heroes first, then owned before unowned, then higher level first, then
        // ascending sorttable; for example canCall 1 sorts before canCall 0 whatever the levels.
        if (a1.Value.canCall.CompareTo(a2.Value.canCall) != 0)
            return -a1.Value.canCall.CompareTo(a2.Value.canCall);

        if (a1.Value.haveHero.CompareTo(a2.Value.haveHero) != 0)
            return -a1.Value.haveHero.CompareTo(a2.Value.haveHero);

        if (a1.Value.curLev.CompareTo(a2.Value.curLev) != 0)
            return -a1.Value.curLev.CompareTo(a2.Value.curLev);

        if (a1.Value.sorttable.CompareTo(a2.Value.sorttable) != 0)
            return a1.Value.sorttable.CompareTo(a2.Value.sorttable);

        return 1;
    }

    public HeroData GetIndexHeroData(int index)
    {
        // Positional lookup in m_curHeroTypeList, valid after GetCurHeroTypeList has filled it;
        // out-of-range indexes return null.
        int i = 0;
        foreach (var item in m_curHeroTypeList.Values)
        {
            if (i == index)
            {
                return item;
            }
            i++;
        }
        return null;
    }

    public HeroData GetIndexHaveHeroData(int index)
    {
        // Positional lookup in the owned list built by GetHeroHaveList; out-of-range indexes
        // return null.
        int i = 0;
        foreach (var item in m_curHeroHaveList.Values)
        {
            if (i == index)
            {
                return item;
            }
            i++;
        }
        return null;
    }

    public int GetIDHaveHeroDataIndex(int id)
    {
        // Returns the hero's position in the owned list; an id not found also returns 0, the same
        // as the first position.
        int i = 0;
        foreach (var item in m_curHeroHaveList.Values)
        {
            if (item.hero_id == id)
            {
                return i;
            }
            i++;
        }
        return 0;
    }

    public HeroData GetHeroDataByID(int id)
    {
        // Searches only owned heroes in m_curHeroHaveList, so an unowned id or an unbuilt list
        // gives null.
        foreach (var item in m_curHeroHaveList.Values)
        {
            if (item.hero_id == id)
            {
                return item;
            }
        }
        return null;
    }

    //经验值 返回等级
    public int HeroExpByLev(int exp)
    {
        // Assumes rows ordered by rising cumulative exp. With rows (level 1, sumexp 0), (level 2,
        // sumexp 100) and (level 3, sumexp 250), exp 150 first falls below 250 and returns 3 - 1 =
        // 2.
        List<DataHerogrow> growList = DataHerogrow.getAllData();
        int i;
        //阶梯寻找法来返回等级
        for (i = 0; i < growList.Count; i++)
        {
            if (exp < growList[i].getSumexp())
            {
                return growList[i].getLevel() - 1;
            }
        }
        // Exp at or above the last threshold yields the last row's level; the table must not be
        // empty, or the index here is -1.
        return growList[growList.Count - 1].getLevel();
    }

    public void GetHeroHaveList()
    {
        // Only heroes with haveHero equal to 1 enter the list; it is then sorted with SortList and
        // reinserted in that order for the index getters.
        m_curHeroHaveList.Clear();
        foreach (HeroData data in m_allHeroTypeList.Values)
        {
            if (data.haveHero == 1)
            {
                m_curHeroHaveList.Add(data.hero_id, data);
            }
        }

        List<KeyValuePair<int, HeroData>> pairList = m_curHeroHaveList.ToList();
        pairList.Sort(this.SortList);
        m_curHeroHaveList.Clear();
        foreach (var item in pairList)
        {
            m_curHeroHaveList.Add(item.Value.hero_id, item.Value);
        }
    }

    public void ClearData()
    {
    }

    public bool RedEquipByHero()
    {
        // Red dot for the current hero's equipment: it needs an owned hero, then either an empty
        // slot from 1 to 6 with a free wearable item, or an available one-key upgrade.
        if (HeroManager.Singleton.GetCurHeroData().haveHero == 0)
            return false;
        Dictionary<int, EquipData> dic = HeroManager.Singleton.GetCurHeroData().GetAllHeroByEquip();

        for (int i = 1; i < 7; i++)
        {
            if (!dic.ContainsKey(i) && FindEquipTypeByHero(i))
            {
                return true;
            }
        }

        if (HeroManager.Singleton.GetCurHeroData().IsCanOneKeyUpgrade())
        {
            return true;
        }
        return false;
    }

    public bool FindEquipTypeByHero(int pos)
    {
        foreach (var item in equip_data.Values)
        {
            // A free item is one with equip_heroid 0 that matches the slot type and passes the
            // current hero's soldier and level check.
            if (item.equip_heroid == 0 && item.equip_type == pos && item.CanEquipByHero(GetCurHeroData().soldier, GetCurHeroData().curLev))
            {
                return true;
            }
        }
        return false;
    }

    //武将吞噬等级是否已满
    public bool isHeroEatLvIsMax(HeroData data)
    {
        // The eat level is at its maximum when DataHeroeat has no row for the hero's soldier type
        // at eatlv + 1.
        var heroEat = DataHeroeat.getData(data.soldier, data.eatlv + 1);
        if (heroEat == null)
        {
            return true;
        }
        return false;
    }

    //武将可吞噬
    public bool RedHeroEatByHero()
    {
        HeroData curHeroData = HeroManager.Singleton.GetCurHeroData();
        if (curHeroData == null || curHeroData.haveHero == 0)
        {
            return false;
        }
        // Red dot for eating: it needs an owned hero, a row for the current eat level whose need
        // is not -1, the row's required hero level, and enough of every item in the expend list;
        // any shortfall returns false.
        var cur_data = DataHeroeat.getData(curHeroData.soldier, curHeroData.eatlv);
        if (cur_data == null || cur_data.getNeed() == -1)
        {
            return false;
        }
        if (curHeroData.curLev < cur_data.getNeedlevel())
        {
            return false;
        }
        List<DataExpend> needs = DataHelper.Singleton.GetExpend(cur_data.getNeed());
        for (int j = 0; j < needs.Count; j++)
        {
            int needId = needs[j].getItem();
            if (CodeHelper.GetPropNumByID(needId) < needs[j].getNum())
            {
                return false;
            }
        }
        return true;
    }

    public static void Destroy()
    {
        // Resets the shared instance between sessions. Clearing the hero and machine lists through
        // their properties leaves them empty, so the next read rebuilds them from the tables.
        HeroManager ins = XSingleton<HeroManager>.Singleton;
        if (ins != null)
        {
            //释放数据源类，释放某些由数据源类控制的资源...      
            ins.m_allHeroTypeList.Clear();
            ins.m_curHeroTypeList.Clear();
            ins.m_curHeroHaveList.Clear();
            ins.m_allMachineTypeList.Clear();
            ins.prop_data.Clear();
            ins.m_equipType = 1;
            ins.equip_data.Clear();
            ins.cur_equip_data.Clear();
            ins.m_talentIndex = 0;
            ins.m_equipTypeByed = false;
            // The backing field is set directly, so this reset publishes no badge event.
            ins.isHaveCanCall = false;
        }
    }

}
