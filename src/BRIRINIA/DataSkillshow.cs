/*
 * Holds one row of the skillshow table and caches all rows in a static dictionary keyed by the
 * showid column rather than an id column. Rows are loaded from given text by ParseAllData or by
 * table name through getAllData, and both skip loading while the cache is non-empty. getData
 * converts a showid to its string key and triggers a load on a miss. ClearCache empties the
 * dictionary so later calls read the table anew.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataSkillshow : BaseData
    {
        /// <summary>
        /// Keys are showid values as strings. Once any row is present, no load method adds more.
        /// </summary>
        static Dictionary<string, DataSkillshow> cache = new Dictionary<string, DataSkillshow>();
        private int _showid;
        private int _type;
        private int _point;
        private float _x;
        private float _y;
        private float _z;
        /// <summary>
        /// These three field names start with a capital letter, unlike the other fields. The
        /// getters getShotx, getShoty and getShotz read them.
        /// </summary>
        private float _Shotx;
        private float _Shoty;
        private float _Shotz;
        private String _effect;
        private float _hold;
        private float _last;
        private float _speed;
        private int _direction;
        private int _turned;

        public DataSkillshow()
        {
        }

        public int getShowid()
        {
            return _showid;
        }

        public int getType()
        {
            return _type;
        }

        public int getPoint()
        {
            return _point;
        }

        public float getX()
        {
            return _x;
        }

        public float getY()
        {
            return _y;
        }

        public float getZ()
        {
            return _z;
        }

        public float getShotx()
        {
            return _Shotx;
        }

        public float getShoty()
        {
            return _Shoty;
        }

        public float getShotz()
        {
            return _Shotz;
        }

        public String getEffect()
        {
            return _effect;
        }

        public float getHold()
        {
            return _hold;
        }

        public float getLast()
        {
            return _last;
        }

        public float getSpeed()
        {
            return _speed;
        }

        public int getDirection()
        {
            return _direction;
        }

        public int getTurned()
        {
            return _turned;
        }

        /// <summary>
        /// Looks up by showid. For example, showid 7 uses key "7". If the cache was empty and the
        /// load finds no 7, the result is null.
        /// </summary>
        public static DataSkillshow getData(int showid)
        {
            String key = getKey(showid);
            if (cache.ContainsKey(key))
                return cache[key];
            // Has an effect only when the cache is empty. Otherwise the second lookup repeats the
            // first.
            getAllData();
            if (cache.ContainsKey(key))
                return cache[key];
            return null;
        }

        public static void ParseAllData(ref String content)
        {
            if (cache.Count == 0)
            {
                // Passes "showid" as the key column so the dictionary keys match what getKey
                // produces.
                cache = DataUtil.ReadTable<String, DataSkillshow>(ref content, getTableName(), ref cache, "showid");
            }
        }

        public static List<DataSkillshow> getAllData()
        {
            if (cache.Count == 0)
            {
                // Uses the same "showid" key column as ParseAllData, so both load paths build
                // identical keys.
                cache = DataUtil.ReadTable<String, DataSkillshow>(getTableName(), "showid");
            }
            // A new list is built on each call. Calling getAllData repeatedly copies the values
            // each time.
            return cache.Values.ToList();
        }

        static private void AddData(String key, DataSkillshow value)
        {
            // Skips keys that are already present, so the first value added for a key is kept.
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        static private String getKey(int showid)
        {
            return showid.ToString();
        }

        static private String getTableName()
        {
            // "DataSkillshow" minus its first four characters is "Skillshow", lowercased to
            // "skillshow".
            return "DataSkillshow".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            // Empties the shared dictionary in place, so every caller sees the cleared state.
            cache.Clear();
        }
    }
}
