/*
 * Caches biography table rows by integer id, and each row exposes seventeen integer columns
 * through read-only getters. getData looks in the cache and, on a miss, loads the full table
 * through DataUtil before one more lookup. ParseAllData is a second way to fill the cache, from
 * text passed by reference. Loading happens only while the cache is empty, so the first loader to
 * run fixes the contents until ClearCache is called.
 */
using BRIRINIA;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataBiography : BaseData
    {
        private int _id;
        private int _group;
        private int _name;
        private int _desstart;
        private int _desend;
        private int _next;
        private int _level;
        private int _eventtype;
        private int _value1;
        private int _value2;
        private int _targettext;
        private int _dialogstart;
        private int _questaction;
        private int _reward;
        private int _upgrade;
        private int _skilllv;
        private int _forward;

        public int getId()
        {
            return _id;
        }

        public int getGroup()
        {
            return _group;
        }

        public int getName()
        {
            return _name;
        }

        public int getDesstart()
        {
            return _desstart;
        }

        public int getDesend()
        {
            return _desend;
        }

        public int getNext()
        {
            return _next;
        }

        public int getLevel()
        {
            return _level;
        }

        public int getEventtype()
        {
            return _eventtype;
        }

        public int getValue1()
        {
            return _value1;
        }

        public int getValue2()
        {
            return _value2;
        }

        public int getTargettext()
        {
            return _targettext;
        }

        public int getDialogstart()
        {
            return _dialogstart;
        }

        public int getQuestaction()
        {
            return _questaction;
        }

        public int getReward()
        {
            return _reward;
        }

        public int getUpgrade()
        {
            return _upgrade;
        }

        public int getSkilllv()
        {
            return _skilllv;
        }

        public int getForward()
        {
            return _forward;
        }

        /// <summary>
        /// Null means the id is not in the table. Once the cache holds any rows, a missing id is
        /// not retried against the source.
        /// </summary>
        public static DataBiography getData(int id)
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
        /// Shared by every lookup and keyed by the id's string form. The loaders replace it
        /// wholesale instead of appending to it.
        /// </summary>
        private static Dictionary<string, DataBiography> cache = new Dictionary<string, DataBiography>();

        public static void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataBiography>(ref content, getTableName(), ref cache, "id" );
            }

        }

        /// <summary>
        /// Each call builds a new list from the cached values, so callers can change the list
        /// without changing the cache.
        /// </summary>
        public static List<DataBiography> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataBiography>(getTableName(), "id" );
            }
            return cache.Values.ToList();
        }

        /// <summary>
        /// Keeps the first value stored under a key. A duplicate key is ignored instead of
        /// throwing, as Dictionary.Add would.
        /// </summary>
        private static void AddData(string key, DataBiography value)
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

        /// <summary>
        /// Drops the four-character prefix and lowercases the rest, so "DataBiography" becomes
        /// "biography", the name passed to DataUtil.
        /// </summary>
        private static string getTableName()
        {
            return typeof(DataBiography).Name.Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }
    }
}
