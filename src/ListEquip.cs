/*
 * Holds a list of EquipCard items on a component; Init does nothing.
 */
using System.Collections.Generic;
using UnityEngine;

public class ListEquip : MonoBehaviour
{
	public List<EquipCard> mItemList;

	[XLua.Hotfix]
	public void Init()
	{
	}
}
