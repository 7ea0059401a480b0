/*
 * Holds one row of the techgrow table and caches all rows statically under a key built from two
 * columns, id and level, so each id can have one row per level. getData builds that composite key
 * and falls back to a one-time load of the whole table through getAllData. It returns null when
 * the pair is still absent. ParseAllData fills the same cache from supplied text, and ClearCache
 * resets it for a fresh load.
 */
namespace BRIRINIA {
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    public class DataTechgrow : BaseData {
        private int _id;
        private int _level;
        private string _effect;
        private int _unlock;
        private int _need;
        private int _time;
        private int _power;
        private int _poweradd;
        private int _type;
        private int _target;
        private int _num1;
        private int _num2;
        private int _from;

        public DataTechgrow() {
        }

        public int getId() {
            return this._id;
        }

        public int getLevel() {
            return this._level;
        }

        public string getEffect() {
            return this._effect;
        }

        public int getUnlock() {
            return this._unlock;
        }

        public int getNeed() {
            return this._need;
        }

        public int getTime() {
            return this._time;
        }

        public int getPower() {
            return this._power;
        }

        public int getPoweradd() {
            return this._poweradd;
        }

        public int getType() {
            return this._type;
        }

        public int getTarget() {
            return this._target;
        }

        public int getNum1() {
            return this._num1;
        }

        public int getNum2() {
            return this._num2;
        }

        public int getFrom() {
            return this._from;
        }

        private static Dictionary<string, DataTechgrow> cache = new Dictionary<string, DataTechgrow>();
        public static DataTechgrow getData(int id, int level) {
            string key = getKey(id, level);

            if (cache.ContainsKey(key))
                return cache[key];

            getAllData();

            if (cache.ContainsKey(key))
                return cache[key];

            return null;
        }

        public static void ParseAllData(ref string content) {
            if (cache.Count == 0) {
                // Both key columns are passed in the same id-then-level order that getKey uses.
                cache = DataUtil.ReadTable<string, DataTechgrow>(ref content, getTableName(), ref cache, "id", "level");
            }
        }

        public static List<DataTechgrow> getAllData() {
            if (cache.Count == 0) {
                cache = DataUtil.ReadTable<string, DataTechgrow>(getTableName(), "id", "level");
            }

            return cache.Values.ToList<DataTechgrow>();
        }

        private static void AddData(string key, DataTechgrow value) {
            if (!cache.ContainsKey(key))
                cache.Add(key, value);
        }

        private static string getKey(int id, int level) {
            // The underscore keeps pairs distinct: id 12 with level 3 gives "12_3" and id 1 with
            // level 23 gives "1_23", where plain concatenation would give "123" for both.
            return "" + id + "_" + level;
        }

        private static string getTableName() {
            // Name is "DataTechgrow"; Substring(4) drops "Data" and ToLower gives "techgrow".
            return typeof(DataTechgrow).Name.Substring(4).ToLower();
        }

        public static void ClearCache() {
            cache.Clear();
        }
    }
}
