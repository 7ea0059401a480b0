/*
 * Keeps the rows of the "rankshow" table in a static dictionary that is filled on first need and
 * keyed by a type and value pair written as "type_value". Callers read single rows with getData,
 * which loads the whole table through getAllData only when the cache is empty. ParseAllData fills
 * the cache from content the caller already holds. ClearCache empties the cache so that the next
 * call to any of these loaders reads the table again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataRankshow : BaseData
    {
        private int _type;

        private int _value;

        private string _pic;

        private int _title;

        private int _des;

        private int _left;

        private int _right;

        public DataRankshow()
        {
        }

        public int getType()
        {
            
            return _type;
        }

        public int getValue()
        {
            
            return _value;
        }

        public string getPic()
        {
            
            return _pic;
        }

        public int getTitle()
        {
            
            return _title;
        }

        public int getDes()
        {
            
            return _des;
        }

        public int getLeft()
        {
            
            return _left;
        }

        public int getRight()
        {
            
            return _right;
        }

        ///<summary>
        ///read data by type,value
        ///</summary>
        public static DataRankshow getData(int type, int value)
        {
            // A lookup only hits if the keys that DataUtil.ReadTable stores take this same form,
            // for example type 3 and value 7 give "3_7".
            var key = getKey(type, value);

            if (cache.ContainsKey(key))
            {
                return cache[key];
            }
            else
            {
                // getAllData reads the table only when the cache is empty, so a miss on a filled
                // cache returns null without reloading.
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
            // Once any row is cached, a second call with different content is ignored until
            // ClearCache runs.
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<String, DataRankshow>(
                    ref content,
                    getTableName(),
                    ref cache,
                    new string[] { "type", "value" }
                );
            }
        }

        ///<summary>
        ///get full data
        ///</summary>
        public static List<DataRankshow> getAllData()
        {
            // If the table has no rows, the cache stays empty and every later call reads it again.
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<String, DataRankshow>(
                    getTableName(),
                    new string[] { "type", "value" }
                );
            }
            // ToList builds a new list on each call, so adding to or removing from the result
            // leaves the cache unchanged.
            return cache.Values.ToList();
        }

        private static void AddData(string key, DataRankshow value)
        {
            // With a duplicate key the first row stays and the later one is dropped without error.
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        private static string getKey(int type, int value)
        {
            // The underscore keeps pairs apart that would otherwise join to the same text: 1 and
            // 23 give "1_23", while 12 and 3 give "12_3".
            return type + "_" + value;
        }

        private static string getTableName()
        {
            // Removes the four letters "Data" and lowercases the rest: "DataRankshow" becomes
            // "Rankshow", then "rankshow".
            return nameof(DataRankshow).Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }

        /// <summary>
        /// One static dictionary serves every caller, and each loader tests its Count to decide
        /// whether to read the table.
        /// </summary>
        private static Dictionary<string, DataRankshow> cache = new Dictionary<string, DataRankshow>();
    }
}
