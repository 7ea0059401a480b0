/*
 * Binds one tech-tree column to a list item view. SetItemData clears the cached per-row state,
 * records the id and line type of each of the three row slots, and passes each row with the
 * unlocked column limit to its UI_TechInfo. UpdateRowV then uses that cached state to show, place
 * and size the leftv and rightv bars, and it turns leftvc and rightc on or off by comparing the
 * column with the unlocked limit. The limit comes from TechManager for its current techPageIndex,
 * so the manager's page data and index must be set before items are bound.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using TMPro;

namespace SuperScrollView
{
    public class ListItem6: MonoBehaviour
    {
        /// <summary>
        /// Index given by the list; SetItemData also uses it as the GameObject's name.
        /// </summary>
        int mItemIndex = -1;
        private TechColumn techColumu;
        private int column = -1;
        /// <summary>
        /// Indexed by row position in SetItemData, so it needs at least as many entries as the
        /// column has rows; columns built by TechManager.Init always have three.
        /// </summary>
        [SerializeField]private List<UI_TechInfo> techInfos;

        [SerializeField]private RectTransform leftv;
        [SerializeField]private RectTransform leftvc;
        [SerializeField]private RectTransform rightv;
        [SerializeField]private RectTransform rightc;

        /// <summary>
        /// Slots for rows 0, 1 and 2. The Line values come from the tech's getLinetype and the ID
        /// values are tech ids; -1 means that row holds no tech (id not above 0).
        /// </summary>
        private int topRowLine = -1;
        private int centerRowLine = -1;
        private int downRowLine = -1;
        private int topRowID = -1;
        private int centerRowID = -1;
        private int downRowID = -1;
        /// <summary>
        /// Highest unlocked column of the current page, read once per bind; UpdateRowV compares
        /// column against it.
        /// </summary>
        private int unlockMaxColumn = -1;


        #region API
        public void Init()
        {

        }
        public void SetItemData(TechColumn itemData, int itemIndex)
        {
            mItemIndex = itemIndex;
            gameObject.name = mItemIndex.ToString();
            techColumu = itemData;
            column = itemData.column;
            // Every slot is reset first, so rebinding to a column with fewer techs doesn't keep
            // ids or line types from the previous column.
            topRowLine = -1;
            centerRowLine = -1;
            downRowLine = -1;
            topRowID = -1;
            centerRowID = -1;
            downRowID = -1;
            unlockMaxColumn = TechManager.Singleton.GetMaxColumnByPageAnd(TechManager.Singleton.techPageIndex);

            for (int i = 0; i < itemData.rows.Count; i++)
            {
                // Rows with id 0 still reach their UI_TechInfo below; only the cached slot state
                // skips them, and info is read only when id is above 0, since empty slots have no
                // info.
                if(i == 0 && itemData.rows[i].id > 0)
                {
                    topRowLine = itemData.rows[i].info.getLinetype();
                    topRowID = itemData.rows[i].id;
                }
                else if (i == 1 && itemData.rows[i].id > 0)
                {
                    centerRowLine = itemData.rows[i].info.getLinetype();
                    centerRowID = itemData.rows[i].id;
                }
                else if (i == 2 && itemData.rows[i].id > 0)
                {
                    downRowLine = itemData.rows[i].info.getLinetype();
                    downRowID = itemData.rows[i].id;
                }
                techInfos[i].UpdateData(itemData.rows[i], unlockMaxColumn);
            }
            UpdateRowV();
        }

        private void UpdateRowV()
        {
            leftv.gameObject.SetActive(false);
            rightv.gameObject.SetActive(false);

            // leftv depends on which rows hold a tech (ids), while rightv below depends on which
            // rows have a positive line type. Example: top and down filled with center empty gives
            // the 457-wide bar at y 224 with a left pivot; only center and down filled gives a
            // 240-wide bar at y -233 with a right pivot. Any other mix, such as a single filled
            // row, leaves the bar hidden.
            if(techColumu.lline > 0)
            {
                if((topRowID>0 && centerRowID>0 && downRowID>0) || (topRowID>0 && centerRowID<=0 && downRowID>0))
                {
                    leftv.gameObject.SetActive(true);
                    leftv.anchoredPosition = new Vector2(-140, 224);
                    leftv.pivot = new Vector2(0, 0.5f);
                    leftv.sizeDelta = new Vector2(457, 14);
                }
                else if(topRowID > 0 && centerRowID > 0 && downRowID<=0)
                {
                    leftv.gameObject.SetActive(true);
                    leftv.anchoredPosition = new Vector2(-140, 224);
                    leftv.pivot = new Vector2(0, 0.5f);
                    leftv.sizeDelta = new Vector2(240, 14);
                }
                else if(topRowID<=0 && centerRowID > 0 && downRowID > 0)
                {
                    leftv.gameObject.SetActive(true);
                    leftv.anchoredPosition = new Vector2(-140, -233);
                    leftv.pivot = new Vector2(1, 0.5f);
                    leftv.sizeDelta = new Vector2(240, 14);
                }
            }
            if(techColumu.rline > 0)
            {
                if ((topRowLine > 0 && centerRowLine > 0 && downRowLine > 0) || (topRowLine > 0 && centerRowLine <=0 && downRowLine > 0))
                {
                    rightv.gameObject.SetActive(true);
                    rightv.anchoredPosition = new Vector2(140, 224);
                    rightv.pivot = new Vector2(0, 0.5f);
                    rightv.sizeDelta = new Vector2(457, 14);
                }
                else if(topRowLine > 0 && centerRowLine > 0 && downRowLine <= 0)
                {
                    rightv.gameObject.SetActive(true);
                    rightv.anchoredPosition = new Vector2(140, 224);
                    rightv.pivot = new Vector2(0, 0.5f);
                    rightv.sizeDelta = new Vector2(240, 14);
                }
                else if(topRowLine <= 0 && centerRowLine > 0 && downRowLine > 0)
                {
                    rightv.gameObject.SetActive(true);
                    rightv.anchoredPosition = new Vector2(140, -233);
                    rightv.pivot = new Vector2(1, 0.5f);
                    rightv.sizeDelta = new Vector2(240, 14);
                }
            }
            // The first column hides leftv, and a column whose number reaches the page's column
            // count hides rightv.
            if(column <= 1)
            {
                leftv.gameObject.SetActive(false);
            }
            else if(column >= TechManager.Singleton.TotalTechPageCount)
            {
                rightv.gameObject.SetActive(false);
            }

            // leftvc shows up to and including the unlocked column, while rightc shows only before
            // it. Example with unlockMaxColumn 4: column 3 shows both, column 4 only leftvc,
            // column 5 neither.
            leftvc.gameObject.SetActive(false);
            rightc.gameObject.SetActive(false);
            if(column < unlockMaxColumn)
            {
                leftvc.gameObject.SetActive(true);
                rightc.gameObject.SetActive(true);
            }
            if(column == unlockMaxColumn)
            {
                leftvc.gameObject.SetActive(true);
            }
        }
        #endregion
    }
}
