/*
 * Holds one row of the storyquest table as integer fields plus an int list, and keeps every loaded
 * row in a static cache keyed by the id as text. Rows enter the cache in bulk, either from text
 * given to ParseAllData or from a table read that getAllData starts when the cache is empty.
 * getData uses that same path, and ClearCache empties the cache so the next load reads the table
 * again.
 */
namespace BRIRINIA {
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    public class DataStoryquest : BaseData {
        private int _id;
        private int _show;
        private int _title;
        private int _des;
        private int _god;
        private int _start;
        private int _open;
        private int _eventtype;
        private int _value1;
        private int _value2;
        private int _targettext;
        private int _forward;
        private int _dialogstart;
        private int _questaction;
        private int _reward;
        private List<int> _next;

        public DataStoryquest() {
            // The list is created here so getNext returns an empty list rather than null for a row
            // whose list is never filled.
            _next = new List<int>();
        }

        public int getId() {
            return this._id;
        }

        public int getShow() {
            return this._show;
        }

        public int getTitle() {
            return this._title;
        }

        public int getDes() {
            return this._des;
        }

        public int getGod() {
            return this._god;
        }

        public int getStart() {
            return this._start;
        }

        public int getOpen() {
            return this._open;
        }

        public int getEventtype() {
            return this._eventtype;
        }

        public int getValue1() {
            return this._value1;
        }

        public int getValue2() {
            return this._value2;
        }

        public int getTargettext() {
            return this._targettext;
        }

        public int getForward() {
            return this._forward;
        }

        public int getDialogstart() {
            return this._dialogstart;
        }

        public int getQuestaction() {
            return this._questaction;
        }

        public int getReward() {
            return this._reward;
        }

        public List<int> getNext() {
            // Returns the stored list itself, so a caller that changes it changes the cached row
            // that every later getData call sees.
            return this._next;
        }

        private static Dictionary<string, DataStoryquest> cache = new Dictionary<string, DataStoryquest>();
        public static DataStoryquest getData(int id) {
            string key = getKey(id);

            if (cache.ContainsKey(key))
                return cache[key];

            // getAllData loads only when the cache is empty, so a miss on an already filled cache
            // returns null without reloading; if the table yields no rows, every miss reads it
            // again.
            getAllData();

            if (cache.ContainsKey(key))
                return cache[key];

            return null;
        }

        public static void ParseAllData(ref string content) {
            // Content is parsed only into an empty cache; once rows are present, the passed text
            // is ignored until ClearCache runs.
            if (cache.Count == 0) {
                cache = DataUtil.ReadTable<string, DataStoryquest>(ref content, getTableName(), ref cache, "id");
            }
        }

        public static List<DataStoryquest> getAllData() {
            if (cache.Count == 0) {
                cache = DataUtil.ReadTable<string, DataStoryquest>(getTableName(), "id");
            }

            return cache.Values.ToList<DataStoryquest>();
        }

        private static void AddData(string key, DataStoryquest value) {
            if (!cache.ContainsKey(key))
                cache.Add(key, value);
        }

        private static string getKey(int id) {
            return "" + id;
        }

        private static string getTableName() {
            // typeof(...).Name is "DataStoryquest"; dropping the first four characters and
            // lowercasing gives "storyquest", the table name both loaders use.
            return typeof(DataStoryquest).Name.Substring(4).ToLower();
        }

        public static void ClearCache() {
            cache.Clear();
        }
    }
}
