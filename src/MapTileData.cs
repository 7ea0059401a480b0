/// <summary>
/// Holds the map tile data array and the per-tile fields it contains.
/// </summary>
public class MapTileAllData
{
    public MapTileData[] data;
}

[System.Serializable]
public class MapTileData
{
    public int i;
    public WorldMap.MapTileSkinType s;
    public WorldMap.MapTileEnterType e;
    public WorldMap.MapTilePointType p;
}
