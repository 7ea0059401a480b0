/*
 * Caches rows of the "lordbuff" table in a static dictionary keyed by the id column as a string.
 * Each row carries two icon names, integer name and description ids, a build value, a float
 * amount, a duration, a price and a purchase type. getData serves rows from the cache and, when
 * the cache is empty, reads the whole table through DataUtil.ReadTable before trying again.
 * ParseAllData is the other loader, for text already held in memory. Both loaders skip work
 * whenever the cache is non-empty, so reading the table again after rows exist needs ClearCache
 * first.
 */
using System.Collections.Generic;
using System.Linq;
using BRIRINIA;

namespace BRIRINIA
{
	public class DataLordbuff : BaseData
	{
        
        //构造函数
        public DataLordbuff()
        {
        }
        
        //id
        private		int		_id	;
        //图标
        private		string		_icon	;
        //功能icon
        private		string		_icon2	;
        //名称
        private		int		_name	;
        //描述
        private		int		_des	;
        private		int		_build	;
        //产值
        private		float		_num	;
        //buff时间
        private		int		_time	;
        //基础价格
        private		int		_price	;
        //购买类型
        private		int		_destype	;
        
        //id
        public		int		getId() 
        {
            return _id;
        }
        
        //图标
        public		string		getIcon() 
        {
            return _icon;
        }
        
        //功能icon
        public		string		getIcon2() 
        {
            return _icon2;
        }
        
        //名称
        public		int		getName() 
        {
            return _name;
        }
        
        //描述
        public		int		getDes() 
        {
            return _des;
        }
        
        public		int		getBuild() 
        {
            return _build;
        }
        
        //产值
        public		float		getNum() 
        {
            return _num;
        }
        
        //buff时间
        public		int		getTime() 
        {
            return _time;
        }
        
        //基础价格
        public		int		getPrice() 
        {
            return _price;
        }
        
        //购买类型
        public		int		getDestype() 
        {
            return _destype;
        }
        
        /// <summary>
        /// The second lookup runs after getAllData because that load may have just filled the
        /// cache; if the id is still absent the result is null, so callers must check for it.
        /// </summary>
        public static DataLordbuff getData(int id)
        {
            var key = getKey(id);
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
        
        public static void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataLordbuff>
			        (ref content, getTableName(), ref cache,
			            "id");
            }
        }

        public static List<DataLordbuff> getAllData()
        {
            if (cache.Count == 0)
            {
                // Loads by table name with "id" as the key column and replaces the cache reference
                // with the result.
                cache = DataUtil.ReadTable<string, DataLordbuff>
			        (getTableName(), "id");
            }
            return cache.Values.ToList();
        }
        
        private static void AddData(string key, DataLordbuff value)
        {
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        private static Dictionary<string, DataLordbuff> cache = new Dictionary<string, DataLordbuff>();

        private static string getKey(int id)
        {
            return id.ToString();
        }

        private static string getTableName()
        {
            // Yields "lordbuff" once the "Data" prefix is removed and the rest is lowercased.
            return "DataLordbuff".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }
	}
}
