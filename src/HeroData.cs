/*
 * Builds one hero's record from the BRIRINIA config tables and layers the player's state on top:
 * level, experience, equipment slots, skills, talents, tributes and the soldier unit the hero
 * leads. The constructor copies the base stats first. It then fills the tribute, skill and talent
 * dictionaries and derives the level-scaled stats from curLev. Each stat getter adds the hero's
 * AdditionManager bonus to a stored field, and GetFightTeam combines those getters through
 * calHeroTimes into a fighting value for a team of a given size. Equipment slots resolve through
 * HeroManager's equip_data, and soldier skills use BarrackManager's saved soldier and barrack
 * level.
 */
using System.Collections.Generic;
using Org.Star.Io.Protobuf;
using UnityEngine;

public class HeroData 
{
	public int hero_id = -1;
	public string name = string.Empty;
	public string avatar = string.Empty;
	public string icon = string.Empty;
	public string pic = string.Empty;
	public string dec = string.Empty;
	public int quality = -1;
	public int soldier = -1;
	public int power = 1;
	public int magicka = 1;
	public int agile = 1;
	public int violent_attack = 1;
	public int dodge = 1;
	public int destruction = 1;
	public int build = 1;
	public int initial_sv = 100;
	public int growth_svup = 20;
	/// <summary>
	/// The constructor sets this and end_attack and end_defense from curLev through the GetEnd*
	/// methods, and no code in this class recomputes them when curLev changes later.
	/// </summary>
	public int end_svup;
	public int initial_attack = 1;
	public int moreAtk;
	public int addAtk;
	public int growth_attack = 1;
	public int end_attack;
	public float additional;
	public int initial_defense = 1;
	public int growth_defense = 1;
	public int end_defense = 1;
	public int moreDef;
	public int baseDef;
	public int addDef;
	public int initial_anger = 1;
	public int growth_anger = 1;
	public int weight;
	public int blood;
	
    /// <summary>
    /// FillSkillData reads indices 0 to 3, so the table row must supply at least four entries, and
    /// -1 marks an empty slot.
    /// </summary>
    public List<int> skill_id = new List<int>();
	/// <summary>
	/// Keyed by slot index 0 to 3, not by skill id.
	/// </summary>
	public Dictionary<int,HeroSkillData> skill_data = new Dictionary<int, HeroSkillData>();
	/// <summary>
	/// Keyed by the skill table's addtype, and each value is first + grow * (lev - 1), as written
	/// by ModifySkillData.
	/// </summary>
	public Dictionary<int, int> skill_addType = new Dictionary<int, int>();
	
	/// <summary>
	/// The constructor sets this to 60010 + soldier, and UpdataSoldierSkill may replace it with the
	/// player's saved soldier id.
	/// </summary>
	public int military_id = 1;
	public int military_skills = 1;
	public HeroSkillData military_skills_data = null;
	public int talent_template = 1;

	public int curLev = 1;
	public int maxLev = 100;
	public int curexp;
	public int maxexplev = 10;
	public int curexplev;
	public int inTeam = 10;
	public int fighting;
	public int shard = -1;
	public int shardid = -1;
	public int haveShard = -1;
	public int canCall;
	public int haveHero;
	public int favor;
	public int dead;
	public int distance;
	public string getmethoddes = string.Empty;
	public int shardshow = -1;
	public int sorttable = 1;

	/// <summary>
	/// Maps an equipment slot position to a bag id, which is the key into HeroManager's equip_data.
	/// </summary>
	public Dictionary<int,int> equip_id = new Dictionary<int, int>();


	public List<int> talent_id = new List<int>();
	public int talent_num = 10;
	public Dictionary<int,TalentData> talent_data = new Dictionary<int, TalentData>();

	public int tribute = 1;
	public int angle = 1;
	public float scale1 = 1;
	public float scale2 = 1;
	/// <summary>
	/// Keyed by item index 0 to Count - 1 of the tribute row; HerotributeHandler rebuilds it.
	/// </summary>
	public Dictionary<int,TributeData> tribute_data = new Dictionary<int, TributeData>();


	public int eatlv = -1;

	public int buffAtk;
	public int buffDef;

	/// <summary>
	/// This map and the five below are summed per effect type by GetAdditionValue.
	/// </summary>
	public Dictionary<int, int> techMap = new Dictionary<int, int>();

	public Dictionary<int, int> godMap = new Dictionary<int, int>();

	public Dictionary<int, int> unionTechMap = new Dictionary<int, int>();

	public Dictionary<int, int> unionDutyMap = new Dictionary<int, int>();

	public Dictionary<int, int> heroMap = new Dictionary<int, int>();

	public Dictionary<int, int> soldierMap = new Dictionary<int, int>();
    //英雄贡品系统
    public void HerotributeHandler()
    {
        // Clearing first lets the handler run again without Add throwing on keys that already
        // exist.
        tribute_data.Clear();
        BRIRINIA.DataHerotribute data = BRIRINIA.DataHerotribute.getData(this.tribute);
        for (int i = 0; i < data.getItem().Count; i++)
        {
            TributeData temp = new TributeData(this.tribute, i);
            tribute_data.Add(i, temp);
        }
    }

	public void UpdataSoldierSkill()
	{
		// A hero the player does not own keeps the current military_skills, at skill level 0.
		if (this.haveHero == 0)
		{
			this.military_skills_data =
				new HeroSkillData(this.military_skills, 0);
			return;
		}

		DiffSoldier soldierSave = null;

		// Soldierid and Buildid are compared with null, and both must be present and non-zero. If
		// any check fails, military_id and the skill data stay as they were.
		if (XSingleton<BarrackManager>.Singleton.SoldierMapSave.TryGetValue(this.soldier, out soldierSave) &&
		    soldierSave.Soldierid != null && soldierSave.Soldierid != 0 &&
		    soldierSave.Buildid != null && soldierSave.Buildid != 0)
		{
			this.military_id = (int)soldierSave.Soldierid;
			this.military_skills = BRIRINIA.DataSoldier.getData(this.military_id).getSkill();
		
			DiffBarrack barrack = null;
			
			// The barrack's level becomes the soldier skill level, and a barrack missing from
			// BarrackMap gives level 0.
			if (XSingleton<BarrackManager>.Singleton.BarrackMap.TryGetValue((int)soldierSave.Buildid,out barrack))
			{              
				this.military_skills_data = 
					new HeroSkillData(this.military_skills, (int)barrack.Level);
			}
			else
			{
				this.military_skills_data = 
					new HeroSkillData(this.military_skills, 0);
			}
		}
	}

	//获取技能、坚守城堡、养精蓄锐英雄等级加成
	public int GetAdditionValue(int type)
	{
		// Types of 200 and up only log an error, and their values are still summed below.
		if (type >= 200)
		{
			Debug.LogError("这种加成不能直接累加数值，需要单独写方法算");
		}
		// A type missing from a map adds 0. For example, techMap {5:10} and heroMap {5:3} give
		// GetAdditionValue(5) = 13.
		var sum = 0;
		sum += GetEffectValue(techMap, type);
		sum += GetEffectValue(godMap, type);
		sum += GetEffectValue(unionTechMap, type);
		sum += GetEffectValue(unionDutyMap, type);
		sum += GetEffectValue(heroMap, type);
		sum += GetEffectValue(soldierMap, type);
		return sum;
	}
	
	private int GetEffectValue(Dictionary<int, int> data, int type)
	{
		if (data.ContainsKey(type))
		{
			return data[type];
		}
		return 0;
	}
    public void CanCallHandler()
    {
        // Refreshed before the early return, so haveShard is current even when canCall is forced
        // to 0.
        this.haveShard = CodeHelper.GetPropNumByID(this.shardid);
        // Shardshow -1 or a hero the player already owns means the hero cannot be called.
        if (this.shardshow == -1 || this.haveHero == 1)
        {
            this.canCall = 0;
            return;
        }
        // This only ever sets 1, so when there are too few shards, canCall keeps whatever value it
        // had.
        if (this.haveShard >= this.shard)
        {       
            this.canCall = 1;
        }
    }

    public void GetTributeNum()
    {
        foreach (var item in this.tribute_data.Values)
        {
            // Each TributeData refreshes its own count.
            item.UpdataNum();
        }
    }

    public  HeroData(int index)
	{
		this.hero_id = index;
		this.name = CodeHelper.GetWord(BRIRINIA.DataHerobasic.getData(this.hero_id).getName());
		this.avatar = BRIRINIA.DataHerobasic.getData(this.hero_id).getAvatar();
		this.icon = BRIRINIA.DataHerobasic.getData(this.hero_id).getIcon();
		this.pic = BRIRINIA.DataHerobasic.getData(this.hero_id).getPic();
		this.dec = CodeHelper.GetWord(BRIRINIA.DataHerobasic.getData(this.hero_id).getDes());
		this.quality = BRIRINIA.DataHerobasic.getData(this.hero_id).getColor();
		this.soldier = BRIRINIA.DataHerobasic.getData(this.hero_id).getSoldier();
		// The default soldier row is offset from the soldier type, so soldier 3 gives 60013.
		this.military_id = 60010 + this.soldier;
		this.military_skills = BRIRINIA.DataSoldier.getData(this.military_id).getSkill();
		this.military_skills_data = new HeroSkillData(military_skills, 0);;
		this.power = BRIRINIA.DataHerobasic.getData(this.hero_id).getStr();
		this.magicka = BRIRINIA.DataHerobasic.getData(this.hero_id).getMana();
		this.agile = BRIRINIA.DataHerobasic.getData(this.hero_id).getAgi();
		this.violent_attack = BRIRINIA.DataHerobasic.getData(this.hero_id).getCrit();
		this.dodge = BRIRINIA.DataHerobasic.getData(this.hero_id).getMiss();
		this.destruction = BRIRINIA.DataHerobasic.getData(this.hero_id).getDestroy();
		this.build = BRIRINIA.DataHerobasic.getData(this.hero_id).getBuild();
		this.initial_sv = BRIRINIA.DataHerobasic.getData(this.hero_id).getNum();
		this.growth_svup = BRIRINIA.DataHerobasic.getData(this.hero_id).getNumgrow();
		this.initial_attack = BRIRINIA.DataHerobasic.getData(this.hero_id).getAtk();
		this.growth_attack = BRIRINIA.DataHerobasic.getData(this.hero_id).getAtkgrow();
		this.initial_defense = BRIRINIA.DataHerobasic.getData(this.hero_id).getDef();
		this.growth_defense = BRIRINIA.DataHerobasic.getData(this.hero_id).getDefgrow();
		this.initial_anger = BRIRINIA.DataHerobasic.getData(this.hero_id).getMp();
		this.growth_anger = BRIRINIA.DataHerobasic.getData(this.hero_id).getMpadd();
		this.sorttable = BRIRINIA.DataHerobasic.getData(this.hero_id).getSort();
		this.tribute = BRIRINIA.DataHerobasic.getData(this.hero_id).getTribute();
		this.shardshow = BRIRINIA.DataHerobasic.getData(this.hero_id).getShardshow();
		this.angle = BRIRINIA.DataHerobasic.getData(this.hero_id).getAngle();
		this.scale1 = BRIRINIA.DataHerobasic.getData(this.hero_id).getScale1();
		this.scale2 = BRIRINIA.DataHerobasic.getData(this.hero_id).getScale2();

        // This must come after tribute is assigned above, because the handler reads it.
        HerotributeHandler();


        // A source of -1 means the row has no text for where to get the hero.
        if (BRIRINIA.DataHerobasic.getData(hero_id).getSource() != -1)
        {
            this.getmethoddes = CodeHelper.GetWord(BRIRINIA.DataHerobasic.getData(this.hero_id).getSource());
        }
        else 
        {
            this.getmethoddes = string.Empty;
        }
        this.distance = BRIRINIA.DataHerobasic.getData(hero_id).getDistance();

		this.skill_id = BRIRINIA.DataHerobasic.getData(this.hero_id).getSkill();

		// This depends on skill_id being assigned on the line above.
		FillSkillData();

		this.talent_template = BRIRINIA.DataHerobasic.getData(this.hero_id).getTalent();
		this.talent_id = BRIRINIA.DataTalentboard.getData(this.talent_template).getTalent();
		this.talent_num = BRIRINIA.DataTalentboard.getData(this.talent_template).getNum();
		// The loop indexes talent_id by position, so the board must list at least talent_num ids.
		// Every talent starts at level 1.
		for (int i = 0; i < this.talent_num; i++)
		{
			TalentData data = new TalentData(this.talent_id[i], 1);
			this.talent_data.Add(this.talent_id[i], data);
		}
		
		this.shard = BRIRINIA.DataHerobasic.getData(this.hero_id).getShard();
		this.shardid = BRIRINIA.DataHerobasic.getData(this.hero_id).getShardid();
		// The maximum level is the number of rows in the growth table.
		this.maxLev = BRIRINIA.DataHerogrow.getAllData().Count;

		// At the default curLev of 1, each end value equals its initial value.
		this.end_svup = this.GetEndSvup();
		this.end_attack = this.GetEndAttack();
		this.end_defense = this.GetEndDefense();
	}

	public int GetEndSvup()
	{
		// For example, initial_sv 100, growth_svup 20 and curLev 5 give 100 + 20 * 4 = 180.
		int endsvup = this.initial_sv + this.growth_svup * (this.curLev - 1);
		return endsvup;
	}

	public int GetEndAttack()
	{
		int endattack = this.initial_attack + this.growth_attack * (this.curLev - 1);
		return endattack;
	}

	public int GetEndDefense()
	{
		int enddefense = this.initial_defense + this.growth_defense * (this.curLev - 1);
		return enddefense;
	}

	public int GetMilitaryID()
	{
		int milid =1;
		return milid;
	}

	//初始化英雄的所有的技能数据
	public void FillSkillData()
	{
		// The slots are fixed at 0 to 3, and skill_data is never cleared. A second call on the
		// same instance would throw on Add, so this runs once, from the constructor.
		for(int i=0;i<=3;i++)
		{
			if(this.skill_id[i] != -1)
			{
                HeroSkillData temp = new HeroSkillData(this.skill_id[i], 0);
				this.skill_data.Add(i, temp);
			}
		}
	}

	//根据技能ID更新技能数据
	public void ModifySkillData(int skillid, int lev)
	{
		foreach(HeroSkillData data in this.skill_data.Values)
		{
			// Every slot's data receives the same skill id and level.
			data.UpdateData(skillid,lev);
			// The addtype entry is written only when lev > 0 and the skill has an addtype. It is
			// rewritten on each loop pass with the same value. For example, first 50, grow 10 and
			// lev 3 give 70.
			if(lev>0&&BRIRINIA.DataHeroskill.getData(skillid).getAddtype()!=-1){
				if(this.skill_addType.ContainsKey(BRIRINIA.DataHeroskill.getData(skillid).getAddtype())){
					this.skill_addType[BRIRINIA.DataHeroskill.getData(skillid).getAddtype()] = BRIRINIA.DataHeroskill.getData(skillid).getFirst() + (BRIRINIA.DataHeroskill.getData(skillid).getGrow()*(lev-1));
				}else{
					this.skill_addType.Add(BRIRINIA.DataHeroskill.getData(skillid).getAddtype(), BRIRINIA.DataHeroskill.getData(skillid).getFirst() + (BRIRINIA.DataHeroskill.getData(skillid).getGrow()*(lev-1)));
				}
			}

		}
	}

	//换装，修改装备数据
    public void ModifyEquipData(int pos,int bagid)
    {	
		// Remove then Add replaces the slot's bag id. Remove on an empty slot does nothing.
		equip_id.Remove(pos);
		equip_id.Add(pos, bagid);
    }

	//换装，移除装备数据
	public void ModifyEquipRmData(int pos)
	{
		equip_id.Remove(pos);
	}

	//得到指定类型的装备
	public EquipData GetTypeEquipment(int pos)
	{
		EquipData data = null;
		int id = 0;

		// Returns null when the slot is empty or its bag id is no longer in equip_data.
		if(equip_id.TryGetValue(pos,out id))
		{
			XSingleton<HeroManager>.Singleton.equip_data.TryGetValue(id, out data);
		}
		
		return data;
	}

	public Dictionary<int, EquipData> GetAllHeroByEquip()
	{
		Dictionary<int, EquipData> value = new Dictionary<int, EquipData>();
		EquipData data = null;

		// Slots whose bag ids are missing from equip_data are left out of the result.
		foreach(int pos in equip_id.Keys)
		{
			if(XSingleton<HeroManager>.Singleton.equip_data.TryGetValue(equip_id[pos], out data))
			{
				value.Add(pos, data);
			}

		}
		
		return value;
	}

	//是否可一键升级
    public bool IsCanOneKeyUpgrade()
    {
		// Returns true as soon as any equipped item reports CurByMax, and false when nothing is
		// equipped.
		foreach (int pos in equip_id.Keys)
		{
			EquipData data = null;
			if(XSingleton<HeroManager>.Singleton.equip_data.TryGetValue(equip_id[pos], out data))
			{
				if(data.CurByMax())
				{
					return true;
				}
			}

		}
	    
	    return false;
    }

	//是否满足装备经验转换货币
	public bool IsCanOneKeyMoney()
	{
		// Same scan as IsCanOneKeyUpgrade, but it tests MoneyByCan.
		foreach (int pos in equip_id.Keys)
		{
			EquipData data = null;
			if(XSingleton<HeroManager>.Singleton.equip_data.TryGetValue(equip_id[pos], out data))
			{
				if( data.MoneyByCan())
				{
					return true;
				}
			}		
		}

		return false;
	}

	public bool IsCanOneUpByEquip(int pos)
	{		
		// The slot must hold a resolvable item, because GetTypeEquipment returns null otherwise
		// and CurByMax is called on the result directly.
		if(this.GetTypeEquipment(pos).CurByMax())
		{
			return true;
		}
		
		return false;
	}

	public bool IsMoneyByEquip(int pos)
	{
		// The same precondition as IsCanOneUpByEquip applies here.
		if(this.GetTypeEquipment(pos).MoneyByCan())
		{
			return true;
		}
		
		return false;
	}
	
    //天赋基础解析
    public void ModifyTalentData(int id,int lev)
    {
		TalentData data = null;
		// A known talent is refreshed to the new level, and an unknown id is added at that level.
		if(talent_data.TryGetValue(id,out data))
		{
			data.Refresh(lev,false);
		}
		else
		{
			data = new TalentData(id,lev);
			talent_data.Add(id,data);
		}
    }

	//天赋根据ID，移除技能
	public void RemoveTalent(int id)
	{
		TalentData data = null;
		if(talent_data.TryGetValue(id,out data))
		{
			// The entry stays in talent_data and is refreshed with level -1. Unknown ids are
			// ignored.
			data.Refresh(-1,false);
		}
	}

	public TalentData GetTalentData(int index)
	{
		TalentData data = null;
		
		// The index is a position on the talent board, not a talent id, and it must be within
		// talent_id's range.
		this.talent_data.TryGetValue(this.talent_id[index],out data);
		
		return data;
	}

	//是否激活天赋
	public bool ActivationTalent()
	{
		foreach (TalentData data in this.talent_data.Values)
		{
			// Any talent above level 0 counts as activated.
			if(data.talent_curLev > 0)
			{
				return true;
			}
		}
		return false;
	}

	//根据英雄等级整理经验条
	public void ExpHandler()
	{   
		BRIRINIA.DataHerogrow data = BRIRINIA.DataHerogrow.getData(this.curLev);

		// For example, a row with sumexp 300 and exp 150 gives curexplev 300 and maxexplev 450.
		this.curexplev = data.getSumexp();
		this.maxexplev = data.getSumexp() + data.getExp();
	}

	public void UpdataLevHandler()
	{
		this.ExpHandler();
	}
	public int GetStr()
	{
		// Each getter below adds the AdditionManager bonus for this hero's id to a stored base
		// field.
		return this.power + XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.str, this.hero_id);
	}
	public int GetMana()
	{
		return this.magicka + XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.mana, this.hero_id);
	}
	public int GetAgi()
	{
		return this.agile + XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.agi, this.hero_id);
	}
	public int GetSoliderLimit()
	{
		// Built on end_svup, so it reflects curLev only as of the last time end_svup was set.
		return this.end_svup + XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.soliderLimit, this.hero_id);
	}
	public int GetBaseAtk()
	{
		// Uses initial_attack, not the level-scaled end_attack.
		return this.initial_attack + XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.baseAtk, this.hero_id);
	}
	public int GetAddAtk()
	{
		return this.addAtk + XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.addAtk, this.hero_id);
	}
	public int GetBaseDef()
	{
		return this.baseDef + XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.baseDef, this.hero_id);
	}
	public int GetMoreDef()
	{
		return this.moreDef + XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.moreDef, this.hero_id);
	}
	public int GetAddDef()
	{
		return this.addDef + XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.addDef, this.hero_id);
	}
	public int GetCrit()
	{
		// Crit sums four parts: the hero's own value, the hero's bonus, the crit of the
		// military_id soldier row and the soldier-type bonus.
		return this.violent_attack
			+ XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.crit, this.hero_id)
			+ (BRIRINIA.DataSoldier.getData(this.military_id).getCrit() + XSingleton<AdditionManager>.Singleton.GetSoldierAdd(HeroAttType.crit, this.soldier));
	}
	public int GetParry()
	{
		return this.dodge
			+ XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.parry, this.hero_id)
			+ (BRIRINIA.DataSoldier.getData(this.military_id).getMiss() + XSingleton<AdditionManager>.Singleton.GetSoldierAdd(HeroAttType.parry, this.soldier));
	}
	public int GetWeight()
	{
		return this.weight + XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.weight, this.hero_id);
	}
	public int GetBlood()
	{
		return this.blood + XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.blood, this.hero_id);
	}
	public int GetInitMp()
	{
		return this.initial_anger + XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.initMp, this.hero_id);
	}
	public int GetBroken()
	{
		return this.destruction + XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.broken, this.hero_id);
	}
	public int GetEndAtk()
	{
		// addAtk acts as a whole-number multiplier. For example, base 100 and addAtk 2 give 300.
		return this.GetBaseAtk() * (1 + GetAddAtk());
	}
	public int GetEndDef()
	{
		// The soldier row's def and the soldier-type moreDef bonus are added after the multiplied
		// base.
		return this.GetBaseDef() * (1 + GetAddDef()) + this.GetMoreDef() + 
			(BRIRINIA.DataSoldier.getData(this.military_id).getDef() + XSingleton<AdditionManager>.Singleton.GetSoldierAdd(HeroAttType.moreDef, this.soldier));
	}
	public float GetBuffDef()
	{
		// The stored value is divided by 1000, so 250 becomes 0.25.
		return (this.buffDef + XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.buffDef, this.hero_id)) / 1000f;
	}
	public float GetBuffAtk()
	{
		return (this.buffAtk + XSingleton<AdditionManager>.Singleton.GetHeroAdditionValue(HeroAttType.buffAtk, this.hero_id)) / 1000f;
	}

	public int GetFightTeam(int c, int soldierid)
	{
		float times = this.calHeroTimes(soldierid);
		// Hero attack grows linearly with c, and soldier attack grows with c squared. For example,
		// c 10, end attack 300 and soldier attack 5 give (3000 + 500) * times, truncated to int.
		return (int)((this.GetEndAtk() * c + (BRIRINIA.DataSoldier.getData(soldierid).getAtk() + XSingleton<AdditionManager>.Singleton.GetSoldierAdd(HeroAttType.moreAtk, this.soldier)) * Mathf.Pow(c, 2)) * times);
	}

	public int GetWeightTeam(int c, int soldierid)
	{
		// Carry capacity is the soldier row's carry plus the soldier-type weight bonus, times c.
		return (BRIRINIA.DataSoldier.getData(soldierid).getCarry()
			+ XSingleton<AdditionManager>.Singleton.GetSoldierAdd(HeroAttType.weight, this.soldier)) * c;
	}
	
	private float calHeroSkillAddPara()
	{
		float skill_para = 0;
		
		foreach (HeroSkillData data in skill_data.Values)
		{
			if(data.skill_curLev > 0)
			{
				BRIRINIA.DataHeroskill heroskill = BRIRINIA.DataHeroskill.getData(data.skill_id);
				// Only learned skills count. For example, battle1 500, battle2 100 and level 3 add
				// (500 + 200) / 10000 = 0.07.
				skill_para += (heroskill.getBattle1() + heroskill.getBattle2() * (data.skill_curLev - 1)) * 1.0f / 10000;
			}
		}
		
		return skill_para;
	}

    private float calHeroTimes(int soldierid)
    {
		BRIRINIA.DataValue dataValue = BRIRINIA.DataValue.getData(112);
        float f_pow = 1+GetBuffAtk();
        float f_speed = (BRIRINIA.DataSoldier.getData(soldierid).getSpeed()
			+ XSingleton<AdditionManager>.Singleton.GetSoldierAdd(HeroAttType.speed, this.soldier)) / 20f;
        float f_def = this.GetEndDef()*1f/100;
        float f_def_region = 1+f_def;
        float f_end_field = 1 + (GetStr() + GetMana() + GetAgi()) * 1f / 300;
        float f_city_area = 1+GetCrit()*1f/BRIRINIA.DataValue.getData(110).getNum() + calHeroSkillAddPara();
        float f_firstofengage = 1+ GetParry()*1f/BRIRINIA.DataValue.getData(111).getNum();
        // For example, a GetBuffDef of 0.2 gives 1 + 0.2 / 0.8 = 1.25. A GetBuffDef of 1 makes the
        // divisor zero.
        float f_wizard_area = 1+GetBuffDef()*1f/(1-GetBuffDef());
        float f_town_area = 1+GetBlood() * 1f / 100  * dataValue.getNum();
        int f_soldier_hp = BRIRINIA.DataSoldier.getData(soldierid).getHp();

        // Every factor, times the soldier row's hp, is divided by the DataValue 113 number to give
        // the multiplier that GetFightTeam applies.
        float totalValue = f_pow*f_speed*f_def_region*f_end_field*f_city_area*f_firstofengage*f_wizard_area*f_town_area*f_soldier_hp/BRIRINIA.DataValue.getData(113).getNum()*1f;
        return totalValue;
    }
}
