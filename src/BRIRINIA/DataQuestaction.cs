// ========================================================
/// <summary>
/// DataQuestaction.cs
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
    /// One row of the questaction table, keyed by id, holding an action, a cost and four numeric
    /// values; loaded rows live in a static cache.
    /// </summary>
    [Hotfix]
    public class DataQuestaction : BaseData
    {
        #region 数据结构定义
        private int _id;
        private int _action;
        private int _cost;
        private int _value1;
        private int _value2;
        private int _value3;
        private int _value4;
        #endregion
        #region 属性访问器定义
        public int getId() { return _id; }
        public int getAction() { return _action; }
        public int getCost() { return _cost; }
        public int getValue1() { return _value1; }
        public int getValue2() { return _value2; }
        public int getValue3() { return _value3; }
        public int getValue4() { return _value4; }
        #endregion
        #region 静态成员变量
        /// <summary>
        /// Every getData and getAllData call reads from this one dictionary, which is keyed by the
        /// text of the id, so id 42 is looked up under "42".
        /// </summary>
        static Dictionary<string, DataQuestaction> cache = new Dictionary<string, DataQuestaction>();
        #endregion
        #region 提供的外部访问的接口
        ///通过唯一关键字得到表格数据
        public static DataQuestaction getData(int id)
        {
            var key = getKey(id);
            if (cache.ContainsKey(key))
                return cache[key];
            else
            {
                // Fills the cache only when it is empty; when other rows are already loaded, a
                // missing id gives null without another read.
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
            // Ignored while rows are cached; ReadTable gets the content and the cache by ref, and
            // its return value becomes the cache.
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataQuestaction>(ref content, getTableName(), ref cache, "id");
        }

        ///得到整张表的数据
        public static List<DataQuestaction> getAllData()
        {
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataQuestaction>(getTableName(), "id");
            // Copies the values into a new list, so callers can reorder or trim it without
            // touching the cache.
            return cache.Values.ToList();
        }

        ///插入项
        private static void AddData(string key, DataQuestaction value)
        {
            // Duplicate keys are ignored, so the first row added for an id wins.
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
            // Evaluates to "questaction".
            return "DataQuestaction".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            cache.Clear();
        }
        #endregion
    }
}
