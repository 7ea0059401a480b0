/*
 * Holds the per-tile state shared by map records; ConstructionCityHandler derives
 * m_isConstructionCity from the entry type and cell type, so rerun it after either changes.
 */
using WorldMap;

public class BaseMapData
{
    public WorldMap.MapTileEnterType m_enterType = WorldMap.MapTileEnterType.ABLE;
    public string m_pos = "0_0";
    public int m_ax;
    public int m_ay;
    public int m_posid;
    public CellType m_cellType;
    public MapTileSkinType m_skinType;
    public MapTilePointType m_pointType;
    /// 是否为可建造的城建地块
    public bool m_isConstructionCity;
    public int m_leftPos = -1;

    public void ConstructionCityHandler()
    {
        this.m_isConstructionCity = this.m_enterType == WorldMap.MapTileEnterType.ABLE && this.m_cellType == CellType.Grassland;
    }
}
