using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataEquipment : BaseData
    {

        private int _id;
        private int _name;
        private String _icon;
        private int _des;
        private int _color;
        private int _type;
        private int _limit1;
        private int _limit2;
        private int _cost;
        private int _attribute;
        private int _basic;
        private int _grow;
        private int _sell;
        private int _price;
        private int _sort;
        private int _shard;
        private int _shardid;
        /// <summary>
        /// Created empty in the constructor, so a freshly constructed instance has a non-null list.
        /// </summary>
        private List<int> _ability;
        private static Dictionary<string, DataEquipment> cache = new Dictionary<string, DataEquipment>();

        public DataEquipment()
        {
            _ability = new List<int>();
        }

        public int getId()
        {
            return this._id;
        }
        public int getName()
        {
            return this._name;
        }
        public String getIcon()
        {
            return this._icon;
        }
        public int getDes()
        {
            return this._des;
        }
        public int getColor()
        {
            return this._color;
        }
        public int getType()
        {
            return this._type;
        }
        public int getLimit1()
        {
            return this._limit1;
        }
        public int getLimit2()
        {
            return this._limit2;
        }
        public int getCost()
        {
            return this._cost;
        }
        public int getAttribute()
        {
            return this._attribute;
        }
        public int getBasic()
        {
            return this._basic;
        }
        public int getGrow()
        {
            return this._grow;
        }
        public int getSell()
        {
            return this._sell;
        }
        public int getPrice()
        {
            return this._price;
        }
        public int getSort()
        {
            return this._sort;
        }
        public int getShard()
        {
            return this._shard;
        }
        public int getShardid()
        {
            return this._shardid;
        }

        /// <summary>
        /// Returns the same list object the record holds, so a caller that adds or removes entries
        /// changes the cached record for every later reader.
        /// </summary>
        public List<int> getAbility()
        {
            return this._ability;
        }


        public static DataEquipment getData( int id)
        {
            string key = getKey(id);
            if (cache.ContainsKey(key))
            {
                return cache[key];
            }
            // Loads only if the cache is empty. An id that is unknown after that falls through to
            // null rather than retrying.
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
                cache = DataUtil.ReadTable<string, DataEquipment>(ref content, getTableName(), ref cache, new string[] { "id" });
            }
        }

        public static List<DataEquipment> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataEquipment>(getTableName(), new string[] { "id" });
            }
            return cache.Values.ToList<DataEquipment>();
        }

        /// <summary>
        /// For a duplicate key the first value stays and the new one is dropped, with no exception
        /// thrown.
        /// </summary>
        private static void AddData(string key, DataEquipment value)
        {
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        private static string getKey(int id)
        {
            // Ids become their decimal text, so id 1001 is looked up as "1001".
            return id.ToString();
        }

        private static string getTableName()
        {
            // "DataEquipment" minus its first four characters, lowercased, gives "equipment".
            return "DataEquipment".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
