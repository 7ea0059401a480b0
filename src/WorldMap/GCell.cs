/*
 * Map cell component: CreateCell adds a GroundActor to the child named "0", SetCellType writes the
 * cell type through that actor's data, and Clear destroys the cell's GameObject.
 */
using UnityEngine;

namespace WorldMap
{
    public class GCell : MonoBehaviour
    {
        public GroundActor m_bc;

        public void CreateCell(string pos)
        {
            m_bc = InterfaceHelper.FindChid(transform, "0").AddComponent<GroundActor>();
        }

        public void SetCellType(CellType ct)
        {
            m_bc.m_cd.m_cellType = ct;
        }

        public void Clear()
        {
            Destroy(gameObject);
        }
    }
}
