/// <summary>
/// Army states of a world team (TeamManager.Team.armyState, from the server) that its map popup
/// tests: the team is on its way home, so it can no longer be recalled.
/// </summary>
public enum AArmyState
{
    /// <summary>Recalled by the player (CCallBack).</summary>
    ARetreat = 3,
    /// <summary>Going home after its task.</summary>
    AReturn = 4,
}
