namespace RoleDefine
{
    /// <summary>
    /// Actions of a role model (GRole, WorldMap.GHero): the member's name is the name of the clip
    /// BaseCharacter plays.
    /// </summary>
    public enum AniType
    {
        run,
        skill_1,
        skill_2,
        skill_3,
        skill_4,
        die,
    }
}
