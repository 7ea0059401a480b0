namespace BattleSystem
{
    /// <summary>
    /// Clips of a battle model: AnimController plays the clip named prefix + "_" + the member's
    /// name. none stands for no clip chosen yet.
    /// </summary>
    public enum AnimClip
    {
        none,
        idle,
        run1,
        attack1,
        attack2,
        attack3,
        attack4,
        dead1,
    }
}
