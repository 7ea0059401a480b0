/*
 * Holds a list of TalentCard items on a component; Init does nothing.
 */
using System.Collections.Generic;
using UnityEngine;

public class ListTalent : MonoBehaviour
{
	public List<TalentCard> mItemList;

	[XLua.Hotfix]
	public void Init()
	{
	}
}
