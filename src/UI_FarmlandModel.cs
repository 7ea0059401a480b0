/*
 * Keeps a two-level cache of farm data: groups keyed by building type, each holding Farm entries
 * keyed by building id. InitFarmMessage merges SDiff farm messages into this cache, and the UI
 * reads it through GetOneFarm and GetFarmHarvest. The network handler registered through
 * NetWorkEventInit does not write to the cache; when a diff carries farm messages, it only asks
 * the open window, if there is one, to refresh. Destroy empties the cache but keeps the singleton.
 */
using System.Collections.Generic;
using UnityEngine;
using network.socket;
using Org.Star.Io.Protobuf;

/// <summary>
/// A group of farms of one building type; harvestTime is passed on to set up the reward stage.
/// </summary>
public class FarmType
{
    public int id;
    public int harvestTime;
    public int tempTime;
    public Dictionary<int, Farm> farm;
}
public class Farm
{
    public int buildid;//城市建筑ID
    public int affectid;//NPCID
    public float harvest;
    public int warehouse;//应收取粮草
}

[ResourceAttr(Name = "UI_FarmlandModel")]
public class UI_FarmlandModel:XSingleton<UI_FarmlandModel>
{
    public void NetWorkEventInit()
    {
        NetWorkEventMgr.GetInstance().RegisterNetWorkEvent((int)CType.SDiff, ReceiveFarm);
    }
    public void NetWorkEventDestroy()
    {
        NetWorkEventMgr.GetInstance().UnRegisterNetWorkEvent((int)CType.SDiff, ReceiveFarm);
    }

    /// <summary>
    /// Parses each SDiff only to check whether it has farm messages; it then triggers a window
    /// refresh and leaves the cache unchanged.
    /// </summary>
    private void ReceiveFarm(ProtoBean diff)
    {
        SDiff sdiff = SDiff.Parser.ParseFrom(diff.getProto());
        if (sdiff.Role.FarmMessage.Count > 0)
        {
            if (UI_Farmland.Instance())
            {      
                UI_Farmland.Instance().ReceiveFarm();
            }
        }
    }

    /// <summary>
    /// Returns the cache, which is null until InitFarmMessage first receives messages.
    /// </summary>
    public Dictionary<int, FarmType> FarmInfoCaches
    {
        get
        {
            if (farmInfoCaches != null)
            {
                return farmInfoCaches;
            }
            return null;
        }
    }

    /// <summary>
    /// 根据id获取农资点
    /// </summary>
    /// <param name="mid"></param>
    /// <param name="buildid"></param>
    /// <returns></returns>
    public Farm GetOneFarm(int mid,int buildid)
    {
        // Returns null if the cache is missing or has no entry for mid or buildid.
        Farm f= null;
        if (farmInfoCaches != null && farmInfoCaches.ContainsKey(mid))
        {
            if (farmInfoCaches[mid].farm.ContainsKey(buildid))
            {
                if (farmInfoCaches[mid].farm.TryGetValue(buildid, out f))
                {
                    return f;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// 获取农资点总产量
    /// </summary>
    /// <returns></returns>
    public float GetFarmHarvest(int mid)
    {
        // Returns 0 if nothing is cached for mid.
        float num = 0;
        if (farmInfoCaches != null && farmInfoCaches.ContainsKey(mid))
        {
            foreach (var a in farmInfoCaches[mid].farm)
            {
                num += a.Value.harvest;
            }
        }

        return num;
    }

    

    /// <summary>
    /// 农资点信息初始化
    /// </summary>
    /// <param name="sdiff"></param>
    public void InitFarmMessage(SDiff sdiff)
    {
        // An empty message leaves the cache as it was, including null.
        if (sdiff.Role.FarmMessage.Count > 0)
        {
            if (farmInfoCaches == null)
            {
                farmInfoCaches = new Dictionary<int, FarmType>();
            }
            foreach (var b in sdiff.Role.FarmMessage)
            {
                // Existing groups and farms are updated in place. An optional field overwrites the
                // cached value only when it is present, so fields missing from a diff keep their
                // earlier values.
                int hid = System.Convert.ToInt32(b.Key);
                FarmType fs;
                if (farmInfoCaches.ContainsKey(hid))
                {
                    fs = farmInfoCaches[hid];
                }
                else
                {
                    fs = new FarmType();
                }

                fs.id = hid;
                if (b.Value.HarvestTime != null)
                {
                    fs.harvestTime = (int)b.Value.HarvestTime;
                }
                if (b.Value.TempTime != null)
                {
                    fs.tempTime = (int)b.Value.TempTime;
                }
                AddFarmTypeCache(fs.id, fs);

                // The group is stored first, so its farm dictionary is created through the cache
                // entry.
                if (farmInfoCaches[hid].farm == null)
                {
                    farmInfoCaches[hid].farm = new Dictionary<int, Farm>();
                }
                foreach (var a in b.Value.Farms)
                {
                    int id = System.Convert.ToInt32(a.Key);

                    Farm f;
                    if (farmInfoCaches[hid].farm.ContainsKey(id))
                    {
                        f = farmInfoCaches[hid].farm[id];
                    }
                    else
                    {
                        f = new Farm();
                    }
                    // buildid is taken from the map key rather than the Buildid value, and the
                    // entry is stored under f.buildid.
                    if (a.Value.Buildid != null)
                    {
                        f.buildid = id;
                    }
                    if (a.Value.Affectid != null)
                    {
                        f.affectid = (int)a.Value.Affectid;
                    }
                    if (a.Value.Harvest != null)
                    {
                        f.harvest = (float)a.Value.Harvest;
                    }
                    if (a.Value.Warehouse != null)
                    {
                        f.warehouse = (int)a.Value.Warehouse;
                    }
                    AddFarmCache(fs.id, f.buildid, f);
                }
                //初始化 农资点奖励关卡
                XSingleton<FarmlandRewardManager>.Singleton.InitFarmlandRewardStage(fs.harvestTime,fs.id);
            }
        }
    }

    /// <summary>
    /// Adds or replaces a Farm within group key; the group must already be in the cache.
    /// </summary>
    private void AddFarmCache(int key,  int key1, Farm value)
    {
        if (farmInfoCaches[key].farm.ContainsKey(key1))
        {
            farmInfoCaches[key].farm[key1] = value;
        }
        else
        {
            farmInfoCaches[key].farm.Add(key1, value);
        }
    }

    /// <summary>
    /// 添加缓存数据
    /// </summary>
    /// <param name="key"></param>
    /// <param name="value"></param>
    private void AddFarmTypeCache(int key, FarmType value)
    {
        // Adds or replaces a group; farmInfoCaches must already exist.
        if (farmInfoCaches.ContainsKey(key))
        {
            farmInfoCaches[key] = value;
        }
        else
        {
            farmInfoCaches.Add(key, value);
        }
    }

    /// <summary>
    /// The dictionary is cleared rather than set to null, so after this GetOneFarm returns null and
    /// GetFarmHarvest returns 0.
    /// </summary>
    public static void Destroy()
    {
        UI_FarmlandModel model= XSingleton<UI_FarmlandModel>.Singleton;
        if (model != null)
        {
            if (model.FarmInfoCaches != null)
            {
                model.FarmInfoCaches.Clear();
            }
        }
       
    }
    
    private Dictionary<int, FarmType> farmInfoCaches;
}
