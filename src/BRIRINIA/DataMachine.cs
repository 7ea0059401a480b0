/*
 * Holds one row of the machine table in read-only fields and keeps every loaded row in a static
 * cache, keyed by the id column turned into a string. getData reads the whole table through
 * getAllData on its first miss. ParseAllData fills the cache from text the caller already has.
 * Both loaders do nothing while the cache holds any row, so ClearCache must run before a reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    /// <summary>
    /// Each instance is one table row, and its getters return the stored values unchanged.
    /// </summary>
    public class DataMachine : BaseData
    {
        public int getId()
        {
            return _id;
        }

        private int _id;

        public int getName()
        {
            return _name;
        }

        private int _name;

        public int getAvatype()
        {
            return _avatype;
        }

        private int _avatype;

        public string getAvatar()
        {
            return _avatar;
        }

        private string _avatar;

        public string getMovement()
        {
            return _movement;
        }

        private string _movement;

        public float getScale()
        {
            return _scale;
        }

        private float _scale;

        public float getRanking()
        {
            return _ranking;
        }

        private float _ranking;

        public string getIcon()
        {
            return _icon;
        }

        private string _icon;

        public int getDes()
        {
            return _des;
        }

        private int _des;

        public int getColor()
        {
            return _color;
        }

        private int _color;

        public int getDistance()
        {
            return _distance;
        }

        private int _distance;

        public int getSoldier()
        {
            return _soldier;
        }

        private int _soldier;

        public int getHp()
        {
            return _hp;
        }

        private int _hp;

        public int getHpgrow()
        {
            return _hpgrow;
        }

        private int _hpgrow;

        public int getStr()
        {
            return _str;
        }

        private int _str;

        public int getMana()
        {
            return _mana;
        }

        private int _mana;

        public int getAgi()
        {
            return _agi;
        }

        private int _agi;

        public int getAtktype()
        {
            return _atktype;
        }

        private int _atktype;

        public int getAtk()
        {
            return _atk;
        }

        private int _atk;

        public int getAtkgrow()
        {
            return _atkgrow;
        }

        private int _atkgrow;

        public int getDeftype()
        {
            return _deftype;
        }

        private int _deftype;

        public int getDef()
        {
            return _def;
        }

        private int _def;

        public int getDefgrow()
        {
            return _defgrow;
        }

        private int _defgrow;

        public int getCrit()
        {
            return _crit;
        }

        private int _crit;

        public int getMiss()
        {
            return _miss;
        }

        private int _miss;

        public int getEndurance()
        {
            return _endurance;
        }

        private int _endurance;

        public int getCarry()
        {
            return _carry;
        }

        private int _carry;

        public int getCarrygrow()
        {
            return _carrygrow;
        }

        private int _carrygrow;

        public int getDestroy()
        {
            return _destroy;
        }

        private int _destroy;

        public int getBuild()
        {
            return _build;
        }

        private int _build;

        public int getOpenlevel()
        {
            return _openlevel;
        }

        private int _openlevel;

        public int getTime()
        {
            return _time;
        }

        private int _time;

        public int getNeed()
        {
            return _need;
        }

        private int _need;

        public int getBuy()
        {
            return _buy;
        }

        private int _buy;

        public int getVel()
        {
            return _vel;
        }

        private int _vel;

        public int getSpeed()
        {
            return _speed;
        }

        private int _speed;

        public int getSpeedtype()
        {
            return _speedtype;
        }

        private int _speedtype;

        public int getSort()
        {
            return _sort;
        }

        private int _sort;

        public int getReach()
        {
            return _reach;
        }

        private int _reach;

        public float getRadius()
        {
            return _radius;
        }

        private float _radius;

        public float getScale2()
        {
            return _scale2;
        }

        private float _scale2;

        public float getInfoscale()
        {
            return _infoscale;
        }

        private float _infoscale;

        public int getInforotation()
        {
            return _inforotation;
        }

        private int _inforotation;

        public int getInfohight()
        {
            return _infohight;
        }

        private int _infohight;

        public int getView1()
        {
            return _view1;
        }

        private int _view1;

        public int getView2()
        {
            return _view2;
        }

        private int _view2;

        /// <summary>
        /// Returns the stored list itself, not a copy, so a change made by one caller shows up in
        /// the cached row for every other caller.
        /// </summary>
        public List<int> getSkill()
        {
            return _skill;
        }

        private List<int> _skill;

        /// <summary>
        /// Shared by all callers, with keys made by getKey, so id 7 is stored under "7". Both
        /// loaders replace the whole dictionary with what DataUtil.ReadTable returns.
        /// </summary>
        static Dictionary<string, DataMachine> cache = new Dictionary<string, DataMachine>();

        /// <summary>
        /// Starts _skill as an empty list, so getSkill on a row built here returns an empty list
        /// rather than null.
        /// </summary>
        public DataMachine()
        {
            _skill = new List<int>();
        }

        /// <summary>
        /// Returns the row with this id, or null if the loaded table has no such id. A table with
        /// no rows leaves the cache empty, so every later call reads the table again.
        /// </summary>
        public static DataMachine getData(int id)
        {
            string key = getKey(id);

            if (cache.ContainsKey(key) == true)
            {
                return cache[key];
            }

            // This loads only when the cache is empty. If rows are already cached, it changes
            // nothing and the second check gives the same answer as the first.
            getAllData();

            if (cache.ContainsKey(key) == true)
            {
                return cache[key];
            }

            return null;
        }

        /// <summary>
        /// Reads the table named by getTableName from the given text, with "id" as the key column.
        /// It is skipped when any row is cached, so calling it after getAllData, or twice, keeps
        /// the first load.
        /// </summary>
        public static void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataMachine>(ref content, DataMachine.getTableName(), ref cache, "id");
            }
        }

        /// <summary>
        /// Loads the table by name on first use. Each call returns a new list, but the rows in it
        /// are the shared cached objects.
        /// </summary>
        public static List<DataMachine> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataMachine>(getTableName(), "id");
            }

            return cache.Values.ToList<DataMachine>();
        }

        /// <summary>
        /// Adds a row only under a new key, so for a duplicate key the first row stays.
        /// </summary>
        private static void AddData(string key, DataMachine value)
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
        /// Drops the first four letters of the type name and lowercases the rest, so "DataMachine"
        /// gives "machine".
        /// </summary>
        private static string getTableName()
        {
            return typeof(DataMachine).Name.Substring(4).ToLower();
        }

        /// <summary>
        /// Empties the cache so that the next lookup or load call reads the table again.
        /// </summary>
        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
