/// <summary>
/// Attribute ids of a war machine's stats, as the attribute tip (UI_BubbleModel.CreateAttrBox)
/// takes them. They are the HeroAttType ids that the machine info panel shows for the same stats.
/// </summary>
public enum TTP_ID
{
    DATA_ATTACK = 8,   // HeroAttType.moreAtk
    DATA_DEF = 13,     // HeroAttType.moreDef
    DATA_HP = 17,      // HeroAttType.addHp
    DATA_STR = 18,     // HeroAttType.str
    DATA_MANA = 19,    // HeroAttType.mana
    DATA_AGI = 20,     // HeroAttType.agi
    DATA_HIT = 24,     // HeroAttType.crit
    DATA_DODGE = 25,   // HeroAttType.parry
    DATA_CARRY = 34,   // HeroAttType.weight
}
