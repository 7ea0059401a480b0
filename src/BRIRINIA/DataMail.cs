/*
 * Holds rows of the mail table, each with an id, a title string and a description string, in a
 * static cache keyed by id as a string. getData loads the whole table once on a miss and returns
 * null if the id is still absent. The loaders run only while the cache is empty, and ClearCache
 * resets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataMail : BaseData
    {
        public int getId()
        {
            return _id;
        }

        private int _id;

        public string getTitle()
        {
            return _title;
        }

        private string _title;

        public string getDes()
        {
            return _des;
        }

        private string _des;

        static Dictionary<string, DataMail> cache = new Dictionary<string, DataMail>();

        public DataMail()
        {
        }

        /// <summary>
        /// On a miss, the table is read through getAllData only when the cache is empty, so an
        /// unknown id returns null without a second read.
        /// </summary>
        public static DataMail getData(int id)
        {
            string key = getKey(id);

            if (cache.ContainsKey(key) == true)
            {
                return cache[key];
            }

            getAllData();

            if (cache.ContainsKey(key) == true)
            {
                return cache[key];
            }

            return null;
        }

        public static void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataMail>(ref content, DataMail.getTableName(), ref cache, "id");
            }
        }

        public static List<DataMail> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataMail>(getTableName(), "id");
            }

            return cache.Values.ToList<DataMail>();
        }

        private static void AddData(string key, DataMail value)
        {
            if (cache.ContainsKey(key) == false)
            {
                cache.Add(key, value);
            }
        }

        private static string getKey(int id)
        {
            return id.ToString();
        }

        /// <summary>
        /// "DataMail" without its first four letters, lowercased, gives the table name "mail".
        /// </summary>
        private static string getTableName()
        {
            return typeof(DataMail).Name.Substring(4).ToLower();
        }

        /// <summary>
        /// Needed before either loader will read new data, because both skip loading while any row
        /// is cached.
        /// </summary>
        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
