using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataErrorcode : BaseData
    {

        private int _id;
        private String _word;
        private String _english;
        private static Dictionary<string, DataErrorcode> cache = new Dictionary<string, DataErrorcode>();

        public DataErrorcode()
        {
        }

        public int getId()
        {
            return this._id;
        }
        public String getWord()
        {
            return this._word;
        }
        public String getEnglish()
        {
            return this._english;
        }


        /// <summary>
        /// Callers must handle null, which comes back for any id the loaded table lacks, such as an
        /// id with no row after the first load.
        /// </summary>
        public static DataErrorcode getData( int id)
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

        public static void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
            {
                // The returned dictionary replaces cache, and the whole step is skipped if any
                // rows are already cached.
                cache = DataUtil.ReadTable<string, DataErrorcode>(ref content, getTableName(), ref cache, new string[] { "id" });
            }
        }

        public static List<DataErrorcode> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataErrorcode>(getTableName(), new string[] { "id" });
            }
            return cache.Values.ToList<DataErrorcode>();
        }

        private static void AddData(string key, DataErrorcode value)
        {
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
            return "DataErrorcode".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
