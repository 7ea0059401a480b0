/*
 * Holds one row of the normaltech table, including two integer lists, and serves rows from a
 * static cache keyed by the id's string form. getData and getAllData fill the cache from the named
 * table when it is empty, and ParseAllData fills it from supplied text. The first load is kept
 * until ClearCache empties the dictionary. The getters hand back stored values, and the two lists
 * are returned by reference.
 */
namespace BRIRINIA
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    public class DataNormaltech : BaseData
    {
        /// <summary>
        /// AttributeOrder numbers run from 1 to 14 in declaration order, one per field.
        /// </summary>
        [AttributeOrder(1)]
        private int _id;
        [AttributeOrder(2)]
        private int _name;
        [AttributeOrder(3)]
        private string _icon;
        [AttributeOrder(4)]
        private int _des;
        [AttributeOrder(5)]
        private int _effect;
        [AttributeOrder(6)]
        private int _maxlevel;
        [AttributeOrder(7)]
        private int _open;
        [AttributeOrder(8)]
        private int _needbuild;
        [AttributeOrder(9)]
        private int _buildlevel;
        [AttributeOrder(10)]
        private int _type;
        [AttributeOrder(11)]
        private int _linetype;
        [AttributeOrder(12)]
        private int _build;
        [AttributeOrder(13)]
        private List<int> _techlevel;
        [AttributeOrder(14)]
        private List<int> _needtech;
        
        /// <summary>
        /// Shared by all lookups of this class; an empty dictionary is what triggers loading, and
        /// keys are id.ToString(), so id 301 is stored under "301".
        /// </summary>
        private static Dictionary<string, DataNormaltech> cache = new Dictionary<string, DataNormaltech>();
        
        public DataNormaltech() : 
                base()
        {
            // Both lists start empty, so a row built here returns empty lists rather than null
            // from getTechlevel and getNeedtech.
            this._techlevel = new System.Collections.Generic.List<int>();
            this._needtech = new System.Collections.Generic.List<int>();
        }
        
        public int getId()
        {
            return this._id;
        }
        
        public int getName()
        {
            return this._name;
        }
        
        public string getIcon()
        {
            return this._icon;
        }
        
        public int getDes()
        {
            return this._des;
        }
        
        public int getEffect()
        {
            return this._effect;
        }
        
        public int getMaxlevel()
        {
            return this._maxlevel;
        }
        
        public int getOpen()
        {
            return this._open;
        }
        
        public int getNeedbuild()
        {
            return this._needbuild;
        }
        
        public int getBuildlevel()
        {
            return this._buildlevel;
        }
        
        public int getType()
        {
            return this._type;
        }
        
        public int getLinetype()
        {
            return this._linetype;
        }
        
        public int getBuild()
        {
            return this._build;
        }
        
        public System.Collections.Generic.List<int> getTechlevel()
        {
            // Returns the stored list itself, so changes made through it are visible in the cached
            // row.
            return this._techlevel;
        }
        
        public System.Collections.Generic.List<int> getNeedtech()
        {
            // Like getTechlevel, this hands out the live list, not a copy.
            return this._needtech;
        }
        
        /// <summary>
        /// Checks the cache, calls getAllData on a miss, and checks again. Because getAllData reads
        /// only when the cache is empty, an id missing from an already loaded table returns null
        /// without a reload.
        /// </summary>
        public static DataNormaltech getData(int id)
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
        /// The content is parsed only while the cache is empty and the result replaces the cache
        /// reference; otherwise the call has no effect.
        /// </summary>
        public static void ParseAllData(ref string content)
        {
            if ((cache.Count == 0))
            {
                cache = DataUtil.ReadTable<string, DataNormaltech>(ref content, getTableName(), ref cache, "id");
            }
        }
        
        /// <summary>
        /// Returns a new list on each call, so changing it leaves the cache intact while the row
        /// objects stay shared. If the table yields no rows, the cache stays empty and is read
        /// again next time.
        /// </summary>
        public static System.Collections.Generic.List<DataNormaltech> getAllData()
        {
            if ((cache.Count == 0))
            {
                cache = DataUtil.ReadTable<string, DataNormaltech>(getTableName(), "id");
            }
            return cache.Values.ToList();
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification="Reviewed.")]
        private static void AddData(string key, DataNormaltech value)
        {
            // An existing key keeps its first value; the duplicate is dropped.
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
            // The first four characters are removed and the rest lower-cased, so "DataNormaltech"
            // becomes "normaltech".
            return "DataNormaltech".Substring(4).ToLower();
        }
        
        /// <summary>
        /// Empties the dictionary in place, which makes the next lookup reload the table and lets
        /// ParseAllData accept new content.
        /// </summary>
        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
