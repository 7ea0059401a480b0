/*
 * Loads the "roadfirst" table, whose rows each carry an id and x and y values, into a static
 * dictionary keyed by the id as text. getData serves rows from that dictionary and, when the cache
 * is empty, fills it through getAllData before looking again. ParseAllData fills the same
 * dictionary from content the caller supplies. ClearCache empties it so that the next access loads
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataRoadfirst : BaseData
    {
        private int _id;

        private int _x;

        private int _y;

        public DataRoadfirst()
        {
        }

        public int getId()
        {
            
            return _id;
        }

        public int getX()
        {
            
            return _x;
        }

        public int getY()
        {
            
            return _y;
        }

        ///<summary>
        ///read data by id
        ///</summary>
        public static DataRoadfirst getData(int id)
        {
            // For example, id 7 becomes the key "7".
            var key = getKey(id);

            if (cache.ContainsKey(key))
            {
                return cache[key];
            }
            else
            {
                // This reload takes effect only while the cache is empty; otherwise a missing id
                // simply gives null.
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
            // A non-empty cache makes this a no-op, so call ClearCache first to replace the rows.
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<String, DataRoadfirst>(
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
        public static List<DataRoadfirst> getAllData()
        {
            if (cache.Count == 0)
            {
                // Reads only on an empty cache, so the table is loaded once per clear as long as
                // it has rows.
                cache = DataUtil.ReadTable<String, DataRoadfirst>(
                    getTableName(),
                    new string[] { "id" }
                );
            }
            // Returns a new list built from the cached values on every call.
            return cache.Values.ToList();
        }

        private static void AddData(string key, DataRoadfirst value)
        {
            // The first row stored under a key is kept, and later duplicates are dropped.
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        private static string getKey(int id)
        {
            return id.ToString();
        }

        private static string getTableName()
        {
            // "DataRoadfirst" loses its first four characters and is lowercased, which gives
            // "roadfirst".
            return nameof(DataRoadfirst).Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }

        /// <summary>
        /// Static and shared, and its Count of zero is the signal every loader uses to read the
        /// table.
        /// </summary>
        private static Dictionary<string, DataRoadfirst> cache = new Dictionary<string, DataRoadfirst>();
    }
}
