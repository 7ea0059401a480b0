/*
 * Holds one machine's stats and per-slot state. The constructor sets defaults, then overwrites
 * most of them from the BRIRINIA.DataMachine row for the given id; fields the table does not feed
 * keep their defaults. Getters build final values either linearly from the highest level of the
 * building found by map id 1036, or by adding AdditionManager bonuses for hero_id.
 * GetAdditionValue instead sums six effect maps held on the object. groove and durable, both keyed
 * by slot index, are read by LeftPartItemCtrl to draw parts and their durability.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
public class MachineData
{
	public int hero_id;
	public string name;
    public string avatar;
	public string icon;
	public string pic;
	public string dec;
	public int quality;
    public int soldier ;
    public int power;            //力量influence
    public int magicka;          //智力influence
    public int agile;            //敏捷influence
    public int  violent_attack;   //暴击influence
    public int dodge;           //闪避influence
    public int destruction;    //破坏influence
    public int build;           //建造influence
    public int initial_sv;   //初始的士兵荷载初始值
    public int growth_svup;   //士兵上限升级增长值
    public int end_svup;      //士兵上限升级增长值终值
    public int initial_attack; //攻击初始值
    public int growth_attack;  //攻击力增长
    public int end_attack;  //攻击力终值
    public int initial_defense;  //防御初始值
    public int growth_defense;   //防御增长
    public int end_defense;   //防御终值
    public int initial_hp;      //血量初始值
    public int growth_hp;       //血量增长
    public int end_hp;       //血量终值
    public int openLv;          //开启所需官邸等级
    public int initial_anger;   //怒气初始值
    public int growth_anger;     //怒气增长
    

    public List<int> skill_id;
    public Dictionary<int, HeroSkillData> skill_data;//技能Id和技能数据
    public int carry;//负重基础值initial_carry
    public int carrygrow;//负重增长值growth_carry
    public int end_carry;//负重终值

    public int military_id;//military skills 军事技能
    public int military_skills;//军事技能等级
    public HeroSkillData military_skills_data;//军事技能存储值

    public int talent_template;



    public int curLev;
    public int machineLv;         //器械等级
    public int maxLev;            //当前机械的官邸等级上限
    public int curexp;            //器械经验
    public int maxexplev;         //器械等级上限=hermanage强化所需经验的总和
    public int curexplev;         //经验总值curexp
    public int inTeam;          //是否入编（0-不入编 1-入编）use the hero表中的id是否不为男主就行
    public int fighting;          //战斗力
    public int shard;             //已有的碎片数量碎片个数表里取的数据
    public int shardid;           //所需碎片的ID
    public int haveShard;         //收集的碎片数量show的时候取到的个数
    public int haveHero;          //  已经拥有的Hero    0为没有1为已经拥有
    public Dictionary<int, itemInfo> prop_data;    //器械武器控制
    public int favor;
    public int dead;
    public int distance;
    public string getmethoddes;
    public int AllDurability;//总耐久值
    public int Durability;//剩余的耐久值
    public int sorttable;//存储排序
    public float scale2;//CG5武将资源的缩放值

    /// <summary>
    /// Maps a slot index to the mounted part id; LeftPartItemCtrl treats a slot with no key as
    /// empty.
    /// </summary>
    public Dictionary<int, int> groove;
    /// <summary>
    /// Maps a slot index to the part's current durability, which is compared with the part's table
    /// endurance when drawn.
    /// </summary>
    public Dictionary<int, int> durable;
    public Dictionary<int, int> change;
    public Dictionary<int, int> spareChange;

    /// <summary>
    /// Maps an effect type to a bonus value, one map per source; GetAdditionValue adds the same key
    /// across all six maps.
    /// </summary>
    public Dictionary<int, int> techMap;
    public Dictionary<int, int> godMap;
    public Dictionary<int, int> unionTechMap;
    public Dictionary<int, int> unionDutyMap;
    public Dictionary<int, int> heroMap;
    public Dictionary<int, int> soldierMap;
    public int skillLvAdd;
    public int endurance;


    /// <summary>
    /// index becomes hero_id and selects the DataMachine row that every table assignment below
    /// reads.
    /// </summary>
    public MachineData(int index)
    {
        hero_id = -1;
        name = string.Empty;
        avatar = string.Empty;
        icon = string.Empty;
        pic = string.Empty;
        dec = string.Empty;
        quality = -1;
        soldier = -1;
        power = 1;
        magicka = 1;
        agile = 1;
        violent_attack = 1;
        dodge = 1;
        destruction = 1;
        build = 1;
        // initial_sv and growth_svup are not read from the table, so GetEndSvup uses 100 and 20
        // unless they are changed after construction.
        initial_sv = 100;
        growth_svup = 20;
        initial_attack = 1;
        growth_attack = 1;
        initial_defense = 1;
        growth_defense = 1;
        end_defense = 1;
        initial_hp = 1;
        growth_hp = 1;
        initial_anger = 1;
        growth_anger = 1;
        // Creating the collections here means a new object never has null maps, so SetInfo and
        // GetAdditionValue can index them directly.
        skill_id = new List<int>();
        skill_data = new Dictionary<int, HeroSkillData>();
        military_id = 1;
        military_skills = 1;
        talent_template = 1;
        curLev = 1;
        machineLv = 1;
        maxLev = 100;
        maxexplev = 10;
        shard = -1;
        shardid = -1;
        haveShard = -1;
        prop_data = new Dictionary<int, itemInfo>();//heroprop id>=100小于1000防具  id>=1000武器
        getmethoddes = string.Empty;
        sorttable = 1;
        scale2 = 1;

        groove = new Dictionary<int, int>();
        durable = new Dictionary<int, int>();
        change = new Dictionary<int, int>();
        spareChange = new Dictionary<int, int>();

        techMap= new Dictionary<int, int>();
        godMap= new Dictionary<int, int>();
        unionTechMap= new Dictionary<int, int>();
        unionDutyMap= new Dictionary<int, int>();
        heroMap= new Dictionary<int, int>();
        soldierMap= new Dictionary<int, int>();


        // Overwrites the -1 default. From here on, table values replace the defaults above, and
        // the text fields pass through CodeHelper.GetWord.
        hero_id = index;
        name = CodeHelper.GetWord(BRIRINIA.DataMachine.getData(hero_id).getName());
        icon = BRIRINIA.DataMachine.getData(hero_id).getIcon();
        dec = CodeHelper.GetWord(BRIRINIA.DataMachine.getData(hero_id).getDes());
        quality = BRIRINIA.DataMachine.getData(hero_id).getColor();
        power = BRIRINIA.DataMachine.getData(hero_id).getStr();
        magicka = BRIRINIA.DataMachine.getData(hero_id).getMana();
        agile = BRIRINIA.DataMachine.getData(hero_id).getAgi();
        violent_attack=BRIRINIA.DataMachine.getData(hero_id).getCrit();
        dodge=BRIRINIA.DataMachine.getData(hero_id).getMiss() ;
        destruction=BRIRINIA.DataMachine.getData(hero_id).getDestroy();
        build=BRIRINIA.DataMachine.getData(hero_id).getBuild();
        initial_attack=BRIRINIA.DataMachine.getData(hero_id).getAtk();
        growth_attack=BRIRINIA.DataMachine.getData(hero_id).getAtkgrow();  
        initial_defense=BRIRINIA.DataMachine.getData(hero_id).getDef();
        growth_defense=BRIRINIA.DataMachine.getData(hero_id).getDefgrow();
        sorttable = BRIRINIA.DataMachine.getData(hero_id).getSort();
        distance = BRIRINIA.DataMachine.getData(hero_id).getDistance();
        carry = BRIRINIA.DataMachine.getData(hero_id).getCarry();
        carrygrow = BRIRINIA.DataMachine.getData(hero_id).getCarrygrow();
        openLv = BRIRINIA.DataMachine.getData(hero_id).getOpenlevel();
        AllDurability = BRIRINIA.DataMachine.getData(hero_id).getEndurance();
        scale2 = BRIRINIA.DataMachine.getData(hero_id).getScale2();
        initial_hp= BRIRINIA.DataMachine.getData(hero_id).getHp();
        growth_hp = BRIRINIA.DataMachine.getData(hero_id).getHpgrow();

    }

    public int GetAdditionValue(int type)//根据输入类型返回总值
    {
        // Types of 200 or more are logged as not summable this way, but the sum below is still
        // computed and returned.
        if (type >= 200)
        {
            Debug.LogError("这种加成不能直接累加数值，需要单独写方法算");

        }
        // A type missing from a map counts as 0: techMap {5:10} and heroMap {5:3} give 13 for type
        // 5.
        int value = 0;

        value += GetEffectValue(techMap, type);
        value += GetEffectValue(godMap, type);
        value += GetEffectValue(unionTechMap, type);
        value += GetEffectValue(unionDutyMap, type);
        value += GetEffectValue(heroMap, type);
        value += GetEffectValue(soldierMap, type);
        return value;
    }
    int GetEffectValue(Dictionary<int, int> data, int type)
    {
        if (data.ContainsKey(type))
        {
            return data[type];
        }
        else
        {
            return 0;
        }
    }
    /// <summary>
    /// Carry grows linearly with the building level, and then the AdditionManager weight bonus is
    /// added: carry 100, carrygrow 10 and level 5 give 150 plus the bonus.
    /// </summary>
    public int GetEndCarry()
    {
        // Every level-based getter repeats this building lookup; its level is the multiplier for
        // each growth value.
        Gameplay.Build barrackBuild = XSingleton<Gameplay.BuildManager>.Singleton.GetCityMaxLevelBuildByMap(1036);
        int value = carry + carrygrow * barrackBuild.level;
        return value + XSingleton<AdditionManager>.Singleton.GetMachineAdditionValue(HeroAttType.weight, hero_id);
    }
    /// <summary>
    /// Computes the same value as GetBroken.
    /// </summary>
    public int GetDestruction()
    {
        return destruction+ XSingleton<AdditionManager>.Singleton.GetMachineAdditionValue(HeroAttType.broken, hero_id);
    }
    /// <summary>
    /// No bonus is added here; with the defaults 100 and 20, building level 3 gives 160.
    /// </summary>
    public int GetEndSvup()
    {
        Gameplay.Build barrackBuild = XSingleton<Gameplay.BuildManager>.Singleton.GetCityMaxLevelBuildByMap(1036);
        int value =
            initial_sv +
            growth_svup * barrackBuild.level;
        return value;
    }


    public int GetCrit()
    {
        // The crit, strength, mana, agility and parry getters each add the matching
        // AdditionManager bonus for hero_id to the table base.
        return violent_attack + XSingleton<AdditionManager>.Singleton.GetMachineAdditionValue(HeroAttType.crit, hero_id);
    }
    public int GetStr()
    {
        return power+ XSingleton<AdditionManager>.Singleton.GetMachineAdditionValue(HeroAttType.str, hero_id);
    }
    public int GetMana()
    {
        return magicka+ XSingleton<AdditionManager>.Singleton.GetMachineAdditionValue(HeroAttType.mana, hero_id);
    }
    public int GetAgi()
    {
        return agile+ XSingleton<AdditionManager>.Singleton.GetMachineAdditionValue(HeroAttType.agi, hero_id);
    }
    public int GetParry()
    {
        return dodge + XSingleton<AdditionManager>.Singleton.GetMachineAdditionValue(HeroAttType.parry, hero_id);
    }
    public int GetBroken()
    {
        return destruction + XSingleton<AdditionManager>.Singleton.GetMachineAdditionValue(HeroAttType.broken, hero_id);
    }
    /// <summary>
    /// Uses the same linear form as GetEndSvup, initial_attack plus growth_attack per building
    /// level, with no AdditionManager bonus; GetEndDefense and GerEndHp follow the same pattern.
    /// </summary>
    public int GetEndAttack()
    {
        Gameplay.Build barrackBuild = XSingleton<Gameplay.BuildManager>.Singleton.GetCityMaxLevelBuildByMap(1036);
        int value =
            initial_attack +
            growth_attack * barrackBuild.level;
        return value;
    }
    public int GetEndDefense()
    {
        Gameplay.Build barrackBuild = XSingleton<Gameplay.BuildManager>.Singleton.GetCityMaxLevelBuildByMap(1036);
        int value =
            initial_defense +
            growth_defense * barrackBuild.level;
        return value;
    }
    public int GerEndHp()
    {
        Gameplay.Build barrackBuild = XSingleton<Gameplay.BuildManager>.Singleton.GetCityMaxLevelBuildByMap(1036);
        int value =
            initial_hp +
            growth_hp * barrackBuild.level;
        return value;
    }
    /// <summary>
    /// Returns 1 regardless of the military_id field.
    /// </summary>
    public int GetMilitaryID()
    {
        return 1;
    }
    /// <summary>
    /// Reads skill_id[1] through skill_id[4], so the list needs at least five entries and index 0
    /// is skipped; -1 marks an empty skill. Each found id gets a level 1 entry, and Add throws if
    /// that id is already in skill_data, for example on a second call.
    /// </summary>
    public void FillSkillData()
    {
        for (int i = 1; i <= 4; i++)
        {
            if (skill_id[i] != -1)
            {
                HeroSkillData data = new HeroSkillData(skill_id[i], 1);
                this.skill_data.Add(skill_id[i], data);
            }
        }
    }

    /// <summary>
    /// Only updates an existing entry; an unknown skill id is ignored.
    /// </summary>
    public void ModifySkillData(int skillid, int lev)
    {
        HeroSkillData data;
        if (skill_data.TryGetValue(skillid, out data))
        {
            data.skill_curLev = lev;
        }
    }
    /// <summary>
    /// curexplev becomes the cumulative experience for the building's level, and maxexplev becomes
    /// that total plus the level's own requirement: getSumexp 500 and getExp 200 give 500 and 700.
    /// </summary>
    public void ExpHandler()
    {
        Gameplay.Build barrackBuild = XSingleton<Gameplay.BuildManager>.Singleton.GetCityMaxLevelBuildByMap(1036);
        // The growth row is chosen by the building level, not by curLev or machineLv.
        BRIRINIA.DataHerogrow dataHeroGrow = BRIRINIA.DataHerogrow.getData(barrackBuild.level);
        curexplev = dataHeroGrow.getSumexp();
        maxexplev = dataHeroGrow.getSumexp() + dataHeroGrow.getExp();
    }
    public void PropNumHandler()
    {
        string[] ns = BRIRINIA.DataValue.getData(17).getList().Split(',');
        for (int i = 0; i < 4; i++)
        {
        }

    }
}
