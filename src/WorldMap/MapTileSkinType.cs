namespace WorldMap
{
    /// <summary>
    /// Bits 4 to 6 of a tile byte in map/m_grid (0 to 7): the ground skin of the tile, kept on
    /// MapData.m_skinType as the grid file gives it.
    /// </summary>
    public enum MapTileSkinType
    {
    }
}
