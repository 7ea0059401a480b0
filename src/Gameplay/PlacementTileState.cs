namespace Gameplay
{
    /// <summary>
    /// Look of a grid tile (PlacementTile, TeamTile) and of a team prompt: free, taken, or not
    /// fit for what is being placed.
    /// </summary>
    public enum PlacementTileState
    {
        Empty,
        Filled,
        NotSuitable,
    }
}
