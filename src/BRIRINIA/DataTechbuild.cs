/*
 * Holds one row of the techbuild table (a level, a float and four ints) and caches every row
 * statically under the level as text rather than under an id. Lookups, bulk loading and clearing
 * follow the same flow, in which rows are loaded once into an empty cache.
 */
namespace BRIRINIA {
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    public class DataTechbuild : BaseData {
        private int _level;
        private float _add;
        private int _open1;
        private int _open2;
        private int _open3;
        private int _open4;

        public DataTechbuild() {
        }

        public int getLevel() {
            return this._level;
        }

        public float getAdd() {
            return this._add;
        }

        public int getOpen1() {
            return this._open1;
        }

        public int getOpen2() {
            return this._open2;
        }

        public int getOpen3() {
            return this._open3;
        }

        public int getOpen4() {
            return this._open4;
        }

        private static Dictionary<string, DataTechbuild> cache = new Dictionary<string, DataTechbuild>();
        /// <summary>
        /// A null result means the level is absent from a cache that was either already filled or
        /// was just loaded.
        /// </summary>
        public static DataTechbuild getData(int level) {
            string key = getKey(level);

            if (cache.ContainsKey(key))
                return cache[key];

            getAllData();

            if (cache.ContainsKey(key))
                return cache[key];

            return null;
        }

        public static void ParseAllData(ref string content) {
            if (cache.Count == 0) {
                cache = DataUtil.ReadTable<string, DataTechbuild>(ref content, getTableName(), ref cache, "level");
            }
        }

        public static List<DataTechbuild> getAllData() {
            if (cache.Count == 0) {
                // The key column passed here is "level", the same value getData feeds to getKey,
                // so level 5 is looked up as "5".
                cache = DataUtil.ReadTable<string, DataTechbuild>(getTableName(), "level");
            }

            return cache.Values.ToList<DataTechbuild>();
        }

        private static void AddData(string key, DataTechbuild value) {
            // Keeps the first value stored under a key; a later value with the same key is dropped
            // rather than replacing it or throwing.
            if (!cache.ContainsKey(key))
                cache.Add(key, value);
        }

        private static string getKey(int level) {
            return "" + level;
        }

        private static string getTableName() {
            return typeof(DataTechbuild).Name.Substring(4).ToLower();
        }

        public static void ClearCache() {
            cache.Clear();
        }
    }
}
