using System.Collections.Generic;
using UnityEngine;

namespace SuperScrollView
{
    /// <summary>
    /// One row of an item grid in a looping list (the bag, the war machine parts panel): the row's
    /// item cells, left to right, that the list fills by row and column.
    /// </summary>
    public class ListItem15 : MonoBehaviour
    {
        public List<UI_Item> mItemList;

        /// <summary>
        /// Called once when the list first makes the row: the cells the row was saved with stay
        /// first, and cells under the row not yet listed follow in hierarchy order.
        /// </summary>
        public void Init()
        {
            if (mItemList == null)
            {
                mItemList = new List<UI_Item>();
            }
            foreach (UI_Item cell in GetComponentsInChildren<UI_Item>(true))
            {
                if (!mItemList.Contains(cell))
                {
                    mItemList.Add(cell);
                }
            }
        }
    }
}
