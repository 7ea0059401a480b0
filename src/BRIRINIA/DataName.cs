/*
 * Holds one row of the name table (an id and three strings) and serves rows from a static cache
 * keyed by the id's string form. getData and getAllData read the named table when the cache is
 * empty, and ParseAllData reads supplied text instead. The first load stays in place until
 * ClearCache.
 */
namespace BRIRINIA
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    public class DataName : BaseData
    {
        [AttributeOrder(1)]
        private int _id;
        [AttributeOrder(2)]
        private string _first;
        [AttributeOrder(3)]
        private string _second;
        [AttributeOrder(4)]
        private string _third;
        
        /// <summary>
        /// Empty means not loaded; keys come from getKey, so id 5 is stored under "5".
        /// </summary>
        private static Dictionary<string, DataName> cache = new Dictionary<string, DataName>();
        
        public DataName() : 
                base()
        {
        }
        
        public int getId()
        {
            return this._id;
        }
        
        public string getFirst()
        {
            return this._first;
        }
        
        public string getSecond()
        {
            return this._second;
        }
        
        public string getThird()
        {
            return this._third;
        }
        
        /// <summary>
        /// Looks in the cache, loads through getAllData only if the cache is empty, then looks once
        /// more. An unknown id in a loaded table yields null without a reload.
        /// </summary>
        public static DataName getData(int id)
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
        
        /// <summary>
        /// Does nothing once rows are cached, so new content takes effect only after ClearCache.
        /// </summary>
        public static void ParseAllData(ref string content)
        {
            if ((cache.Count == 0))
            {
                cache = DataUtil.ReadTable<string, DataName>(ref content, getTableName(), ref cache, "id");
            }
        }
        
        /// <summary>
        /// Each call returns a new list over the cached rows; an empty read keeps the cache empty,
        /// so the table is read again on the next call.
        /// </summary>
        public static System.Collections.Generic.List<DataName> getAllData()
        {
            if ((cache.Count == 0))
            {
                cache = DataUtil.ReadTable<string, DataName>(getTableName(), "id");
            }
            return cache.Values.ToList();
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification="Reviewed.")]
        private static void AddData(string key, DataName value)
        {
            // Duplicate keys are skipped, keeping the first row instead of throwing.
            if ((cache.ContainsKey(key) == false))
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
            // "DataName" without its first four characters, lower-cased, is "name".
            return "DataName".Substring(4).ToLower();
        }
        
        /// <summary>
        /// After clearing, the next getData or getAllData reads the table again.
        /// </summary>
        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
