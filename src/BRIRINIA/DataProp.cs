// ========================================================
/// <summary>
/// DataProp.cs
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
    /// One row of the prop table with twenty fields, looked up by id through a static cache that is
    /// filled on first use or by ParseAllData.
    /// </summary>
    [Hotfix]
    public class DataProp : BaseData
    {
        #region 数据结构定义
        /// <summary>
        /// Row fields are private and reachable only through the get methods below, which return
        /// the stored values without any conversion.
        /// </summary>
        private int _id;
        private int _prop;
        private int _color;
        private string _icon;
        private int _des;
        private int _sell;
        private int _price;
        private int _use;
        private int _type;
        private int _num1;
        private int _num2;
        private int _num3;
        private int _sort;
        private string _text1;
        private string _text2;
        private string _text3;
        private string _iconnum;
        private int _iconnumword;
        private int _tab;
        private int _batch;
        #endregion
        #region 属性访问器定义
        public int getId() { return _id; }
        public int getProp() { return _prop; }
        public int getColor() { return _color; }
        public string getIcon() { return _icon; }
        public int getDes() { return _des; }
        public int getSell() { return _sell; }
        public int getPrice() { return _price; }
        public int getUse() { return _use; }
        public int getType() { return _type; }
        public int getNum1() { return _num1; }
        public int getNum2() { return _num2; }
        public int getNum3() { return _num3; }
        public int getSort() { return _sort; }
        public string getText1() { return _text1; }
        public string getText2() { return _text2; }
        public string getText3() { return _text3; }
        public string getIconnum() { return _iconnum; }
        public int getIconnumword() { return _iconnumword; }
        public int getTab() { return _tab; }
        public int getBatch() { return _batch; }
        #endregion
        #region 静态成员变量
        /// <summary>
        /// Shared by every caller; getData looks up id 1001 under the key "1001".
        /// </summary>
        static Dictionary<string, DataProp> cache = new Dictionary<string, DataProp>();
        #endregion
        #region 提供的外部访问的接口
        ///通过唯一关键字得到表格数据
        public static DataProp getData(int id)
        {
            var key = getKey(id);
            if (cache.ContainsKey(key))
                return cache[key];
            else
            {
                // Reads the whole table only when the cache is empty; if the cache already holds
                // rows, an unknown id returns null straight away.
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
            // Skipped when rows are already cached, so new content needs ClearCache first;
            // ReadTable receives the cache by ref, and its result replaces the field.
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataProp>(ref content, getTableName(), ref cache, "id");
        }

        ///得到整张表的数据
        public static List<DataProp> getAllData()
        {
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataProp>(getTableName(), "id");
            // ToList builds a new list on each call, so adding or removing items does not change
            // the cache, though the DataProp objects themselves are shared.
            return cache.Values.ToList();
        }

        ///插入项
        private static void AddData(string key, DataProp value)
        {
            // Keeps the first value stored under a key; a later value with the same key is dropped
            // rather than throwing.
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
            // "DataProp" minus its first four characters, lowercased, gives the table name "prop".
            return "DataProp".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            // After this, the next getData, getAllData or ParseAllData call reads the table again.
            cache.Clear();
        }
        #endregion
    }
}
