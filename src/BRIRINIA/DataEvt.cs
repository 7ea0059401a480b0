using System;
using System.Collections.Generic;
using System.Linq;

namespace BRIRINIA
{
    public class DataEvt : BaseData
    {

        private int _evt;
        private int _name;
        private int _type;
        private int _value;
        private int _des;
        private String _icon;
        private int _time;
        private int _need;
        private int _glad;
        private int _bubble;
        private int _dialog;
        private String _show;
        private int _showtype;
        private float _upy;
        private int _clear;
        /// <summary>
        /// Static, so every DataEvt lookup shares it, while each of the other Data classes keeps
        /// its own.
        /// </summary>
        private static Dictionary<string, DataEvt> cache = new Dictionary<string, DataEvt>();

        public DataEvt()
        {
        }

        public int getEvt()
        {
            return this._evt;
        }
        public int getName()
        {
            return this._name;
        }
        public int getType()
        {
            return this._type;
        }
        public int getValue()
        {
            return this._value;
        }
        public int getDes()
        {
            return this._des;
        }
        public String getIcon()
        {
            return this._icon;
        }
        public int getTime()
        {
            return this._time;
        }
        public int getNeed()
        {
            return this._need;
        }
        public int getGlad()
        {
            return this._glad;
        }
        public int getBubble()
        {
            return this._bubble;
        }
        public int getDialog()
        {
            return this._dialog;
        }
        public String getShow()
        {
            return this._show;
        }
        public int getShowtype()
        {
            return this._showtype;
        }
        public float getUpy()
        {
            return this._upy;
        }
        public int getClear()
        {
            return this._clear;
        }


        public static DataEvt getData( int evt)
        {
            string key = getKey(evt);
            if (cache.ContainsKey(key))
            {
                return cache[key];
            }
            getAllData();
            if (cache.ContainsKey(key))
            {
                return cache[key];
            }
            return null;
        }

        public static void ParseAllData(ref string content)
        {
            if (cache.Count == 0)
            {
                // Unlike getAllData, which reads by table name, this variant parses the caller's
                // content string. Either one fills the cache only while it is empty, so whichever
                // runs first wins.
                cache = DataUtil.ReadTable<string, DataEvt>(ref content, getTableName(), ref cache, new string[] { "evt" });
            }
        }

        public static List<DataEvt> getAllData()
        {
            if (cache.Count == 0)
            {
                cache = DataUtil.ReadTable<string, DataEvt>(getTableName(), new string[] { "evt" });
            }
            return cache.Values.ToList<DataEvt>();
        }

        private static void AddData(string key, DataEvt value)
        {
            if (!cache.ContainsKey(key))
            {
                cache.Add(key, value);
            }
        }

        private static string getKey(int evt)
        {
            return evt.ToString();
        }

        private static string getTableName()
        {
            // "DataEvt".Substring(4) is "Evt", which is lowercased to "evt", the same name passed
            // as the key field to ReadTable.
            return "DataEvt".Substring(4).ToLower();
        }

        public static void ClearCache()
        {
            // After this, getData and getAllData reload from the table, and ParseAllData accepts
            // new content.
            cache.Clear();
        }
    }
}
