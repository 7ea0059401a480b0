/*
 * Fills one scroll-list row with the drops of a single sweep run. SetItemData stores the row index
 * and DropBean and writes a 1-based title. SetImageAndText then hides every slot and caches each
 * slot's child components. InitData resolves each drop id through DataDrop and passes it to
 * SetShow, which puts resources in the upper slots and props in the lower slots. Each goes into
 * the first slot not yet activated during this fill, so slot order follows the id order in the
 * bean.
 */
using System;
using System.Collections.Generic;
using Org.Star.Io.Protobuf;
using BRIRINIA;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace SuperScrollView
{
    public class ListItemSweep : MonoBehaviour
    {
        [SerializeField]
        private List<GameObject> updrops;
        /// <summary>
        /// Parallel to updrops: entry i holds the "icon" Image and "Text" label under updrops[i].
        /// </summary>
        private List<Image> upDropIcons;
        private List<TextMeshProUGUI> upDropNums;

        [SerializeField]
        private List<GameObject> downdrops;
        private List<Image> downDropIcons;
        private List<TextMeshProUGUI> downDropNums;
        /// <summary>
        /// Root Image of each lower slot, tinted by prop color; lines up index for index with
        /// downdrops.
        /// </summary>
        private List<Image> downDropColors;

        [SerializeField]
        private TextMeshProUGUI title;
        /// <summary>
        /// Stays -1 until SetItemData assigns an index.
        /// </summary>
        private int mItemIndex;
        private DropBean drop;

        public ListItemSweep()
        {
            upDropIcons = new List<Image>();
            upDropNums = new List<TextMeshProUGUI>();
            downDropIcons = new List<Image>();
            downDropNums = new List<TextMeshProUGUI>();
            downDropColors = new List<Image>();
            mItemIndex = -1;
        }

        public int ItemIndex => mItemIndex;


        public void Init()
        {
        }

        public void SetItemData(DropBean itemData, int itemIndex)
        {
            mItemIndex = itemIndex;
            drop = itemData;
            // Row 0 is titled as run 1.
            title.text = string.Format(CodeHelper.GetWord(105994), itemIndex + 1) + "  " + CodeHelper.GetWord(105995);
            // Slots must be hidden and caches filled before InitData activates slots and writes
            // into the caches.
            SetImageAndText();
            InitData();
        }

        private void SetImageAndText()
        {
            // A recycled row starts with every slot hidden because SetShow picks the first
            // inactive slot.
            for (int i = 0; i < updrops.Count; i++)
            {
                updrops[i].SetActive(false);
            }

            for (int i = 0; i < downdrops.Count; i++)
            {
                downdrops[i].SetActive(false);
            }

            // Child lookups run only while the caches are empty, so later fills of the same row
            // reuse them.
            if (updrops != null && updrops.Count > 0 && upDropIcons.Count <= 0 && upDropNums.Count <= 0)
            {
                for (int i = 0; i < updrops.Count; i++)
                {

                    Image icon = InterfaceHelper.GetComponent<Image>(updrops[i].transform, "icon");
                    upDropIcons.Add(icon);
                    var num = InterfaceHelper.GetComponent<TextMeshProUGUI>(updrops[i].transform, "Text");
                    upDropNums.Add(num);

                }
            }
            if (downdrops != null && downdrops.Count > 0 && downDropIcons.Count <= 0 && downDropNums.Count <= 0 && downDropColors.Count<=0)
            {
                for (int i = 0; i < downdrops.Count; i++)
                {
                    Image icon1 = downdrops[i].transform.GetComponent<Image>();
                    downDropColors.Add(icon1);
                    Image icon = InterfaceHelper.GetComponent<Image>(downdrops[i].transform, "icon");
                    downDropIcons.Add(icon);
                    var num = InterfaceHelper.GetComponent<TextMeshProUGUI>(downdrops[i].transform, "Text");
                    downDropNums.Add(num);
                }
            }
        }

        private void SetShow(DataDrop data)
        {
            if (data.getType() == DropType.RESOURCE)
            {
                int num = 0;
                for (int i = 0; i < updrops.Count; i++)
                {
                    if (updrops[i].activeSelf)
                    {
                        continue;
                    }
                    updrops[i].SetActive(true);
                    num = i;
                    break;
                }
                // Resources use the drop's item id for the icon directly. Props below look up icon
                // and color through DataProp.
                AtlasHelper.SetTexture(upDropIcons[num], 1, data.getItem());
                upDropNums[num].text = data.getNum().ToString();
            }
            else if (data.getType() == DropType.PROP)
            {
                int index = 0;
                for (int i = 0; i < downdrops.Count; i++)
                {
                    if (downdrops[i].activeSelf)
                    {
                        continue;
                    }
                    downdrops[i].SetActive(true);
                    index = i;
                    break;
                }
                DataProp prop = DataProp.getData(data.getItem());
                AtlasHelper.SetColorTexture(downDropColors[index], prop.getColor());
                AtlasHelper.SetTexture(downDropIcons[index], prop.getIcon());
                downDropNums[index].text = data.getNum().ToString();
                // Assigning onClick replaces any handler from an earlier fill. The closure
                // captures this slot's index and prop, so a click opens that prop's bubble
                // anchored at the slot.
                EventTriggerListener.Get(downdrops[index]).onClick = (delegate (GameObject a)
                {
                    XSingleton<UI_BubbleModel>.Singleton.CreateOneT_P_I_Box(DropType.PROP, prop.getId(), downdrops[index].transform);
                });
            }
        }

        private void InitData()
        {
            // Without a bean, the row keeps the all-hidden slots.
            if (drop == null)
            {
                return;
            }
            foreach (var id in drop.Drop)
            {
                var d = DataDrop.getData(id);
                // Ids with no DataDrop entry are skipped and use no slot.
                if (d != null)
                {
                    SetShow(d);
                }
            }
        }
    }
}
