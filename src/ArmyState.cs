namespace Org.Star.Io.Protobuf
{
    /// <summary>
    /// March kinds (CMarch.kind) of a team that leaves the city on its own account, beside the
    /// kinds of WorldMap.TeamState.
    /// </summary>
    public enum ArmyState
    {
        /// <summary>March out of the city onto a resource field of one's own to gather it.</summary>
        ArmyMoveOutCity = 1,
    }
}
