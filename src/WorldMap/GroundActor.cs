/*
 * Ground cell on the map, derived from BaseCell; its m_cd data is where GCell.SetCellType stores
 * the cell type.
 */
using UnityEngine;
namespace WorldMap
{
    /// <summary>
    /// 地图格子
    /// </summary>
    public class GroundActor : BaseCell
    {
        public BaseMapData m_cd;

        void Awake()
        {
        }

        void Start()
        {
        }

        public void SetMaterialHandler()
        {
        }
    }
}
