/*
 * Keeps one child of a horizontal ScrollRect's content at the view's centre, and eases the content
 * back to it after a drag. Callers run Reset, then InitItem for each item, then InitOver. InitItem
 * gives every ItemCell the content x that centres it, counting leftward from the first item. Each
 * ItemCell works out on its own whether it sits in the centre band and writes itself into
 * CenterObj, which OnEndDrag then targets. Update moves the content a tenth of the remaining gap
 * per frame until it is within one unit.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Used to make a scroll rect center on a child element
/// </summary>
public class CenterOnChild : MonoBehaviour, IEndDragHandler, IDragHandler
{
    public float BigItemWith = 246;

    public float LittleItemWith = 160;

    public GameObject CenterObj;

    public float centerSpeed = 5f;

    private ScrollRect _scrollView;
    private Transform _container;
    private List<float> _childrenPos = new List<float>();
    private float _targetPos;
    private bool _centering = false;

    public HorizontalLayoutGroup grid;
    public ItemCell ItemParent1;

    private List<ItemCell> cells = new List<ItemCell>();

    private float childPosX = -1;

    private ItemCell preCell = null;

    public bool isCenterOn = false;

    public Action<GameObject> OnCenter;
    private void Awake()
    {
        _scrollView = GetComponent<ScrollRect>();

        if (_scrollView == null)
        {
            Debug.LogError("CenterOnChild: No ScrollRect");
            return;
        }

        _container = _scrollView.content;
        if (grid == null)
        {
            Debug.LogError("CenterOnChild: No GridLayoutGroup on the ScrollRect's content");
            return;
        }

        // Unrestricted stops the ScrollRect from clamping or springing the content back against
        // the positions this class sets.
        _scrollView.movementType = ScrollRect.MovementType.Unrestricted;
    }

    public void Reset()
    {
        childPosX = -1;
        preCell = null;
        // A new list is made, and cells already placed under the content stay where they are.
        cells = new List<ItemCell>();
    }
    public void InitItem(GameObject _item)
    {
        ItemCell tmpItem = _item.GetComponent<ItemCell>();

        if (preCell == null)
        {
            // Worked example: an 800-wide view and BigItemWith 246 give 400 - 123 = 277. With a
            // previous item 160 wide and spacing 20, the next item gets 277 - 180 = 97.
            childPosX = ((_scrollView.GetComponent<RectTransform>().rect.width * 0.5f) - (BigItemWith * 0.5f));
        }
        else
        {
            childPosX -= preCell.rect.sizeDelta.x + grid.spacing;
        }

        tmpItem.transform.parent = _container;
        tmpItem.gameObject.SetActive(true);
        tmpItem.CenterOnChild = this;
        tmpItem.Init(childPosX);
        cells.Add(tmpItem);
        preCell = tmpItem;
    }
    public void InitOver()
    {
        CenterSze();

        _centering = true;
    }

    private void CenterSze()
    {
        float tmpChildPosX = -1;

        ItemCell preCell = null;

        for (int i = 0; i < cells.Count; i++)
        {
            if (i == 0)
            {
                tmpChildPosX = ((_scrollView.GetComponent<RectTransform>().rect.width * 0.5f) - (cells[i].rect.sizeDelta.x));
            }
            else
            {
                tmpChildPosX -= preCell.rect.sizeDelta.x + grid.spacing;
            }

            preCell = cells[i];
        }
    }
    void Update()
    {
        if (_centering)
        {
            // Going from 0 toward 100, the content moves to 10, then 19, then 27.1, and so on,
            // until the snap below ends it.
            _container.localPosition = _container.localPosition + new Vector3((_targetPos - _container.localPosition.x) / 10, 0, 0);
            if (Mathf.Abs(_container.localPosition.x - _targetPos) < 1)
            {
                _container.localPosition = new Vector3(_targetPos, _container.localPosition.y, _container.localPosition.z);
                _centering = false;

                isCenterOn = false;
            }
        }
    }
    public void CenterOn(GameObject obj)
    {
        if (obj == null)
        {
            return;
        }

        if (obj.GetComponent<ItemCell>() == null)
        {
            return;
        }
        _targetPos = obj.GetComponent<ItemCell>().centerX;

        // Jumps straight to the item without easing and leaves _centering as it is.
        _container.localPosition = new Vector3(_targetPos, _container.localPosition.y, _container.localPosition.z);


        CenterObj = obj;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        _centering = true;
        _targetPos = CenterObj.GetComponent<ItemCell>().centerX;
    }
    public void OnDrag(PointerEventData eventData)
    {
        // Stops the easing so Update does not pull against the finger.
        _centering = false;
    }

    public void OnCenterEvt()
    {
        if (CenterObj != null && OnCenter != null)
        {
            OnCenter(CenterObj);
        }
    }
}
