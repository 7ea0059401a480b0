/*
 * Holds one row of the soldier table, with numeric and string columns read through getters, and
 * caches all rows in a static dictionary keyed by id as a string. The cache is filled either by
 * ParseAllData from text the caller supplies, or by getAllData, which reads the table by name
 * through DataUtil.ReadTable. Either load runs only while the cache is empty. getData checks the
 * cache, calls getAllData on a miss and checks again, returning null when the id is absent.
 * ClearCache resets the dictionary so the next call loads the table afresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataSoldier : BaseData
    {
        /// <summary>
        /// Static, so all callers share one set of rows. A non-empty cache is never reloaded or
        /// extended by the load methods, even if some ids are missing.
        /// </summary>
        static Dictionary<string, DataSoldier> cache = new Dictionary<string, DataSoldier>();
        private int _id;
        /// <summary>
        /// Stored as an int, not a string. getName returns this number.
        /// </summary>
        private int _name;
        private int _avatype;
        private String _avatar;
        private String _movement;
        private String _icon;
        private String _picture;
        private int _color;
        private int _des;
        private int _soldier;
        private int _level;
        private int _atktype;
        private int _atk;
        private int _deftype;
        private int _def;
        private int _hp;
        private int _reach;
        private float _radius;
        private int _vel;
        private int _speed;
        private int _crit;
        private int _miss;
        private int _carry;
        private int _skill;
        private int _need;
        private int _treat;
        private float _scale;
        private int _value;

        public DataSoldier()
        {
        }

        public int getId()
        {
            return _id;
        }

        public int getName()
        {
            return _name;
        }

        public int getAvatype()
        {
            return _avatype;
        }

        public String getAvatar()
        {
            return _avatar;
        }

        public String getMovement()
        {
            return _movement;
        }

        public String getIcon()
        {
            return _icon;
        }

        public String getPicture()
        {
            return _picture;
        }

        public int getColor()
        {
            return _color;
        }

        public int getDes()
        {
            return _des;
        }

        public int getSoldier()
        {
            return _soldier;
        }

        public int getLevel()
        {
            return _level;
        }

        public int getAtktype()
        {
            return _atktype;
        }

        public int getAtk()
        {
            return _atk;
        }

        public int getDeftype()
        {
            return _deftype;
        }

        public int getDef()
        {
            return _def;
        }

        public int getHp()
        {
            return _hp;
        }

        public int getReach()
        {
            return _reach;
        }

        public float getRadius()
        {
            return _radius;
        }

        public int getVel()
        {
            return _vel;
        }

        public int getSpeed()
        {
            return _speed;
        }

        public int getCrit()
        {
            return _crit;
        }

        public int getMiss()
        {
            return _miss;
        }

        public int getCarry()
        {
            return _carry;
        }

        public int getSkill()
        {
            return _skill;
        }

        public int getNeed()
        {
            return _need;
        }

        public int getTreat()
        {
            return _treat;
        }

        public float getScale()
        {
            return _scale;
        }

        public int getValue()
        {
            return _value;
        }

        /// <summary>
        /// Takes two lookups at most. For example, getData(1001) checks key "1001". If the cache is
        /// empty, it loads the table and checks "1001" again. If the cache already had other rows,
        /// the load is skipped and null comes back directly.
        /// </summary>
        public static DataSoldier getData(int id)
        {
            String key = getKey(id);
            if (cache.ContainsKey(key))
                return cache[key];
            // The returned list is discarded. The call is made only for its side effect of filling
            // the cache.
            getAllData();
            if (cache.ContainsKey(key))
                return cache[key];
            return null;
        }

        public static void ParseAllData(ref String content)
        {
            if (cache.Count == 0)
            {
                // Receives the text by ref along with the table name, the current cache and the
                // key column "id". The returned dictionary becomes the cache.
                cache = DataUtil.ReadTable<String, DataSoldier>(ref content, getTableName(), ref cache, "id");
            }
        }

        public static List<DataSoldier> getAllData()
        {
            if (cache.Count == 0)
            {
                // Reads the table by name with "id" as the key column. It runs only when nothing
                // has been cached yet.
                cache = DataUtil.ReadTable<String, DataSoldier>(getTableName(), "id");
            }
            // ToList copies the values into a new list, so callers can modify it without affecting
            // the cache.
            return cache.Values.ToList();
        }

        static private void AddData(String key, DataSoldier value)
        {
            // Ignores a key that is already present. Dictionary.Add would throw on it, so the
            // first row stored for that key is kept.
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        static private String getKey(int id)
        {
            // Converts the int id to its decimal text so it matches the string keys of the cache.
            return id.ToString();
        }

        static private String getTableName()
        {
            // Yields "soldier": Substring(4) strips "Data" from "DataSoldier", and ToLower turns
            // "Soldier" into "soldier".
            return "DataSoldier".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            // Leaves the cache empty, so both getData and getAllData will read the table again on
            // their next call.
            cache.Clear();
        }
    }
}
