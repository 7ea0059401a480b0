/*
 * Caches the rows of the "sacrifice" table, each with an id, drop, need and color value, in a
 * static dictionary under the id's text form. getData answers from the cache and, on a miss
 * against an empty cache, loads the full table through getAllData and tries once more.
 * ParseAllData fills the same cache from content that is passed in. ClearCache drops all rows so
 * that the next call to a loader reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataSacrifice : BaseData
    {
        private int _id;

        private int _drop;

        private int _need;

        private int _color;

        public DataSacrifice()
        {
        }

        public int getId()
        {
            
            return _id;
        }

        public int getDrop()
        {
            
            return _drop;
        }

        public int getNeed()
        {
            
            return _need;
        }

        public int getColor()
        {
            
            return _color;
        }

        ///<summary>
        ///read data by id
        ///</summary>
        public static DataSacrifice getData(int id)
        {
            // The id 15 is looked up as "15".
            var key = getKey(id);

            if (cache.ContainsKey(key))
            {
                return cache[key];
            }
            else
            {
                // Nothing is reloaded unless the cache is empty, so an unknown id in a loaded
                // table returns null.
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
            // Rows are taken from the content only when the cache is empty, and are otherwise left
            // as they are.
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<String, DataSacrifice>(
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
        public static List<DataSacrifice> getAllData()
        {
            if (cache.Count == 0)
            {
                // The "id" column is named as the key column; the other fields come from the same
                // rows.
                cache = DataUtil.ReadTable<String, DataSacrifice>(
                    getTableName(),
                    new string[] { "id" }
                );
            }
            // Each call yields a separate list, so sorting or filtering it does not affect the
            // cache.
            return cache.Values.ToList();
        }

        private static void AddData(string key, DataSacrifice value)
        {
            // A second row with the same key is ignored, and the earlier one remains.
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        private static string getKey(int id)
        {
            // Uses decimal text with no padding or prefix, matching what getData passes in.
            return id.ToString();
        }

        private static string getTableName()
        {
            // The name comes from the class name: "DataSacrifice" becomes "Sacrifice", then
            // "sacrifice".
            return nameof(DataSacrifice).Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }

        /// <summary>
        /// One dictionary for the whole process; after ClearCache it stays empty until a loader
        /// refills it.
        /// </summary>
        private static Dictionary<string, DataSacrifice> cache = new Dictionary<string, DataSacrifice>();
    }
}
