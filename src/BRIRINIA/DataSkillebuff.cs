/*
 * Holds one row of the skillebuff table in private fields with getters, and keeps every loaded row
 * in a static dictionary keyed by the id written as a string. Rows enter the cache through
 * ParseAllData, which reads from supplied text, or through getAllData, which reads the table by
 * name through DataUtil.ReadTable. Both load paths do nothing once the cache holds any row.
 * getData looks up one id and, on a miss, calls getAllData before checking again. ClearCache
 * empties the dictionary so the next lookup reads the table again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataSkillebuff : BaseData
    {
        /// <summary>
        /// Shared by all callers. The load methods treat any non-empty dictionary as fully loaded,
        /// so a partly filled cache is never topped up by them.
        /// </summary>
        static Dictionary<string, DataSkillebuff> cache = new Dictionary<string, DataSkillebuff>();
        private int _id;
        private int _group;
        private int _target;
        private int _type;
        private int _skill;
        private int _value;
        private int _grow;
        private int _time;
        private String _icon;
        private int _show;
        private int _cover;
        private int _start;
        private String _word1;
        private String _word2;
        private String _word3;
        private String _word4;

        public DataSkillebuff()
        {
        }

        public int getId()
        {
            return _id;
        }

        public int getGroup()
        {
            return _group;
        }

        public int getTarget()
        {
            return _target;
        }

        public int getType()
        {
            return _type;
        }

        public int getSkill()
        {
            return _skill;
        }

        public int getValue()
        {
            return _value;
        }

        public int getGrow()
        {
            return _grow;
        }

        public int getTime()
        {
            return _time;
        }

        public String getIcon()
        {
            return _icon;
        }

        public int getShow()
        {
            return _show;
        }

        public int getCover()
        {
            return _cover;
        }

        public int getStart()
        {
            return _start;
        }

        public String getWord1()
        {
            return _word1;
        }

        public String getWord2()
        {
            return _word2;
        }

        public String getWord3()
        {
            return _word3;
        }

        public String getWord4()
        {
            return _word4;
        }

        /// <summary>
        /// Returns null when the id is still absent after the load attempt. If the cache already
        /// held other rows, getAllData does not reload, so a miss stays a miss until ClearCache.
        /// </summary>
        public static DataSkillebuff getData(int id)
        {
            String key = getKey(id);
            if (cache.ContainsKey(key))
                return cache[key];
            // Reads the whole table only when the cache is empty, for example on the very first
            // call.
            getAllData();
            if (cache.ContainsKey(key))
                return cache[key];
            return null;
        }

        public static void ParseAllData(ref String content)
        {
            if (cache.Count == 0)
            {
                // Passes "id" as the key column, and the returned dictionary replaces the static
                // field.
                cache = DataUtil.ReadTable<String, DataSkillebuff>(ref content, getTableName(), ref cache, "id");
            }
        }

        public static List<DataSkillebuff> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<String, DataSkillebuff>(getTableName(), "id");
            }
            // ToList builds a new list on each call, so adding to or removing from it leaves the
            // cache unchanged.
            return cache.Values.ToList();
        }

        static private void AddData(String key, DataSkillebuff value)
        {
            // Keeps the first value stored for a key. A duplicate is skipped instead of throwing,
            // as Dictionary.Add would.
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        static private String getKey(int id)
        {
            // The key is the decimal text of the id, so 42 becomes "42", matching the string keys
            // of the cache.
            return id.ToString();
        }

        static private String getTableName()
        {
            // Drops the four-letter "Data" prefix and lowercases the rest: "DataSkillebuff" gives
            // "Skillebuff", then "skillebuff".
            return "DataSkillebuff".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            // After this, Count is 0, so the next getData or getAllData reads the table again.
            cache.Clear();
        }
    }
}
