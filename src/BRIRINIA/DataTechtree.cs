/*
 * Holds one row of the techtree table (a page, a column, three row numbers and two line types) and
 * caches it statically under the page and column joined as text. A lookup checks the cache, loads
 * the full table once when the cache is empty, and returns null when the position is missing.
 */
namespace BRIRINIA {
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    public class DataTechtree : BaseData {
        private int _page;
        private int _column;
        private int _row1;
        private int _row2;
        private int _row3;
        private int _linetype1;
        private int _linetype2;

        public DataTechtree() {
        }

        public int getPage() {
            return this._page;
        }

        public int getColumn() {
            return this._column;
        }

        public int getRow1() {
            return this._row1;
        }

        public int getRow2() {
            return this._row2;
        }

        public int getRow3() {
            return this._row3;
        }

        public int getLinetype1() {
            return this._linetype1;
        }

        public int getLinetype2() {
            return this._linetype2;
        }

        private static Dictionary<string, DataTechtree> cache = new Dictionary<string, DataTechtree>();
        /// <summary>
        /// Page 2, column 4 is looked up under "2_4"; callers must pass page first and column
        /// second, matching getKey.
        /// </summary>
        public static DataTechtree getData(int page, int column) {
            string key = getKey(page, column);

            if (cache.ContainsKey(key))
                return cache[key];

            getAllData();

            if (cache.ContainsKey(key))
                return cache[key];

            return null;
        }

        public static void ParseAllData(ref string content) {
            if (cache.Count == 0) {
                cache = DataUtil.ReadTable<string, DataTechtree>(ref content, getTableName(), ref cache, "page", "column");
            }
        }

        public static List<DataTechtree> getAllData() {
            if (cache.Count == 0) {
                cache = DataUtil.ReadTable<string, DataTechtree>(getTableName(), "page", "column");
            }

            // A fresh list is returned on each call, so adding to or removing from it leaves the
            // cache unchanged.
            return cache.Values.ToList<DataTechtree>();
        }

        private static void AddData(string key, DataTechtree value) {
            if (!cache.ContainsKey(key))
                cache.Add(key, value);
        }

        private static string getKey(int page, int column) {
            return "" + page + "_" + column;
        }

        private static string getTableName() {
            return typeof(DataTechtree).Name.Substring(4).ToLower();
        }

        public static void ClearCache() {
            // After clearing, the next getData or getAllData reads the table again, and
            // ParseAllData accepts new content.
            cache.Clear();
        }
    }
}
