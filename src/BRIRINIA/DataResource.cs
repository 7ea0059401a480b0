/*
 * Holds rows of the "resource" table in a static dictionary keyed by the id written as text. A
 * lookup through getData that misses an empty cache triggers getAllData, which reads the whole
 * table once and then serves every later call from memory. ParseAllData is the other way in,
 * filling the cache from content handed over by the caller. ClearCache drops every row so that the
 * next access loads again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataResource : BaseData
    {
        private int _id;

        private int _type;

        private string _icon;

        private int _color;

        private int _des;

        public DataResource()
        {
        }

        public int getId()
        {
            
            return _id;
        }

        public int getType()
        {
            
            return _type;
        }

        public string getIcon()
        {
            
            return _icon;
        }

        public int getColor()
        {
            
            return _color;
        }

        public int getDes()
        {
            
            return _des;
        }

        ///<summary>
        ///read data by id
        ///</summary>
        public static DataResource getData(int id)
        {
            // Keys are plain decimal text, so id 42 looks up "42" and id -5 looks up "-5".
            var key = getKey(id);

            if (cache.ContainsKey(key))
            {
                return cache[key];
            }
            else
            {
                // Loading happens only if the cache holds nothing, so a missing id in a loaded
                // table returns null at once.
                getAllData();
                if (cache.ContainsKey(key))
                {
                    return cache[key];
                }
                else
                {
                    return null;
                }
            }
        }

        public static void ParseAllData(ref String content)
        {
            // After the first load, later calls leave the cache as it is until ClearCache.
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<String, DataResource>(
                    ref content,
                    getTableName(),
                    ref cache,
                    new string[] { "id" }
                );
            }
        }

        ///<summary>
        ///get full data
        ///</summary>
        public static List<DataResource> getAllData()
        {
            if (cache.Count == 0)
            {
                // With an empty table the count stays zero, so the read is attempted again on the
                // next call.
                cache = DataUtil.ReadTable<String, DataResource>(
                    getTableName(),
                    new string[] { "id" }
                );
            }
            // A new list is created each time, so callers can change it without affecting the
            // cache.
            return cache.Values.ToList();
        }

        private static void AddData(string key, DataResource value)
        {
            // A repeated id keeps the row that was stored first.
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        private static string getKey(int id)
        {
            // The id's ToString form must match the keys that ReadTable stores for the "id"
            // column, or getData returns null.
            return id.ToString();
        }

        private static string getTableName()
        {
            // Cutting the "Data" prefix from "DataResource" and lowercasing gives "resource".
            return nameof(DataResource).Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }

        /// <summary>
        /// A static field, so every part of the program shares one set of resource rows.
        /// </summary>
        private static Dictionary<string, DataResource> cache = new Dictionary<string, DataResource>();
    }
}
