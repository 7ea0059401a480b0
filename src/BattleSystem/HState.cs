namespace BattleSystem
{
    /// <summary>
    /// The state of a unit's action in a round of a battle report (DiffBattleBean.state), as
    /// HeroController.UpdateState plays it. A state of -1 in round 0 places the unit hidden.
    /// </summary>
    public enum HState
    {
        ChangeTarget = 1,
        Lossblood = 2,
        KillSolider = 3,
        Skill = 4,
        Kill = 5,
        Buff = 6,
        MP = 7,
    }
}
