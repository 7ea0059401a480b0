/*
 * Holds an inspector-assigned list of shop cards; Init does nothing.
 */
using System.Collections.Generic;
using BRIRINIA;
using UnityEngine;

public class ListCityShopItem : MonoBehaviour
{
	public List<CityShopItemCard> mItemList;

	public void Init()
	{
	}
}
