/*
 * Fills one scroll-list row with text and resizes the row vertically to fit that text.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SuperScrollView
{
    public class ListBiographyItem : MonoBehaviour
    {
        [SerializeField]
        Text content;
        [SerializeField]
        RectTransform contentRtf;
        [SerializeField]
        ContentSizeFitter contentSizeFitter;

        float sizey;
        /// <summary>
        /// Stays -1 until SetItemData gives the row its index.
        /// </summary>
        int mItemIndex = -1;

        [XLua.Hotfix]
        public void SetItemData(string itemData, int itemIndex)
        {
            mItemIndex = itemIndex;
            content.text = itemData;
            // The fitter runs right away so that sizeDelta.y already reflects the new text when it
            // is read and applied to the row's height.
            contentSizeFitter.SetLayoutVertical();
            sizey = contentRtf.sizeDelta.y;
            contentRtf.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, this.sizey);
        }

        [XLua.Hotfix]
        public void Init()
        {
        }


    }

}
