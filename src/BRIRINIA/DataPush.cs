// ========================================================
/// <summary>
/// DataPush.cs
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
    /// One row of the push table, keyed by id, with its rows held in a static cache that getData
    /// fills on demand through getAllData.
    /// </summary>
    [Hotfix]
    public class DataPush : BaseData
    {
        #region 数据结构定义
        private int _id;
        /// <summary>
        /// Name and content are stored as ints, not text, and the getters return them unchanged.
        /// </summary>
        private int _name;
        private int _content;
        #endregion
        #region 属性访问器定义
        public int getId() { return _id; }
        public int getName() { return _name; }
        public int getContent() { return _content; }
        #endregion
        #region 静态成员变量
        static Dictionary<string, DataPush> cache = new Dictionary<string, DataPush>();
        #endregion
        #region 提供的外部访问的接口
        ///通过唯一关键字得到表格数据
        public static DataPush getData(int id)
        {
            var key = getKey(id);
            if (cache.ContainsKey(key))
                return cache[key];
            else
            {
                // Reads the table only if nothing is cached yet, then tries the key once more; an
                // id that is still absent returns null.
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
            // Because of the count check, content passed after rows are loaded is ignored until
            // ClearCache runs.
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataPush>(ref content, getTableName(), ref cache, "id");
        }

        ///得到整张表的数据
        public static List<DataPush> getAllData()
        {
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataPush>(getTableName(), "id");
            // Returns a new list of the cached rows, in dictionary order, on each call.
            return cache.Values.ToList();
        }

        ///插入项
        private static void AddData(string key, DataPush value)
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
            // Gives "push", the class name without its "Data" prefix, in lower case.
            return "DataPush".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            // Any lookup after this reads the table again.
            cache.Clear();
        }
        #endregion
    }
}
