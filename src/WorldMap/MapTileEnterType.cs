namespace WorldMap
{
    /// <summary>
    /// Top bit of a tile byte in map/m_grid: whether a city may stand on the tile. A tile that the
    /// grid file does not list is enterable.
    /// </summary>
    public enum MapTileEnterType
    {
        ABLE = 1,
    }
}
