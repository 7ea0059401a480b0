// ========================================================
/// <summary>
/// DataPublicmappoint.cs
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
    /// One row of the publicmappoint table, identified by the pair x and y rather than by a single
    /// id, cached statically for all callers.
    /// </summary>
    [Hotfix]
    public class DataPublicmappoint : BaseData
    {
        #region 数据结构定义
        private int _x;
        private int _y;
        private int _bornunlock;
        private int _bornlimit;
        private int _bornx;
        private int _borny;
        /// <summary>
        /// Both lists start empty rather than null, and their getters hand out the same list
        /// object, so changes made by a caller alter the cached row.
        /// </summary>
        private List<int> _collect = new List<int>();
        private List<int> _monster = new List<int>();
        #endregion
        #region 属性访问器定义
        public int getX() { return _x; }
        public int getY() { return _y; }
        public int getBornunlock() { return _bornunlock; }
        public int getBornlimit() { return _bornlimit; }
        public int getBornx() { return _bornx; }
        public int getBorny() { return _borny; }
        public List<int> getCollect() { return _collect; }
        public List<int> getMonster() { return _monster; }
        #endregion
        #region 静态成员变量
        static Dictionary<string, DataPublicmappoint> cache = new Dictionary<string, DataPublicmappoint>();
        #endregion
        #region 提供的外部访问的接口
        ///通过唯一关键字得到表格数据
        public static DataPublicmappoint getData(int x, int y)
        {
            // Coordinates x 12 and y 7 become the key "12_7"; the underscore keeps pairs such as
            // 1,23 and 12,3 apart.
            var key = getKey(x, y);
            if (cache.ContainsKey(key))
                return cache[key];
            else
            {
                // A miss triggers a table read only while the cache is empty; otherwise an absent
                // point yields null.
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
            // Both "x" and "y" are passed as key columns; nothing is parsed once the cache holds
            // rows.
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataPublicmappoint>(ref content, getTableName(), ref cache, "x", "y");
        }

        ///得到整张表的数据
        public static List<DataPublicmappoint> getAllData()
        {
            // If the read returns no rows the count stays at zero, so each later call reads the
            // table again.
            if (cache.Count == 0)
                cache = DataUtil.ReadTable<string, DataPublicmappoint>(getTableName(), "x", "y");
            return cache.Values.ToList();
        }

        ///插入项
        private static void AddData(string key, DataPublicmappoint value)
        {
            if (!cache.ContainsKey(key))
                cache.Add(key, value);
        }

        ///由多个tablekey根据某种规则合并得到最终的索引值
        private static string getKey(int x, int y)
        {
            return string.Format("{0}_{1}", x, y);}

        ///得到表格的名字
        private static string getTableName()
        {
            // Removing "Data" and lowercasing gives "publicmappoint".
            return "DataPublicmappoint".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            // Empties the shared cache so that the next access reloads it.
            cache.Clear();
        }
        #endregion
    }
}
