/*
 * Gives id-keyed access to broadcast rows, each holding a content string and a discoloration
 * string, loaded once into a static cache. When an id is missing, getData loads the whole table
 * and returns null if the id is still absent.
 */
using BRIRINIA;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataBroadcast : BaseData
    {
        private int _id;
        private string _content;
        private string _discoloration;

        public int getId()
        {
            return _id;
        }

        public string getContent()
        {
            return _content;
        }

        public string getDiscoloration()
        {
            return _discoloration;
        }

        public static DataBroadcast getData(int id)
        {
            string key = getKey(id);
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

        private static Dictionary<string, DataBroadcast> cache = new Dictionary<string, DataBroadcast>();

        /// <summary>
        /// Skipped entirely when the cache already has rows, so text passed here is ignored until
        /// ClearCache empties the cache.
        /// </summary>
        public static void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataBroadcast>(ref content, getTableName(), ref cache, "id" );
            }

        }

        public static List<DataBroadcast> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataBroadcast>(getTableName(), "id" );
            }
            return cache.Values.ToList();
        }

        private static void AddData(string key, DataBroadcast value)
        {
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        /// <summary>
        /// An id of 7 becomes the key "7", the same string form that getData searches for.
        /// </summary>
        private static string getKey(int id)
        {
            return id.ToString();
        }

        private static string getTableName()
        {
            return typeof(DataBroadcast).Name.Substring(4).ToLower();
        }

        /// <summary>
        /// After this, the next getData or getAllData call reads the table again through DataUtil.
        /// </summary>
        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
