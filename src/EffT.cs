namespace RoleDefine
{
    /// <summary>
    /// The kind of effect EffectManager.InitEff makes; HeroEffect is the effect played on a hero,
    /// such as the hit effect of a role's attack.
    /// </summary>
    public enum EffT
    {
        HeroEffect,
    }
}
