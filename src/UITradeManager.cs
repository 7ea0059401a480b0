/*
 * Keeps the client's copy of two trade slot tables and updates them from server diffs. Init reads
 * an SDiff's role data in a fixed order: updates for the sale table, then its removals, then the
 * same two steps for the ask table. Because removals run after updates, a key that appears in both
 * maps of one diff ends up removed. Updates merge field by field and copy only the optional fields
 * the diff carries. Other code reads the tables through GetTradeData and counts empty slots with
 * GetFree, and the static Destroy empties both tables on the singleton.
 */
using Google.Protobuf.Collections;
using Org.Star.Io.Protobuf;
using System.Collections.Generic;

[ResourceAttr(Name = "UITradeManager")]
public class UITradeManager : XSingleton<UITradeManager>
{
    /// <summary>
    /// Sale table, selected by type 2, keyed by the key of the incoming diff map.
    /// </summary>
    private Dictionary<int, DiffTrade> saleBox;
    /// <summary>
    /// Ask table, selected by type 3.
    /// </summary>
    private Dictionary<int, DiffTrade> askBox;

    public UITradeManager()
    {
        saleBox = new Dictionary<int, DiffTrade>();
        askBox = new Dictionary<int, DiffTrade>();
    }

    /// <summary>
    /// Returns the live dictionary itself, so callers see later diffs without calling again. Any
    /// type other than 2 or 3 returns null, and callers that read .Count at once need a valid type.
    /// </summary>
    public Dictionary<int, DiffTrade> GetTradeData(int type)
    {
        if(2 == type)
        {
            return saleBox;
        }
        else if(3 == type)
        {
            return askBox;
        }

        return null;
    }

    /// <summary>
    /// Counts slots whose Tradeid is unset or 0. For example, a table whose Tradeid values are 0,
    /// 17 and null gives 2. An unknown type gives 0.
    /// </summary>
    public int GetFree(int type)
    {
        var free = 0;
        if (2 == type)
        {
            foreach(var data in saleBox)
            {
                // Occupied slots are skipped, and a missing Tradeid counts as empty just as 0
                // does.
                if(!(data.Value.Tradeid == null || data.Value.Tradeid == 0))
                {
                    continue;
                }

                ++free;
            }
        }
        else if (3 == type)
        {
            foreach (var data in askBox)
            {
                if (!(data.Value.Tradeid == null || data.Value.Tradeid == 0))
                {
                    continue;
                }

                ++free;
            }
        }

        return free;
    }

    /// <summary>
    /// sdiff.Role is dereferenced without a check, so it must be present. Each of the four maps is
    /// optional and is handled only when non-null.
    /// </summary>
    public void Init(SDiff sdiff)
    {
        if (null != sdiff.Role.SaleBox)
        {
            InitSaleBoxData(sdiff.Role.SaleBox);
        }
        if (null != sdiff.Role.SaleBoxRm)
        {
            RmSaleBoxData(sdiff.Role.SaleBoxRm);
        }
        if (null != sdiff.Role.AskBox)
        {
            InitAskBoxData(sdiff.Role.AskBox);
        }
        if (null != sdiff.Role.AskBoxRm)
        {
            RmAskBoxData(sdiff.Role.AskBoxRm);
        }
    }

    /// <summary>
    /// Upsert. An existing entry is patched in place, so fields the diff leaves unset keep their
    /// old values. For example, a slot holding Price 50 and Count 3 that receives only Count 5 ends
    /// with Price 50 and Count 5.
    /// </summary>
    public void InitSaleBoxData(MapField<int, DiffTrade> datas)
    {
        foreach (var keyValue in datas)
        {
            //刷新已有的
            if (saleBox.ContainsKey(keyValue.Key))
            {
                if (null != keyValue.Value.Boxid)
                {
                    saleBox[keyValue.Key].Boxid = keyValue.Value.Boxid.Value;
                }
                if (null != keyValue.Value.Roleid)
                {
                    saleBox[keyValue.Key].Roleid = keyValue.Value.Roleid.Value;
                }
                if (null != keyValue.Value.Tradeid)
                {
                    saleBox[keyValue.Key].Tradeid = keyValue.Value.Tradeid.Value;
                }
                if (null != keyValue.Value.Price)
                {
                    saleBox[keyValue.Key].Price = keyValue.Value.Price.Value;
                }
                if (null != keyValue.Value.Count)
                {
                    saleBox[keyValue.Key].Count = keyValue.Value.Count.Value;
                }
            }
            //创建新的
            else
            {
                // A new key gets a fresh DiffTrade holding only the fields present in the diff.
                DiffTrade tDiffData = new DiffTrade();
                if (null != keyValue.Value.Boxid)
                {
                    tDiffData.Boxid = keyValue.Value.Boxid.Value;
                }
                if (null != keyValue.Value.Roleid)
                {
                    tDiffData.Roleid = keyValue.Value.Roleid.Value;
                }
                if (null != keyValue.Value.Tradeid)
                {
                    tDiffData.Tradeid = keyValue.Value.Tradeid.Value;
                }
                if (null != keyValue.Value.Price)
                {
                    tDiffData.Price = keyValue.Value.Price.Value;
                }
                if (null != keyValue.Value.Count)
                {
                    tDiffData.Count = keyValue.Value.Count.Value;
                }

                // The copy is stored rather than the incoming message object.
                saleBox.Add(keyValue.Key, tDiffData);
            }        
        }
    }

    /// <summary>
    /// Only keys are used and the values in the removal map are ignored. Keys that are not in the
    /// table are skipped by Dictionary.Remove without error.
    /// </summary>
    public void RmSaleBoxData(MapField<int, DiffTrade> datas)
    {
        foreach (var keyValue in datas)
        {
            saleBox.Remove(keyValue.Key);
        }
    }

    /// <summary>
    /// Same merge as InitSaleBoxData, applied to the ask table.
    /// </summary>
    public void InitAskBoxData(MapField<int, DiffTrade> datas)
    {
        foreach (var keyValue in datas)
        {
            //刷新已有的
            if (askBox.ContainsKey(keyValue.Key))
            {
                if (null != keyValue.Value.Boxid)
                {
                    askBox[keyValue.Key].Boxid = keyValue.Value.Boxid.Value;
                }
                if (null != keyValue.Value.Roleid)
                {
                    askBox[keyValue.Key].Roleid = keyValue.Value.Roleid.Value;
                }
                if (null != keyValue.Value.Tradeid)
                {
                    askBox[keyValue.Key].Tradeid = keyValue.Value.Tradeid.Value;
                }
                if (null != keyValue.Value.Price)
                {
                    askBox[keyValue.Key].Price = keyValue.Value.Price.Value;
                }
                if (null != keyValue.Value.Count)
                {
                    askBox[keyValue.Key].Count = keyValue.Value.Count.Value;
                }
            }
            //创建新的
            else
            {
                DiffTrade tDiffData = new DiffTrade();
                if (null != keyValue.Value.Boxid)
                {
                    tDiffData.Boxid = keyValue.Value.Boxid.Value;
                }
                if (null != keyValue.Value.Roleid)
                {
                    tDiffData.Roleid = keyValue.Value.Roleid.Value;
                }
                if (null != keyValue.Value.Tradeid)
                {
                    tDiffData.Tradeid = keyValue.Value.Tradeid.Value;
                }
                if (null != keyValue.Value.Price)
                {
                    tDiffData.Price = keyValue.Value.Price.Value;
                }
                if (null != keyValue.Value.Count)
                {
                    tDiffData.Count = keyValue.Value.Count.Value;
                }

                askBox.Add(keyValue.Key, tDiffData);
            }
        }
    }

    /// <summary>
    /// Removes ask slots by key only, in the same way as RmSaleBoxData.
    /// </summary>
    public void RmAskBoxData(MapField<int, DiffTrade> datas)
    {
        foreach (var keyValue in datas)
        {
            askBox.Remove(keyValue.Key);
        }
    }

    /// <summary>
    /// Clears the contents but keeps both dictionaries, so the same instance can take a new Init
    /// afterwards.
    /// </summary>
    public static void Destroy()
    {
        UITradeManager instance = XSingleton<UITradeManager>.Singleton;
        if (null != instance)
        {
            instance.saleBox.Clear();
            instance.askBox.Clear();
        }
    }
}
