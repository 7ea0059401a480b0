/*
 * Holds one row of the music table (id, name, delay time and loop value) and serves rows from a
 * static cache keyed by the id's string form. The cache is filled once, either from the named
 * table by getAllData or getData, or from supplied text by ParseAllData. It is then reused until
 * ClearCache empties it.
 */
namespace BRIRINIA
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    public class DataMusic : BaseData
    {
        [AttributeOrder(1)]
        private int _id;
        [AttributeOrder(2)]
        private string _name;
        [AttributeOrder(3)]
        private float _delaytime;
        [AttributeOrder(4)]
        private int _loop;
        
        /// <summary>
        /// An empty dictionary here means not loaded. Keys are id.ToString(), so id 12 is stored
        /// under "12".
        /// </summary>
        private static Dictionary<string, DataMusic> cache = new Dictionary<string, DataMusic>();
        
        public DataMusic() : 
                base()
        {
        }
        
        public int getId()
        {
            return this._id;
        }
        
        public string getName()
        {
            return this._name;
        }
        
        public float getDelaytime()
        {
            return this._delaytime;
        }
        
        public int getLoop()
        {
            return this._loop;
        }
        
        /// <summary>
        /// A miss triggers at most one load, and only while the cache is empty; an id absent from
        /// an already loaded table returns null.
        /// </summary>
        public static DataMusic getData(int id)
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
        /// The content is ignored whenever the cache already holds rows, so call ClearCache first
        /// to load different text.
        /// </summary>
        public static void ParseAllData(ref string content)
        {
            if ((cache.Count == 0))
            {
                cache = DataUtil.ReadTable<string, DataMusic>(ref content, getTableName(), ref cache, "id");
            }
        }
        
        /// <summary>
        /// Builds a fresh list of the cached rows on each call; a table read that yields no rows
        /// leaves the cache empty, so the read is retried next time.
        /// </summary>
        public static System.Collections.Generic.List<DataMusic> getAllData()
        {
            if ((cache.Count == 0))
            {
                cache = DataUtil.ReadTable<string, DataMusic>(getTableName(), "id");
            }
            return cache.Values.ToList();
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification="Reviewed.")]
        private static void AddData(string key, DataMusic value)
        {
            // An existing key is left alone, so the first row stored for an id wins.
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
            // Removing the first four characters and lower-casing turns "DataMusic" into "music".
            return "DataMusic".Substring(4).ToLower();
        }
        
        /// <summary>
        /// Clearing in place makes the next lookup reload the table.
        /// </summary>
        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
