namespace BattleSystem
{
    /// <summary>
    /// Kinds of floating label over a unit in battle: word is a damage number, crit and dodge are
    /// the labels of a round's special value 1 and 2, buff is a buff's words.
    /// </summary>
    public enum FioatingWordType
    {
        word = 0,
        crit = 1,
        dodge = 2,
        buff = 3,
    }
}
