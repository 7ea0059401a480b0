/*
 * Builds the tech tree from DataTechtree records into pages keyed by page number, each holding
 * columns of three rows, plus an id-to-row index. The player's levels live in LoginManager.techMap
 * (tech id to level), and the page queries join that map with the index to get unlocked columns,
 * counts and level sums. GetTechPageByPage selects the current page that TotalTechPageCount and
 * GetTechColumnByIndex read, so it has to be called before them. Init(SDiff) merges server changes
 * into techMap and publishes refresh events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using XLua;
using UnityEngine;
using Google.Protobuf.Collections;
using Gameplay;

public class TechPage
{
    public int page;//页数
    public List<TechColumn> columns;//列

    public TechPage()
    {
        columns = new List<TechColumn>();
    }
}
/// <summary>
/// One column of a page; TechManager.Init always gives it three rows, and slots with no tech keep
/// id 0 and a null info.
/// </summary>
public class TechColumn
{
    public int column;//列
    public int lline;//左线
    public int rline;//右线
    public List<TechRow> rows;

    public TechColumn()
    {
        rows = new List<TechRow>();
    }
    

}
/// <summary>
/// row is 1-based (1 to 3), unlike the 0-based position in TechColumn.rows.
/// </summary>
public class TechRow
{
    public int page;
    public int column;
    public int row;
    public int id;//id
    public string name;//名字
    public string icon;//图标
    public int maxlv;//最高等级
    public DataNormaltech info;

}

//科技的Manager类
[ResourceAttr(Name = "TechManager")]
public class TechManager : XSingleton<TechManager>
{
    //科技资源资料
    private Dictionary<int, TechPage> techPages;
    //科技具体资料
    private Dictionary<int, TechRow> techRows;

    //当前科技的标签页索引
    public int             techPageIndex;
    /// <summary>
    /// Set from outside; GetMaxColumnByPageAnd uses these as a floor for pages 1 to 4 and 11 to 13
    /// only, and Init(SDiff) zeroes the 11 to 13 ones for one request id.
    /// </summary>
    public int techPage1LightUpMaxColumn;//第一页解锁最大列数(点击升级解锁列数)
    public int techPage2LightUpMaxColumn;//第二页
    public int techPage3LightUpMaxColumn;//
    public int techPage4LightUpMaxColumn;//
    public int techPage11LightUpMaxColumn;
    public int techPage12LightUpMaxColumn;
    public int techPage13LightUpMaxColumn;

    //科技升级用到的时间
    public int          techLevelUpId;
    /// <summary>
    /// Both are cleared whenever a server diff carries Tech entries.
    /// </summary>
    public int         techLevelUpTime;

    /// <summary>
    /// Current page, set only by GetTechPageByPage; GetTechColumnByIndex dereferences it, so a page
    /// must be selected before that call.
    /// </summary>
    public TechPage techPage;
    public TechManager()
    {
        techPages = new Dictionary<int, TechPage>();
        techRows = new Dictionary<int, TechRow>();
        
    }
    public int TotalTechPageCount//获取当前科技页总列数
    {
        get
        {
            if (techPage != null)
                return techPage.columns.Count;
            return 0;
        }
    }


    //根据页就行索引获取 科技资源数据
    public TechColumn GetTechColumnByIndex(int index)
    {
        // Only the index is range-checked; techPage must already be set.
        if (index < 0 || index >= techPage.columns.Count)
            return null;

        return techPage.columns[index];
    }
    //根据的当前页具体数据
    public List<TechColumn> GetTechPageByPage(int page)
    {
        // Side effect: makes this page current for later column lookups. An unknown page returns
        // null and leaves the previous current page in place.
        if (techPages.ContainsKey(page))
        {
            techPage = techPages[page];
            return techPage.columns;
        }
        return null;
    }




    /// <summary>
    /// Must run before any lookup. Each DataTechtree record becomes one column appended to its page
    /// in record order; both branches build the column the same way, and the second also creates
    /// and registers the page.
    /// </summary>
    public void Init()
    {

        List<DataTechtree> list = DataTechtree.getAllData();
        foreach (DataTechtree item in list)
        {
            int page = item.getPage();
            if (techPages.ContainsKey(page))
            {
                TechColumn column = new TechColumn();
                column.column = item.getColumn();
                column.lline = item.getLinetype1();
                column.rline = item.getLinetype2();
                // Always three rows per column, filled from getRow1 to getRow3.
                for (int i = 0; i < 3; i++)
                {
                    TechRow row = new TechRow();
                    row.page = page;
                    row.column = column.column;
                    row.row = i + 1;
                    int id = 0;//当前行科技id
                    if (i == 0)
                        id = item.getRow1();
                    else if (i == 1)
                        id = item.getRow2();
                    else if (i == 2)
                        id = item.getRow3();

                    // An empty slot is still added, which keeps row positions aligned with the UI
                    // slots, but its id stays 0 and name, icon and info stay unset.
                    if (id > 0)
                    {
                        row.id = id;
                        DataNormaltech tech = DataNormaltech.getData(id);
                        row.name = CodeHelper.GetWord(tech.getName());
                        row.icon = tech.getIcon();
                        row.maxlv = tech.getMaxlevel();
                        row.info = tech;
                        // If a tech id appears in more than one slot, the first one read stays in
                        // the index.
                        if (!techRows.ContainsKey(id))
                            techRows.Add(id, row);
                    }
                    column.rows.Add(row);
                }
                techPages[page].columns.Add(column);
            }
            else
            {
                TechPage techPage = new TechPage();
                techPage.page = page;
                TechColumn column = new TechColumn();
                column.column = item.getColumn();
                column.lline = item.getLinetype1();
                column.rline = item.getLinetype2();
                //每一列科技处理
                for (int i = 0; i < 3; i++)
                {
                    TechRow row = new TechRow();
                    row.page = page;
                    row.column = column.column;
                    row.row = i + 1;
                    int id = 0;//当前行科技id
                    if (i == 0)
                        id = item.getRow1();
                    else if (i == 1)
                        id = item.getRow2();
                    else if (i == 2)
                        id = item.getRow3();

                    if (id > 0)
                    {
                        row.id = id;
                        DataNormaltech tech = DataNormaltech.getData(id);
                        row.name = CodeHelper.GetWord(tech.getName());
                        row.icon = tech.getIcon();
                        row.maxlv = tech.getMaxlevel();
                        row.info = tech;
                        if (!techRows.ContainsKey(id))
                            techRows.Add(id, row);
                    }
                    column.rows.Add(row);
                }
                techPage.columns.Add(column);
                techPages.Add(techPage.page, techPage);
            }
        }
    }

    public void Clear()
    {
        // Only pages are dropped; techRows and techPage stay, so GetTechRowByID still resolves ids
        // after Clear.
        if (techPages != null && techPages.Count > 0)
        {
            techPages.Clear();
        }
    }

    //获取科技等级
    public int GetLevelByTechid(int id) 
    { 
        // Ids missing from techMap count as level 0.
        if (XSingleton<LoginManager>.Singleton.techMap.ContainsKey(id))
        {
            return XSingleton<LoginManager>.Singleton.techMap[id];
        }
        return 0;
    }

    //根据id获取科技信息
    public TechRow GetTechRowByID(int id)
    {
        if(techRows.ContainsKey(id))
        {
            return techRows[id];
        }
        return null;
    }

    //根据页签获得已经解锁的最大列数
    public int GetMaxColumnByPageAnd(int page)
    {
        // Starts from the highest column among owned techs on this page; ids unknown to techRows
        // or on other pages are skipped, and with none the value stays 0.
        int column = 0;
        foreach (var item in XSingleton<LoginManager>.Singleton.techMap)
        {
            var one = GetTechRowByID(item.Key);
            if(one == null || one.page != page) continue;
            if(one.column > column)
            {
                column = one.column;
            }
        }

        //计算点击升级解锁了的列
        if (page == 1)
        {
            if(techPage1LightUpMaxColumn > column)
            {
                column = techPage1LightUpMaxColumn;
            }
        }
        else if (page == 2)
        {
            if (techPage2LightUpMaxColumn > column)
            {
                column = techPage2LightUpMaxColumn;
            }
        }
        else if (page == 3)
        {
            if (techPage3LightUpMaxColumn > column)
            {
                column = techPage3LightUpMaxColumn;
            }
        }
        else if (page == 4)
        {
            if (techPage4LightUpMaxColumn > column)
            {
                column = techPage4LightUpMaxColumn;
            }
        }
        else if (page == 11)
        {
            if (techPage11LightUpMaxColumn > column)
            {
                column = techPage11LightUpMaxColumn;
            }
        }
        else if (page == 12)
        {
            if (techPage12LightUpMaxColumn > column)
            {
                column = techPage12LightUpMaxColumn;
            }
        }
        else if (page == 13)
        {
            if (techPage13LightUpMaxColumn > column)
            {
                column = techPage13LightUpMaxColumn;
            }
        }

        // Example: owned techs on page 1 sit in columns 2 and 5 and techPage1LightUpMaxColumn is
        // 6, so 6 is returned; with the field at 3, the result is 5. Pages outside 1 to 4 and 11
        // to 13 use owned techs only.
        return column;
    }

    //获取页面解锁科技的数量
    public int GetMaxTechCountByPage(int page)
    {
        // Counts every techMap entry on the page, whatever its level.
        int count = 0;
        foreach (var item in XSingleton<LoginManager>.Singleton.techMap)
        {
            var one = GetTechRowByID(item.Key);
            if (one == null || one.page != page) continue;
            count++;
        }
        return count;
    }

    //获得当前页所有科技的最高等级总和
    public int GetLockTotalLevelByPage(int page)
    {
        // Sums maxlv over the whole configured tree, owned or not, giving the page's full level
        // total.
        int totalLevel = 0;
        foreach (var item in techRows)
        {
            if(item.Value.page != page) continue;
            totalLevel += item.Value.maxlv;
        }
        return totalLevel;
    }
    //获得当前页已经解锁科技的等级总和
    public int GetUnlockTotalLevelByPage(int page)
    {
        // Sums current levels from techMap. Example: two owned techs on the page at levels 3 and 2
        // give 5.
        int totalLevel = 0;
        foreach (var item in XSingleton<LoginManager>.Singleton.techMap)
        {
            var one = GetTechRowByID(item.Key);
            if (one == null || one.page != page) continue;
            totalLevel += item.Value;
        }
        return totalLevel;
    }

    /// <summary>
    /// Applies a server diff to techMap in four steps: Tech upserts, TechRm removals, BlessRm
    /// removals, Bless upserts. Because Tech upserts run before TechRm, an id in both ends up
    /// removed; because BlessRm runs before Bless, an id in both ends up present. Tech and Bless
    /// entries share the same techMap.
    /// </summary>
    public void Init(SDiff sdiff)
    {
        if (sdiff.Role.Tech.Count > 0)
        {
            foreach (var kv in sdiff.Role.Tech)
            {
                if (XSingleton<LoginManager>.Singleton.techMap.ContainsKey(kv.Key))
                {
                    XSingleton<LoginManager>.Singleton.techMap[kv.Key] = kv.Value;
                }
                else
                {
                    XSingleton<LoginManager>.Singleton.techMap.Add(kv.Key, kv.Value);
                }
            }
            // A Tech update clears the pending level-up id and time, then makes the UI and the
            // road manager refresh from the new levels.
            techLevelUpId = 0;
            techLevelUpTime = 0;
            XSingleton<EventManager>.Singleton.Publish(new EventData("RefreshAllShownItem"));
            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTechLevelUpShow"));
            XSingleton<PlacementRoadManager>.Singleton.UpdateRoadMaxNum();
        }
        if (sdiff.Role.TechRm.Count > 0)
        {
            foreach (var kv in sdiff.Role.TechRm)
            {
                if (XSingleton<LoginManager>.Singleton.techMap.ContainsKey(kv.Key))
                {
                    XSingleton<LoginManager>.Singleton.techMap.Remove(kv.Key);
                }
            }
        }
        if (sdiff.Role.BlessRm.Count > 0)
        {
            foreach (var kv in sdiff.Role.BlessRm)
            {
                if (XSingleton<LoginManager>.Singleton.techMap.ContainsKey(kv.Key))
                {
                    XSingleton<LoginManager>.Singleton.techMap.Remove(kv.Key);
                }
            }
            // Only for this request id are the light-up floors of pages 11 to 13 reset, so
            // GetMaxColumnByPageAnd falls back to owned techs on those pages.
            if(sdiff.Reqid == 128002 && sdiff.Reqid != null)
            {
                XSingleton<TechManager>.Singleton.techPage11LightUpMaxColumn = 0;
                XSingleton<TechManager>.Singleton.techPage12LightUpMaxColumn = 0;
                XSingleton<TechManager>.Singleton.techPage13LightUpMaxColumn = 0;
            }
        }
        if (sdiff.Role.Bless.Count > 0)
        {
            foreach (var kv in sdiff.Role.Bless)
            {
                if (XSingleton<LoginManager>.Singleton.techMap.ContainsKey(kv.Key))
                {
                    XSingleton<LoginManager>.Singleton.techMap[kv.Key] = kv.Value;
                }
                else
                {
                    XSingleton<LoginManager>.Singleton.techMap.Add(kv.Key, kv.Value);
                }
            }
            // Bless updates refresh the UI, but unlike Tech updates they keep the level-up fields
            // and skip the road update.
            XSingleton<EventManager>.Singleton.Publish(new EventData("RefreshAllShownItem"));
            XSingleton<EventManager>.Singleton.Publish(new EventData("UpdateTechLevelUpShow"));
        }


    }

    /// <summary>
    /// Resets this singleton's data; LoginManager.techMap is untouched, so levels survive and
    /// Init() must run again before lookups.
    /// </summary>
    public static void Destroy()
    {
        TechManager obj = XSingleton<TechManager>.Singleton;
        obj.techPages.Clear();
        obj.techRows.Clear();
        obj.techPageIndex = 0;
        obj.techPage1LightUpMaxColumn = 0;
        obj.techPage2LightUpMaxColumn = 0;
        obj.techPage3LightUpMaxColumn = 0;
        obj.techPage4LightUpMaxColumn = 0;
        obj.techPage1LightUpMaxColumn = 0;
        obj.techPage11LightUpMaxColumn = 0;
        obj.techPage12LightUpMaxColumn = 0;
        obj.techPage13LightUpMaxColumn = 0;
        obj.techLevelUpId = 0;
        obj.techLevelUpTime = 0;
        obj.techPage = null;
    }
}
