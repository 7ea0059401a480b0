/*
 * Component for a building on the world map that holds its model info and an index; Clear removes
 * it by destroying its GameObject.
 */
using UnityEngine;
//地图建筑物

namespace WorldMap
{
    public class GBuild : MonoBehaviour
    {
        public ModelInfo m_bc;
        public int index;

        public void CreateBuild(string pos)
        {
        }

        public void Clear()
        {
            Destroy(gameObject);
        }
    }
}
