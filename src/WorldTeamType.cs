/// <summary>
/// Flags that make up the march target a tile popup passes to MapManager.IsMarchOrTeam;
/// WTT_MOVE | WTT_ED_COUNTRY (10) aids a city of the player's own union (CellType.SCRBBLE_POINT).
/// </summary>
[System.Flags]
public enum WorldTeamType
{
    WTT_MOVE = 2,
    WTT_ED_COUNTRY = 8,
}
