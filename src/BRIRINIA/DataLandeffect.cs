/*
 * Holds rows of the "landeffect" table (terrain, resource and effect names, a position, a rotation
 * and a sound id) and caches them in one static dictionary keyed by the terrain value as a string.
 * Lookups go through getData, which loads the whole table through DataUtil.ReadTable the first
 * time it finds the cache empty. ParseAllData fills the same cache from text already in memory
 * instead. Either loader runs only while the cache is empty, so ClearCache must be called before a
 * reload takes effect.
 */
using System.Collections.Generic;
using System.Linq;
using BRIRINIA;

namespace BRIRINIA
{
	public class DataLandeffect : BaseData
	{
        
        //构造函数
        public DataLandeffect()
        {
        }
        
        //地形
        private		int		_terrain	;
        //类型
        private		string		_resource	;
        //特效
        private		string		_effect	;
        //x坐标
        private		float		_positionX	;
        //y坐标
        private		float		_positionY	;
        //z坐标
        private		float		_positionZ	;
        //旋转x
        private		float		_rotateX	;
        //旋转y
        private		float		_rotateY	;
        //旋转z
        private		float		_rotateZ	;
        //音效
        private		int		_music	;
        
        //地形
        public		int		getTerrain() 
        {
            return _terrain;
        }
        
        //类型
        public		string		getResource() 
        {
            return _resource;
        }
        
        //特效
        public		string		getEffect() 
        {
            return _effect;
        }
        
        //x坐标
        public		float		getPositionX() 
        {
            return _positionX;
        }
        
        //y坐标
        public		float		getPositionY() 
        {
            return _positionY;
        }
        
        //z坐标
        public		float		getPositionZ() 
        {
            return _positionZ;
        }
        
        //旋转x
        public		float		getRotateX() 
        {
            return _rotateX;
        }
        
        //旋转y
        public		float		getRotateY() 
        {
            return _rotateY;
        }
        
        //旋转z
        public		float		getRotateZ() 
        {
            return _rotateZ;
        }
        
        //音效
        public		int		getMusic() 
        {
            return _music;
        }
        
        /// <summary>
        /// Returns the row for a terrain, or null if there is none. A miss triggers getAllData, but
        /// that only reads the table when the cache is empty, so once any rows are loaded a missing
        /// terrain returns null without rereading.
        /// </summary>
        public static DataLandeffect getData(int terrain)
        {
            var key = getKey(terrain);
            if (cache.ContainsKey(key))
            {
                return cache[key];
            }
            getAllData();
            if (cache.ContainsKey(key))
            {
                return cache[key];
            }
            return null;
        }
        
        /// <summary>
        /// Parses table text passed in by the caller, keyed on the "terrain" column; it does
        /// nothing if the cache already holds rows.
        /// </summary>
        public static void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataLandeffect>
			        (ref content, getTableName(), ref cache,
			            "terrain");
            }
        }

        public static List<DataLandeffect> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataLandeffect>
			        (getTableName(), "terrain");
            }
            // ToList gives the caller a new list, so adding or removing items in it leaves the
            // cache unchanged.
            return cache.Values.ToList();
        }
        
        private static void AddData(string key, DataLandeffect value)
        {
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        private static Dictionary<string, DataLandeffect> cache = new Dictionary<string, DataLandeffect>();

        private static string getKey(int terrain)
        {
            return terrain.ToString();
        }

        private static string getTableName()
        {
            // Drops the first four characters ("Data") and lowercases the rest, so
            // "DataLandeffect" gives "landeffect".
            return "DataLandeffect".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }
	}
}
