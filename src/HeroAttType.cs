/// <summary>
/// Assigns integer ids to attribute kinds: ids below 100 cover a hero's combat stats, 100 to 184
/// the lord attributes in the region, and 200 to 203 a few special kinds. The fields are public
/// static int, not const. They are read without an instance, and a reassignment at run time changes
/// the id for every reader. They also cannot be used as switch case labels.
/// </summary>
public class HeroAttType : XSingleton<HeroAttType>
{
    /// <summary>
    /// Numbering starts at 1, so no field in this table holds 0.
    /// </summary>
    public static int maxHp = 1;	//最大兵力
    public static int nowHp = 2;	//当前兵力
    /// <summary>
    /// The totals nowAtk 3 and def 4 have ids of their own, apart from their parts at 7 to 10 and
    /// 12 to 15; nothing in this table ties the totals to their parts.
    /// </summary>
    public static int nowAtk = 3;	//攻击力
    public static int def = 4;		//防御力
    public static int mp = 5;		//MP
    public static int atkType = 6;	//攻击类型

    public static int baseAtk = 7;	//攻击力,基础攻击力
    public static int moreAtk = 8;	//攻击力,更多攻击力
    public static int addAtk = 9;	//攻击力,增加攻击力
    public static int buffAtk = 10;	//攻击力,buff增加攻击力

    public static int defType = 11;	//防御类型

    /// <summary>
    /// The defence parts follow the attack parts in the same order (base, more, add, buff), five
    /// ids higher: addAtk 9 corresponds to addDef 14.
    /// </summary>
    public static int baseDef = 12;	//防御力,基础防御力
    public static int moreDef = 13;	//防御力,更多防御力
    public static int addDef = 14;	//防御力,增加防御力
    public static int buffDef = 15;	//防御力,buff增加防御力

    /// <summary>
    /// The two hp parts take consecutive ids, 16 and 17, while the totals maxHp and nowHp sit at 1
    /// and 2.
    /// </summary>
    public static int baseHp = 16;	//基础兵力
    public static int addHp = 17;	//增加兵力

    public static int str = 18;	//武力
    public static int mana = 19;	//智力
    public static int agi = 20;	//敏捷
    public static int reach = 21;	//攻击距离
    public static int vel = 22;	//移动力
    /// <summary>
    /// No field here takes 23, 27 or 36 to 38; crit jumps from vel 22 straight to 24.
    /// </summary>
    public static int crit = 24;  //暴击

    public static int parry = 25; //格挡

    public static int initMp = 26;	//初始MP
    public static int addMp = 28;	//每层增加MP
    public static int speed = 29;	//速度
    public static int addSpeed = 30;	//速度，在行军时，统帅的此属性会影响军队的攻击速度(就是指军队再走一格所需要的时间)
    public static int blood = 31;	//吸血
    public static int soliderLimit = 32;	//带兵上限
    public static int soliderCount = 33;//带兵数量
    public static int weight = 34;//野外负重
    public static int broken = 35;//破甲
    public static int soldierAtk = 39;//小兵攻击力
    public static int soldierDef = 40;//小兵防御力
    /// <summary>
    /// DayScale and NightScale break the lower-case naming of this block but still hold plain ids,
    /// 41 and 42.
    /// </summary>
    public static int DayScale = 41;//白天库存
    public static int NightScale = 42;//夜晚库存
    #region 主角属性
    // 行军速度
    public static int MARCH_SPEED = 100;
    // 间谍
    public static int SPY = 101;
    // 潜伏
    public static int HIDE = 102;
    // 治疗
    public static int CURE = 103;
    // 击杀敌人时恢复兵力（小兵死亡百分比恢复自身的兵力）
    public static int KILLADD = 104;
    // 城市资源容量提升
    public static int STORE_ADD = 105;
    // 采集资源行军速度提升
    public static int MARCH_RES_ADD = 106;
    // 采集时间增加
    public static int ADDTIME = 107;
    // 税收固定值增加，税收倍数增加，成功率提升
    public static int TAXTIMES_ADD = 108;
    // 城墙修理的策略(提升城墙修理费用减免)
    public static int WALLSKILL_REPAIR = 109;
    // 资源生产速度
    public static int PRODUCT_SPEED = 110;
    // 科技研究速度,建筑建造速度
    public static int MAKE_SPEED = 111;
    // 商队等级(科技速度公式中会用到)
    public static int CARAVAN_LEVEL = 112;
    // 同时进行生产的数量
    public static int CARAVAN_NUM = 113;
    // 道路修整
    public static int CITY_ROAD = 114;
    // 生产食物情况下，获取的经验
    public static int PRODUCT1_EXP = 115;
    // 生产木材情况下，获取的经验
    public static int PRODUCT2_EXP = 116;
    // 生产石材情况下，获取的经验
    public static int PRODUCT3_EXP = 117;
    // 生产铁矿情况下，获取的经验
    public static int PRODUCT4_EXP = 118;
    // 生产圣水情况下，获取的经验
    public static int PRODUCT5_EXP = 119;
    // 防止人口减少加成值的百分比
    public static int PEOPLE_EVENTADD = 120;
    // 提升技师的任命成率百分比
    public static int JOB_EVENTADD = 121;
    // 防止幸福度减少加成值的百分比
    public static int HAPPY_EVENTADD = 122;
    // 避免环境突发事件加成:促发环境突发事件的概率下降
    public static int ENVIRONMENT_EVENTADD = 123;
    // 增加城墙技能模块的数值(战斗),耐久伤害;
    public static int WALLSKILL2 = 124;
    // 围城斧铲兵的(战斗),破墙;
    public static int WALLSKILL3 = 125;
    // 圣水洒向敌人(战斗),圣水当前进度下降;
    public static int WALLSKILL4 = 126;
    // 城墙攻击的加成(战斗)
    public static int WALLADD1 = 127;
    // 城墙防御的加成(战斗)
    public static int WALLADD2 = 128;
    // 城墙最终伤害(战斗)
    public static int WALLADD3 = 129;
    // 城墙被击时造成攻击者的百分比伤害(战斗)
    public static int WALLADD4 = 130;
    // 连锁反伤(战斗)
    public static int WALLADD5 = 131;
    // 扣除城墙的耐久增加大小(战斗)
    public static int WALLSKILL1_ENDURANCE = 132;
    // 城墙技能,耐久伤害(战斗)
    public static int WALLSKILL2_ENDURANCE = 133;
    // 耐久伤害百分比(战斗)
    public static int WALLSKILL3_ENDURANCE = 134;
    // 圣水伤害百分比(战斗)
    public static int WALLSKILL4_ENDURANCE = 135;
    // 食物资源采集和生产速度(产出)
    public static int FOOD_ADD = 136;
    // 木材资源采集和生产速度(产出)
    public static int WOOD_ADD = 137;
    // 石材资源采集和生产速度(产出)
    public static int STONE_ADD = 138;
    // 铁矿资源采集和生产速度(产出)
    public static int IRON_ADD = 139;
    // 圣水资源采集和生产速度(产出)
    public static int HOLY_WATER_ADD = 140;
    // 投石车兵特技
    public static int SOLDIER1_SKILL = 141;
    // 弓箭兵特技
    public static int SOLDIER2_SKILL = 142;
    // 围城斧铲兵特技
    public static int SOLDIER3_SKILL = 143;
    // 弩机兵特技
    public static int SOLDIER4_SKILL = 144;
    // 装甲挖壕兵特技
    public static int SOLDIER5_SKILL = 145;
    // 战场负面buff减免百分比
    public static int NEGATIVE1 = 146;
    // 行军负面buff减免百分比
    public static int NEGATIVE2 = 147;
    // 城市负面buff减免百分比
    public static int NEGATIVE3 = 148;
    /// <summary>
    /// NEGATIVE uses four ids, 146 to 149, and POSITIVE three, 150 to 152, so POSITIVE1 is 150,
    /// four above NEGATIVE1.
    /// </summary>
    public static int NEGATIVE4 = 149;
    // 战场正面buff提升百分比
    public static int POSITIVE1 = 150;
    // 行军正面buff提升百分比
    public static int POSITIVE2 = 151;
    /// <summary>
    /// The region's ids run without gaps from 100 up to 184.
    /// </summary>
    public static int POSITIVE3 = 152;
    // 城墙攻击力
    public static int WALL_ATK = 153;
    // 城墙防御力
    public static int WALL_DEF = 154;
    // 配置ID对应CounterAttPercent表
    // 长枪兵克制战兵(非骑兵)的伤害提升
    public static int PIKEMAN_RES1 = 155;
    // 长枪兵克制骑兵的伤害提升
    public static int PIKEMAN_RES2 = 156;
    // 长枪兵克制弓兵的伤害提升
    public static int PIKEMAN_RES3 = 157;
    // 长枪兵克制弩兵的伤害提升
    public static int PIKEMAN_RES4 = 158;
    // 长枪兵克制工程兵的伤害提升
    public static int PIKEMAN_RES5 = 159;
    // 长枪兵克制法师的伤害提升
    public static int PIKEMAN_RES6 = 160;
    /// <summary>
    /// Counter-damage ids come in blocks of six, one block for each unit in the order of TechType
    /// ids 1 to 5. A block starts at 155 + 6 × (TechType − 1): CAVALRYMAN 2 gives 161 and MAGICIAN
    /// 5 gives 179.
    /// </summary>
    public static int CAVALRYMAN_RES1 = 161;
    public static int CAVALRYMAN_RES2 = 162;
    public static int CAVALRYMAN_RES3 = 163;
    public static int CAVALRYMAN_RES4 = 164;
    public static int CAVALRYMAN_RES5 = 165;
    public static int CAVALRYMAN_RES6 = 166;
    /// <summary>
    /// Within a block, RESn is start + n − 1; for example ARCHERMAN_RES4 = 167 + 3 = 170.
    /// </summary>
    public static int ARCHERMAN_RES1 = 167;
    public static int ARCHERMAN_RES2 = 168;
    public static int ARCHERMAN_RES3 = 169;
    public static int ARCHERMAN_RES4 = 170;
    public static int ARCHERMAN_RES5 = 171;
    public static int ARCHERMAN_RES6 = 172;
    /// <summary>
    /// INFANTRYMAN is TechType 4, which gives a block start of 155 + 18 = 173.
    /// </summary>
    public static int INFANTRYMAN_RES1 = 173;
    public static int INFANTRYMAN_RES2 = 174;
    public static int INFANTRYMAN_RES3 = 175;
    public static int INFANTRYMAN_RES4 = 176;
    public static int INFANTRYMAN_RES5 = 177;
    public static int INFANTRYMAN_RES6 = 178;
    public static int MAGICIAN_RES1 = 179;
    public static int MAGICIAN_RES2 = 180;
    public static int MAGICIAN_RES3 = 181;
    public static int MAGICIAN_RES4 = 182;
    public static int MAGICIAN_RES5 = 183;
    /// <summary>
    /// The last block ends at 184, and the next id in use is SURPRISE at 200.
    /// </summary>
    public static int MAGICIAN_RES6 = 184;
    #endregion
    // 突袭等级
    public static int SURPRISE = 200;
    // 炮台技能
    public static int MACHINE_SKILL = 201;
    // buff
    public static int BUFF = 202;
    // 技能
    public static int HERO_SKILL = 203;
}
