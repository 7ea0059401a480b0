/*
 * Keeps the client's counts of props and parts, updates them from server diffs, and tracks which
 * items were newly gained so the UI can flag them. Init handles prop additions and removals first
 * and publishes ResetPieve and ResetBagItemList events. It then handles parts the same way and
 * publishes BagRed when any tab still has new items. Items are only marked new after the first
 * Init has finished. Destroy clears all state and the first-load flag.
 */
using System.Collections.Generic;
using UnityEngine;
using Org.Star.Io.Protobuf;

//背包管理
[ResourceAttr(Name = "BagManager")]
public class BagManager:XSingleton<BagManager>
{
    /// <summary>
    /// Stays false until the first Init finishes. While it is false, received items are stored but
    /// not marked new, so the initial full sync does not flag every item.
    /// </summary>
    private bool isNotFristLoad = false;//是否是第一次加载
    /// <summary>
    /// Maps a tab id to the item ids gained since the first load. The tab id comes from getTab of
    /// the prop data, or is 3 for parts.
    /// </summary>
    public Dictionary<int, List<int>> newPropListMap = new Dictionary<int, List<int>>();
    /// <summary>
    /// Resets the singleton so the next Init counts as a first load again and flags nothing.
    /// </summary>
    public static void Destroy()
    {
        XSingleton<BagManager>.Singleton.isNotFristLoad = false;
        XSingleton<BagManager>.Singleton.prop.Clear();
        XSingleton<BagManager>.Singleton.part.Clear();
        XSingleton<BagManager>.Singleton.newPropListMap.Clear();
    }

    /// <summary>
    /// Item id to count for props. The part field holds the same for parts.
    /// </summary>
    public Dictionary<int, int> prop = new Dictionary<int, int>();
    public Dictionary<int, int> part = new Dictionary<int, int>();
    public void Init(SDiff sdiff)
    {
        // Set when any added or removed prop has type 9. It triggers a single ResetPieve event
        // after both prop loops.
        bool tempIsPieve = false;
        foreach (KeyValuePair<int,int> item in sdiff.Role.Prop)
        {
            // Entries with no data record skip the new-item check but are still stored in prop
            // below.
            var t_Data = BRIRINIA.DataProp.getData(item.Key);
            if (t_Data!=null)
            {
                if (t_Data.getType()==9)
                {
                    tempIsPieve = true;
                }
                bool isNew = false;
                // An item counts as new when it was absent or the incoming value exceeds the
                // stored one. For example, stored 5 with incoming 7 marks it, while incoming 3
                // does not.
                if (prop.ContainsKey(item.Key))
                {
                    if (prop[item.Key]< item.Value)
                    {
                        isNew = true;
                    }
                }
                else
                {
                    isNew = true;
                }
                if (isNew&&isNotFristLoad)
                {
                    if (newPropListMap.ContainsKey(t_Data.getTab()))
                    {
                        var list = newPropListMap[t_Data.getTab()];
                        // Ids already listed are not added again, so each tab list holds an id
                        // once.
                        if (!list.Contains(item.Key))
                        {
                            list.Add(item.Key);
                            newPropListMap[t_Data.getTab()] = list;
                        }
                    }
                    else
                    {
                        var list = new List<int>();
                        list.Add(item.Key);
                        newPropListMap.Add(t_Data.getTab(),list);
                    }
                   
                }
            }
            // Storing happens after the comparison, because storing first would make the stored
            // and incoming values equal.
            XSingleton<CacheMapHelper>.Singleton.add(prop, item.Key, item.Value);
        }
        foreach (var item in sdiff.Role.PropRm)
        {
            // The id leaves its tab's new list only if, after this remove call, prop no longer has
            // it or holds 0.
            XSingleton<CacheMapHelper>.Singleton.remove(prop, item.Key);
            var t_Data = BRIRINIA.DataProp.getData(item.Key);
            if (t_Data != null)
            {
                if (t_Data.getType() == 9)
                {
                    tempIsPieve = true;
                }
                if (newPropListMap.ContainsKey(t_Data.getTab()))
                {
                    var list = newPropListMap[t_Data.getTab()];
                    if (list.Contains(item.Key))
                    {
                        if (prop.ContainsKey(item.Key))
                        {
                            if (prop[item.Key]==0)
                            {
                                newPropListMap[t_Data.getTab()].Remove(item.Key);
                            }
                        }
                        else
                        {
                            newPropListMap[t_Data.getTab()].Remove(item.Key);
                        }
                    }
                }
               
            }
        }

        //重置碎片列表
        if (tempIsPieve)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("ResetPieve", null, null));
        }

        //重置背包
        if (sdiff.Role.Prop.Count > 0 || sdiff.Role.PropRm.Count > 0)
        {
            // Published once for prop changes and again for part changes, so a diff touching both
            // sends it twice.
            XSingleton<EventManager>.Singleton.Publish(new EventData("ResetBagItemList", null, null));
        }

        foreach (KeyValuePair<int, int> item in sdiff.Role.Parts)
        {
            var t_Data = BRIRINIA.DataParts.getData(item.Key);
            if (t_Data != null)
            {
                bool isNew = false;
                if (part.ContainsKey(item.Key))
                {
                    if (part[item.Key] < item.Value)
                    {
                        isNew = true;
                    }
                }
                else
                {
                    isNew = true;
                }
                if (isNew && isNotFristLoad)
                {
                    // Parts have no tab lookup and are all grouped under tab key 3.
                    if (newPropListMap.ContainsKey(3))
                    {
                        var list = newPropListMap[3];
                        if (!list.Contains(item.Key))
                        {
                            list.Add(item.Key);
                            newPropListMap[3] = list;
                        }
                    }
                    else
                    {
                        var list = new List<int>();
                        list.Add(item.Key);
                        newPropListMap.Add(3, list);
                    }

                }
            }
            XSingleton<CacheMapHelper>.Singleton.add(part, item.Key, item.Value);
        }
        foreach (var item in sdiff.Role.PartsRm)
        {
            XSingleton<CacheMapHelper>.Singleton.remove(part, item.Key);
            if (newPropListMap.ContainsKey(3))
            {
                var list = newPropListMap[3];
                if (list.Contains(item.Key))
                {
                    if (prop.ContainsKey(item.Key))
                    {
                        if (prop[item.Key] == 0)
                        {
                            newPropListMap[3].Remove(item.Key);
                        }
                    }
                    else
                    {
                        newPropListMap[3].Remove(item.Key);
                    }
                }
            }
        }

        //重置背包
        if (sdiff.Role.Parts.Count > 0 || sdiff.Role.PartsRm.Count > 0)
        {
            XSingleton<EventManager>.Singleton.Publish(new EventData("ResetBagItemList", null, null));
        }

        // Checked after both passes, so BagRed also fires for ids marked by earlier diffs that are
        // still listed.
        if (haveNew())
        {
            XSingleton<EventManager>.Singleton.Publish("BagRed");
        }
        // Set last so that every item in this first diff was handled as already owned.
        isNotFristLoad = true;
    }

    /// <summary>
    /// Scans the singleton's lists. Lists emptied by removals count as nothing new.
    /// </summary>
    public bool haveNew()
    {
        foreach (var item in XSingleton<BagManager>.Singleton.newPropListMap)
        {
            if (item.Value.Count>0)
            {
                return true;
            }
        }
        return false;
    }
}
