// ========================================================
/// <summary>
/// DataQuestword.cs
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
    /// One row of the questword table, pairing an id with a string, looked up through a static
    /// cache keyed by the text of the id.
    /// </summary>
    [Hotfix]
    public class DataQuestword : BaseData
    {
        #region 数据结构定义
        private int _id;
        private string _word;
        #endregion
        #region 属性访问器定义
        public int getId() { return _id; }
        public string getWord() { return _word; }
        #endregion
        #region 静态成员变量
        static Dictionary<string, DataQuestword> cache = new Dictionary<string, DataQuestword>();
        #endregion
        #region 提供的外部访问的接口
        ///通过唯一关键字得到表格数据
        public static DataQuestword getData(int id)
        {
            // An id of 7 is looked up under the key "7".
            var key = getKey(id);
            if (cache.ContainsKey(key))
                return cache[key];
            else
            {
                // Triggers a full table read only while the cache is empty, then checks the key
                // again and returns null if it is still missing.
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
            // Has an effect only on an empty cache; call ClearCache first to parse replacement
            // content.
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataQuestword>(ref content, getTableName(), ref cache, "id");
        }

        ///得到整张表的数据
        public static List<DataQuestword> getAllData()
        {
            // An empty result keeps the count at zero, so every later call repeats the read.
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataQuestword>(getTableName(), "id");
            return cache.Values.ToList();
        }

        ///插入项
        private static void AddData(string key, DataQuestword value)
        {
            if (!cache.ContainsKey(key))
                cache.Add(key, value);
        }

        ///由多个tablekey根据某种规则合并得到最终的索引值
        private static string getKey(int id)
        {
            return string.Format("{0}", id);}

        ///得到表格的名字
        private static string getTableName()
        {
            // Removing the "Data" prefix and lowercasing gives "questword".
            return "DataQuestword".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            // Empties the cache so the next lookup or parse starts from a fresh read.
            cache.Clear();
        }
        #endregion
    }
}
