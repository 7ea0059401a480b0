// ========================================================
/// <summary>
/// DataProductskilllevel.cs
/// </summary>
/// <remarks>
/// 该文件是自动生成，请不要在此修改任务代码。
/// </remarks>
/// <version>1.0.0</version>
// ========================================================
using System;
using System.Collections.Generic;
using System.Linq;
using XLua;

namespace BRIRINIA
{
    /// <summary>
    /// Holds one row of the productskilllevel table, keyed by its level, and keeps every loaded row
    /// in a static cache shared by all callers.
    /// </summary>
    [Hotfix]
    public class DataProductskilllevel : BaseData
    {
        #region 数据结构定义
        private int _level;
        private int _min;
        private int _max;
        #endregion
        #region 属性访问器定义
        public int getLevel() { return _level; }
        public int getMin() { return _min; }
        public int getMax() { return _max; }
        #endregion
        #region 静态成员变量
        /// <summary>
        /// Maps the text form of a level to its row; both ParseAllData and getAllData replace this
        /// reference with the dictionary ReadTable returns.
        /// </summary>
        static Dictionary<string, DataProductskilllevel> cache = new Dictionary<string, DataProductskilllevel>();
        #endregion
        #region 提供的外部访问的接口
        ///通过唯一关键字得到表格数据
        public static DataProductskilllevel getData(int level)
        {
            // A level of 3 is looked up under the key "3".
            var key = getKey(level);
            if (cache.ContainsKey(key))
                return cache[key];
            else
            {
                // On a miss the table is read only if the cache is still empty, so a level missing
                // from an already filled cache returns null without a reload.
                getAllData();
                if (cache.ContainsKey(key))
                    return cache[key];
                else
                    return null;
            }
        }

        ///解析表格数据，不返回具体数据
        public static void ParseAllData(ref string content)
        {
            // Content is parsed only into an empty cache; a second call is ignored until
            // ClearCache runs.
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataProductskilllevel>(ref content, getTableName(), ref cache, "level");
        }

        ///得到整张表的数据
        public static List<DataProductskilllevel> getAllData()
        {
            // If the read yields no rows the count stays at zero, so each later getAllData call or
            // getData miss calls ReadTable again.
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataProductskilllevel>(getTableName(), "level");
            return cache.Values.ToList();
        }

        ///插入项
        private static void AddData(string key, DataProductskilllevel value)
        {
            if (!cache.ContainsKey(key))
                cache.Add(key, value);
        }

        ///由多个tablekey根据某种规则合并得到最终的索引值
        private static string getKey(int level)
        {
            return string.Format("{0}", level);}

        ///得到表格的名字
        private static string getTableName()
        {
            // Dropping the first four characters and lowercasing gives "productskilllevel".
            return "DataProductskilllevel".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }
        #endregion
    }
}
