/*
 * Holds fixed world map settings: a 1000 by 1000 grid, the resource and grid config file paths,
 * and three parallel arrays that describe each map resource layer.
 */
using UnityEngine;
using System.Xml.Serialization;
using XLua;
 
namespace WorldMap
{
    /// <summary>
    /// 地图常量
    /// </summary>
    public class MapDefine
    {
        /// <summary>
        /// 地图格子数量
        /// </summary>
        public const int MAP_WC = 1000;
        /// <summary>
        /// These sizes match the y * 1000 + x cell ids used by MapDataStructure, which stay unique
        /// only while x is below 1000.
        /// </summary>
        public const int MAP_HC = 1000;
        public const int MAP_SHOW_W = 9;

        /// <summary>
        /// 资源配置文件
        /// </summary>
        public const string MAP_RES_DATA_FILE = "map/m_art";
        /// <summary>
        /// 地块配置文件
        /// </summary>
        public const string MAP_GRID_DATA_FILE = "map/m_grid";

        /// <summary>
        /// 新类型地图
        /// </summary>
        public static string MAP_WORLD = "map_world";
        public static string MAP_LAND = "mapLand";
        public static string MAP_SURFACE = "mapSurface";
        /// <summary>
        /// Index i of this array pairs with index i of MAP_RES_PREFAB_DIR and
        /// MAP_RES_PREFAB_TRANSFORM; all three hold eight entries.
        /// </summary>
        public static string[] MAP_RES_DIR = new string[] { "groundEdgeLayer", "groundOverLayer", "trees", "shan", "water", "Road", "Flora", "mg" };
        public static string[] MAP_RES_PREFAB_DIR = new string[] { "assets/ori_make/prefabs/map/surface/", "assets/ori_make/prefabs/map/surface/", "assets/ori_make/prefabs/map/land/", "assets/ori_make/prefabs/map/land/", "assets/ori_make/prefabs/map/land/", "assets/ori_make/prefabs/map/land/", "assets/ori_make/prefabs/map/land/", "assets/ori_make/prefabs/map/land/" };
        /// <summary>
        /// Bit flags, one per power of two, so they combine with | and test with &amp;.
        /// </summary>
        public static byte MAP_RES_PREFAB_POSITION = 1;
        public static byte MAP_RES_PREFAB_ROTATION = 2;
        public static byte MAP_RES_PREFAB_SCALE = 4;
        /// <summary>
        /// Each entry lists which transform parts apply to its layer, e.g. position plus scale is 1
        /// | 4 = 5, and the last layer uses position only, 1.
        /// </summary>
        public static int[] MAP_RES_PREFAB_TRANSFORM = new int[] { MAP_RES_PREFAB_POSITION | MAP_RES_PREFAB_ROTATION | MAP_RES_PREFAB_SCALE,
                                                                   MAP_RES_PREFAB_POSITION | MAP_RES_PREFAB_ROTATION | MAP_RES_PREFAB_SCALE,
                                                                   MAP_RES_PREFAB_POSITION | MAP_RES_PREFAB_SCALE,
                                                                   MAP_RES_PREFAB_POSITION | MAP_RES_PREFAB_ROTATION,
                                                                   MAP_RES_PREFAB_POSITION | MAP_RES_PREFAB_ROTATION | MAP_RES_PREFAB_SCALE,
                                                                   MAP_RES_PREFAB_POSITION | MAP_RES_PREFAB_ROTATION | MAP_RES_PREFAB_SCALE,
                                                                   MAP_RES_PREFAB_POSITION | MAP_RES_PREFAB_ROTATION | MAP_RES_PREFAB_SCALE,
                                                                   MAP_RES_PREFAB_POSITION };
    }
}
