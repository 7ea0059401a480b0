/*
 * Holds one row of the monsterhero table in private fields and serves rows from a static cache
 * keyed by each row's id as a string. The cache starts empty. getData and getAllData fill it from
 * the table named by getTableName. ParseAllData fills it from text the caller supplies. Whichever
 * runs first while the cache is empty decides its contents, and later calls reuse them until
 * ClearCache empties it. The instance getters return the stored field values unchanged.
 */
namespace BRIRINIA
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    public class DataMonsterhero : BaseData
    {
        /// <summary>
        /// Each field carries its own AttributeOrder number, running from 1 here to 32 on _skill in
        /// declaration order, so a new or moved field needs a number that keeps this sequence.
        /// </summary>
        [AttributeOrder(1)]
        private int _id;
        [AttributeOrder(2)]
        private int _avatype;
        [AttributeOrder(3)]
        private int _name;
        [AttributeOrder(4)]
        private string _avatar;
        [AttributeOrder(5)]
        private float _scale;
        [AttributeOrder(6)]
        private float _scale2;
        [AttributeOrder(7)]
        private string _movement;
        [AttributeOrder(8)]
        private string _atlas;
        [AttributeOrder(9)]
        private string _icon;
        [AttributeOrder(10)]
        private int _color;
        [AttributeOrder(11)]
        private int _type;
        [AttributeOrder(12)]
        private int _soldier;
        [AttributeOrder(13)]
        private int _atktype;
        [AttributeOrder(14)]
        private int _atkfirst;
        [AttributeOrder(15)]
        private int _atkgrow;
        [AttributeOrder(16)]
        private int _deftype;
        [AttributeOrder(17)]
        private int _def;
        [AttributeOrder(18)]
        private int _lifefirst;
        [AttributeOrder(19)]
        private int _lifegrow;
        [AttributeOrder(20)]
        private int _str;
        [AttributeOrder(21)]
        private int _mana;
        [AttributeOrder(22)]
        private int _agi;
        [AttributeOrder(23)]
        private int _crit;
        [AttributeOrder(24)]
        private int _miss;
        [AttributeOrder(25)]
        private int _mp;
        [AttributeOrder(26)]
        private int _mpadd;
        [AttributeOrder(27)]
        private int _vel;
        [AttributeOrder(28)]
        private int _speed;
        [AttributeOrder(29)]
        private int _reach;
        [AttributeOrder(30)]
        private float _radius;
        [AttributeOrder(31)]
        private int _value;
        /// <summary>
        /// _skill is the only list field in this row; the constructor gives it an empty list before
        /// any loading.
        /// </summary>
        [AttributeOrder(32)]
        private List<int> _skill;
        
        /// <summary>
        /// Shared by every lookup in this class. getData, getAllData and ParseAllData all treat an
        /// empty dictionary as not yet loaded. Keys come from getKey, so id 7 is stored under "7".
        /// </summary>
        private static Dictionary<string, DataMonsterhero> cache = new Dictionary<string, DataMonsterhero>();
        
        public DataMonsterhero() : 
                base()
        {
            // Starting from an empty list means a row built by this constructor returns an empty
            // list from getSkill rather than null.
            this._skill = new System.Collections.Generic.List<int>();
        }
        
        public int getId()
        {
            return this._id;
        }
        
        public int getAvatype()
        {
            return this._avatype;
        }
        
        public int getName()
        {
            return this._name;
        }
        
        public string getAvatar()
        {
            return this._avatar;
        }
        
        public float getScale()
        {
            return this._scale;
        }
        
        public float getScale2()
        {
            return this._scale2;
        }
        
        public string getMovement()
        {
            return this._movement;
        }
        
        public string getAtlas()
        {
            return this._atlas;
        }
        
        public string getIcon()
        {
            return this._icon;
        }
        
        public int getColor()
        {
            return this._color;
        }
        
        public int getType()
        {
            return this._type;
        }
        
        public int getSoldier()
        {
            return this._soldier;
        }
        
        public int getAtktype()
        {
            return this._atktype;
        }
        
        public int getAtkfirst()
        {
            return this._atkfirst;
        }
        
        public int getAtkgrow()
        {
            return this._atkgrow;
        }
        
        public int getDeftype()
        {
            return this._deftype;
        }
        
        public int getDef()
        {
            return this._def;
        }
        
        public int getLifefirst()
        {
            return this._lifefirst;
        }
        
        public int getLifegrow()
        {
            return this._lifegrow;
        }
        
        public int getStr()
        {
            return this._str;
        }
        
        public int getMana()
        {
            return this._mana;
        }
        
        public int getAgi()
        {
            return this._agi;
        }
        
        public int getCrit()
        {
            return this._crit;
        }
        
        public int getMiss()
        {
            return this._miss;
        }
        
        public int getMp()
        {
            return this._mp;
        }
        
        public int getMpadd()
        {
            return this._mpadd;
        }
        
        public int getVel()
        {
            return this._vel;
        }
        
        public int getSpeed()
        {
            return this._speed;
        }
        
        public int getReach()
        {
            return this._reach;
        }
        
        public float getRadius()
        {
            return this._radius;
        }
        
        public int getValue()
        {
            return this._value;
        }
        
        public System.Collections.Generic.List<int> getSkill()
        {
            // Returns the stored list itself, not a copy, so adding or removing entries through it
            // changes the cached row that later getData calls return.
            return this._skill;
        }
        
        /// <summary>
        /// Checks the cache first. On a miss it calls getAllData, which reads only while the cache
        /// is still empty, and then checks again. If rows are already loaded but this id is not
        /// among them, nothing is reloaded and null comes back: with ids 1 and 2 cached, getData(3)
        /// returns null at once.
        /// </summary>
        public static DataMonsterhero getData(int id)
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
        /// Loads rows from the given text, passing the table name and "id" as the key column, and
        /// replaces the cache reference with the dictionary returned. Once the cache holds rows,
        /// the content is ignored until ClearCache is called.
        /// </summary>
        public static void ParseAllData(ref string content)
        {
            if ((cache.Count == 0))
            {
                cache = DataUtil.ReadTable<string, DataMonsterhero>(ref content, getTableName(), ref cache, "id");
            }
        }
        
        /// <summary>
        /// Returns a new list built from the cached values on every call, so changing the list
        /// leaves the cache untouched, though the row objects themselves are shared. Dictionary
        /// value order is not a defined sort order.
        /// </summary>
        public static System.Collections.Generic.List<DataMonsterhero> getAllData()
        {
            if ((cache.Count == 0))
            {
                // If this read yields no rows, the cache stays empty and every later call reads
                // the table again.
                cache = DataUtil.ReadTable<string, DataMonsterhero>(getTableName(), "id");
            }
            return cache.Values.ToList();
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification="Reviewed.")]
        private static void AddData(string key, DataMonsterhero value)
        {
            // A key already present is skipped, so the first value for an id is kept, and the
            // exception Dictionary.Add throws on a duplicate key is avoided.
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
            // Dropping the four-character "Data" prefix and lower-casing the rest turns
            // "DataMonsterhero" into "monsterhero".
            return "DataMonsterhero".Substring(4).ToLower();
        }
        
        public static void ClearCache()
        {
            // Empties the shared dictionary in place. The next getData or getAllData then reads
            // the table again, and ParseAllData accepts new content.
            cache.Clear();
        }
    }
}
