/*
 * Keeps a map from item id to an integer value for the shop and merges it from the SDiff passed to
 * Init. Entries in Role.Shop are added or overwritten, and entries in Role.ShopRm are removed.
 * Each non-empty batch publishes a ResetShopItemInfo event listing its keys. Destroy empties the
 * singleton's map.
 */
using System.Collections.Generic;
using Org.Star.Io.Protobuf;
using UnityEngine;

[ResourceAttr(Name = "ShopManager")]
public class ShopManager : XSingleton<ShopManager> {
	
	public  Dictionary<int,int> ShopBuyItemNumForIDMap;
	public ShopManager()
	{
		ShopBuyItemNumForIDMap=new Dictionary<int, int>();
	}

	public void Init(SDiff sdiff)
	{
		if (sdiff.Role.Shop.Count > 0)
		{
			List<int> temp=new List<int>();
			foreach (var item in sdiff.Role.Shop)
			{
				temp.Add(item.Key);
				if (ShopBuyItemNumForIDMap.ContainsKey(item.Key))
				{
					ShopBuyItemNumForIDMap[item.Key] = item.Value;
				}
				else
				{
					ShopBuyItemNumForIDMap.Add(item.Key,item.Value);
				}
			}
			XSingleton<EventManager>.Singleton.Publish(new EventData("ResetShopItemInfo",temp,null));
		}
		if (sdiff.Role.ShopRm.Count>0)
		{
			List<int> temp=new List<int>();
			foreach (var item in sdiff.Role.ShopRm)
			{
				// Only keys already present are removed and reported, so this event can carry an
				// empty list when nothing matched.
				if (ShopBuyItemNumForIDMap.ContainsKey(item.Key))
				{
					temp.Add(item.Key);
					ShopBuyItemNumForIDMap.Remove(item.Key);
				}
			}
			
			XSingleton<EventManager>.Singleton.Publish(new EventData("ResetShopItemInfo",temp,null));
		}
	}

    public static void Destroy()
    {
        XSingleton<ShopManager>.Singleton.ShopBuyItemNumForIDMap.Clear();
    }
}
