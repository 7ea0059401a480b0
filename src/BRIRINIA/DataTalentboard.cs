/*
 * Holds one row of the talentboard table (an id, a name, a number and an int list) and caches all
 * rows statically by the id as text. getData and getAllData share one lazy load-once path, and
 * ParseAllData fills the same cache from supplied text.
 */
namespace BRIRINIA {
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    public class DataTalentboard : BaseData {
        private int _id;
        private string _name;
        private int _num;
        private List<int> _talent;

        public DataTalentboard() {
            _talent = new List<int>();
        }

        public int getId() {
            return this._id;
        }

        public string getName() {
            return this._name;
        }

        public int getNum() {
            return this._num;
        }

        /// <summary>
        /// The returned list is the row's own instance, not a copy.
        /// </summary>
        public List<int> getTalent() {
            return this._talent;
        }

        private static Dictionary<string, DataTalentboard> cache = new Dictionary<string, DataTalentboard>();
        public static DataTalentboard getData(int id) {
            string key = getKey(id);

            if (cache.ContainsKey(key))
                return cache[key];

            getAllData();

            if (cache.ContainsKey(key))
                return cache[key];

            return null;
        }

        public static void ParseAllData(ref string content) {
            if (cache.Count == 0) {
                cache = DataUtil.ReadTable<string, DataTalentboard>(ref content, getTableName(), ref cache, "id");
            }
        }

        public static List<DataTalentboard> getAllData() {
            if (cache.Count == 0) {
                cache = DataUtil.ReadTable<string, DataTalentboard>(getTableName(), "id");
            }

            // ToList builds a new list on each call, and its order follows the dictionary's
            // enumeration, which is not a guaranteed order.
            return cache.Values.ToList<DataTalentboard>();
        }

        private static void AddData(string key, DataTalentboard value) {
            if (!cache.ContainsKey(key))
                cache.Add(key, value);
        }

        private static string getKey(int id) {
            // Concatenating with an empty string yields the decimal text, so id 7 becomes "7";
            // lookups only hit if the stored keys use this same form.
            return "" + id;
        }

        private static string getTableName() {
            return typeof(DataTalentboard).Name.Substring(4).ToLower();
        }

        public static void ClearCache() {
            cache.Clear();
        }
    }
}
