/*
 * Keeps rows of the "search" table, with id, type, name, des, icon and maxlevel values, in a
 * static dictionary keyed by the id as text. getData checks that dictionary and, if it is empty,
 * loads the whole table through getAllData before trying again. ParseAllData can fill the cache
 * from supplied content instead of reading it. ClearCache empties the dictionary, and the next
 * loader call then rebuilds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataSearch : BaseData
    {
        private int _id;

        private int _type;

        private int _name;

        private int _des;

        private string _icon;

        private int _maxlevel;

        public DataSearch()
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

        public int getName()
        {
            
            return _name;
        }

        public int getDes()
        {
            
            return _des;
        }

        public string getIcon()
        {
            
            return _icon;
        }

        public int getMaxlevel()
        {
            
            return _maxlevel;
        }

        ///<summary>
        ///read data by id
        ///</summary>
        public static DataSearch getData(int id)
        {
            // The id is turned into text the same way getKey does everywhere, so id 9 is looked up
            // as "9".
            var key = getKey(id);

            if (cache.ContainsKey(key))
            {
                return cache[key];
            }
            else
            {
                // This call reads the table only if the cache holds no rows; with rows present,
                // the second check below sees the same contents.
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
            // Loading from content is skipped whenever rows are already cached, whether they came
            // from here or from getAllData.
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<String, DataSearch>(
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
        public static List<DataSearch> getAllData()
        {
            // A table that yields no rows leaves Count at zero, so each later call reads it again.
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<String, DataSearch>(
                    getTableName(),
                    new string[] { "id" }
                );
            }
            // Copies the cached values into a new list, in dictionary order.
            return cache.Values.ToList();
        }

        private static void AddData(string key, DataSearch value)
        {
            // When a key is already present, the call leaves the stored row in place.
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        private static string getKey(int id)
        {
            // Plain decimal text, so negative ids keep their minus sign: -3 becomes "-3".
            return id.ToString();
        }

        private static string getTableName()
        {
            // "DataSearch".Substring(4) is "Search", and lowercasing it gives "search".
            return nameof(DataSearch).Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            // Every row is dropped, so the next getData, getAllData or ParseAllData call loads
            // again.
            cache.Clear();
        }

        /// <summary>
        /// The static cache that all instances and callers share; its emptiness decides whether a
        /// loader reads the table.
        /// </summary>
        private static Dictionary<string, DataSearch> cache = new Dictionary<string, DataSearch>();
    }
}
