namespace WorldMap
{
    /// <summary>
    /// Low four bits of a tile byte in map/m_grid (0 to 15): the point kind of the tile, kept on
    /// MapData.m_pointType as the grid file gives it.
    /// </summary>
    public enum MapTilePointType
    {
    }
}
