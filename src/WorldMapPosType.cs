/// <summary>
/// Filter of the small world map (UI_WorldMapInfo). The value is also the index of the filter
/// button (Img0..Img3) and of its frame position, so the order must stay.
/// </summary>
public enum WorldMapPosType
{
    /// <summary>The player's own city.</summary>
    My = 0,
    /// <summary>The city states of the map table.</summary>
    Polis = 1,
    /// <summary>The members of the player's union.</summary>
    Union = 2,
    /// <summary>The saved positions.</summary>
    Favorite = 3,
}
