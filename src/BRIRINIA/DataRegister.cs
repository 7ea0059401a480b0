/*
 * Caches the rows of the "register" table in a static dictionary under keys made from an int id
 * and a string group joined as "id_group". getData checks the cache first, and on a miss it calls
 * getAllData, which reads the table only when nothing is cached yet. ParseAllData loads the same
 * cache from supplied content instead of reading the table. ClearCache resets the dictionary so
 * that any of these loaders fills it afresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataRegister : BaseData
    {
        private int _id;

        private string _group;

        private int _type;

        private int _reward;

        private int _num;

        public DataRegister()
        {
        }

        public int getId()
        {
            
            return _id;
        }

        public string getGroup()
        {
            
            return _group;
        }

        public int getType()
        {
            
            return _type;
        }

        public int getReward()
        {
            
            return _reward;
        }

        public int getNum()
        {
            
            return _num;
        }

        ///<summary>
        ///read data by id,group
        ///</summary>
        public static DataRegister getData(int id, string group)
        {
            // Both parts are needed, because rows that share an id but have different groups get
            // different keys.
            var key = getKey(id, group);

            if (cache.ContainsKey(key))
            {
                return cache[key];
            }
            else
            {
                // The reload happens only when the cache is empty, so a missing key in a loaded
                // table yields null.
                getAllData();
                if (cache.ContainsKey(key))
                {
                    return cache[key];
                }
                else
                {
                    return null;
                }
            }
        }

        public static void ParseAllData(ref String content)
        {
            // Content is used only while nothing is cached, so the first source to load wins until
            // ClearCache.
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<String, DataRegister>(
                    ref content,
                    getTableName(),
                    ref cache,
                    new string[] { "id", "group" }
                );
            }
        }

        ///<summary>
        ///get full data
        ///</summary>
        public static List<DataRegister> getAllData()
        {
            // The column names passed here match the two getData parameters, id and group.
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<String, DataRegister>(
                    getTableName(),
                    new string[] { "id", "group" }
                );
            }
            // Each call returns a fresh list in the dictionary's enumeration order.
            return cache.Values.ToList();
        }

        private static void AddData(string key, DataRegister value)
        {
            // Any existing entry under the key is kept, so a duplicate never throws.
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        private static string getKey(int id, string group)
        {
            // For id 12 and group "b" the key is "12_b". A null group is concatenated as an empty
            // string, which gives "12_".
            return id + "_" + group;
        }

        private static string getTableName()
        {
            // "DataRegister" minus its first four characters is "Register", and lowercasing gives
            // the table name "register".
            return nameof(DataRegister).Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            // Emptying the dictionary makes the Count == 0 checks pass again, so the next access
            // reloads.
            cache.Clear();
        }

        private static Dictionary<string, DataRegister> cache = new Dictionary<string, DataRegister>();
    }
}
