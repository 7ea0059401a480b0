/*
 * Hands the drag-start, drag and drag-end events that Unity's EventSystem sends to this item on to
 * three optional callbacks that other code sets. It also holds the item's text and image
 * references for that code to fill in.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System;
using TMPro;
using UnityEngine.UI;
using DG.Tweening;
/*
UI_Item 类上的的 代码 回调
*/
public class UI_Item : MonoBehaviour, IBeginDragHandler, IDragHandler,IEndDragHandler
{
    public TextMeshProUGUI mNameText;
    public TextMeshProUGUI UI_ItemNum;
    public Image UI_ItemChipBG;
    public TextMeshProUGUI UI_ItemTimeOrAddNun;
    public Image UI_ItemIcon;
    public Image UI_ItemBG;
    public GameObject ParentUI_ItemInfo;
    public GameObject NewGet;

    /// <summary>
    /// Each callback may stay null; the matching handler then ignores the event.
    /// </summary>
    public Action<PointerEventData> dragAction;
    public Action<PointerEventData> OnBegin;
    public Action<PointerEventData> OnEnd;
    
    public void OnBeginDrag(PointerEventData data)
    {
        if (null != OnBegin)
        {
            OnBegin(data);
        }
    }
    public void OnDrag(PointerEventData data)
    {
        if (null != dragAction)
        {
            dragAction(data);
        }
    }
    public void OnEndDrag(PointerEventData data)
    {
        if (null != OnEnd)
        {
            OnEnd(data);
        }
    }
}
