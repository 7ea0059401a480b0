/// <summary>
/// Which button of the map window a UI_MapBtn is (set per button in the inspector). Buttons that
/// the city window has too keep the numbers of UI_CityBtn.CityBtn; serialized scene data stores
/// the number, not the name.
/// </summary>
public enum MapBtn
{
    /// <summary>Opens nothing.</summary>
    Lock = 0,
    /// <summary>Back to the city (the city window's BigMap button).</summary>
    City = 2,
    Task = 3,
    Chat = 4,
    Mail = 5,
    Bag = 6,
    Team = 7,
    Hero = 9,
    Union = 10,
    Buff = 11,
    AddStrength = 12,
    WatchTower = 13,
    /// <summary>Own position tip (map/UI_MapPosTip).</summary>
    Pos = 14,
    Signin = 15,
    Rank = 16,
    /// <summary>Look at the main city.</summary>
    Find = 17,
    ChatPrivate = 18,
    Head = 19,
    /// <summary>Go to a position (map/UI_FindPosition).</summary>
    Goto = 20,
    Shop = 21,
    /// <summary>The small world map (map/UI_WorldMapInfo).</summary>
    SmallMap = 22,
    Story = 25,
    Build = 27,
    AddStrengthShow = 29,
}
