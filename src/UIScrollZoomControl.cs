/*
 * Drives a horizontal carousel of items inside a ScrollRect's content. The item nearest the view
 * centre grows toward maxWidth, and when no drag is active the content eases to a snapped
 * position. Init must run first: it records the item list and callback, picks a starting index,
 * lays the items out and computes the first snap target. Each frame, Update rescales items by
 * their distance from the centre, relays them out, and eases the content. Drag events are
 * forwarded to the ScrollRect. Ending a drag or calling MoveToIndex recomputes the snap target and
 * reports a changed selection through the callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UIScrollZoomControl : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IScrollHandler, IBObject
{
    /// <summary>
    /// Multiplier on the half spacing on both sides of the centred item, so it gets extra room from
    /// its neighbours.
    /// </summary>
    const float SCALE_GAP = 2.5f;

    public RectTransform absoluteRoot;
    public ScrollRect scroll;
    public RectTransform dragMaskBG;
    public float maxWidth;
    public float normalWidth;
    public float nowSpacing;

    private List<RectTransform> itemListComp;

    private RectTransform rectTrans;
    private Action<int> onCenterCb;

    private float containerW;

    private float scaleRate = 1f;
    private float halfSpacing;

    private float tempDis;
    private int targetIndex;
    private int moveTempTarget;

    private Vector2 moveTargetPos = Vector2.zero;

    private byte dragState;
    private bool moving;

    public void Init(List<RectTransform> itemListComp, Action<int> selCallback, int forceIndex = -1)
    {
        this.itemListComp = itemListComp;
        // Uses +=, so each Init call adds the callback again; Reset or RemoveCenterCb removes one
        // copy.
        onCenterCb += selCallback;

        rectTrans = transform.GetComponent<RectTransform>();

        // Measures the visible width from the parent's horizontal insets; absoluteRoot must be an
        // ancestor of the parent.
        containerW = CaculateContainerWidth(rectTrans.parent as RectTransform);

        moveTargetPos.y = 0;

        halfSpacing = nowSpacing * 0.5f;
        scaleRate = maxWidth / normalWidth;

        // Estimates how many normal items fit left of centre. Example: containerW 1000, maxWidth
        // 300, normalWidth 200, nowSpacing 20 gives scaleRate 1.5, (500-150-30+20)/220 = 1.54,
        // truncated to 1, so targetIndex is 2.
        if (forceIndex == -1)
        {
            var index = (int)((containerW * 0.5f - maxWidth * 0.5f - (nowSpacing * scaleRate) + nowSpacing) / (normalWidth + nowSpacing));
            targetIndex = index + 1;
        }
        else
        {
            targetIndex = forceIndex;
        }

        moveTempTarget = targetIndex;

        // The chosen item must be enlarged before layout so its extra width and gap are counted.
        // targetIndex already equals moveTempTarget here, so CaculateMoveToTarget fires no
        // callback during Init.
        itemListComp[targetIndex].localScale = new Vector2(scaleRate, scaleRate);
        CaculateItemPosition(targetIndex);
        CaculateMoveToTarget();
    }

    public int GetDefaultSelectIndex()
    {
        return targetIndex;
    }

    Vector2 temp_ccpos = Vector2.zero;
    /// <summary>
    /// Places items left to right, each taking half its scaled width plus half its scaled spacing
    /// on each side. The item at _index gets SCALE_GAP times that spacing. Example with scale 1,
    /// normalWidth 200, halfSpacing 10 and no enlarged item: item 0 at 0, item 1 at 220. Passing -1
    /// enlarges no gap.
    /// </summary>
    private void CaculateItemPosition(int _index)
    {
        //计算位置
        temp_ccpos.x = 0f;
        for (int i = 0; i < itemListComp.Count; i++)
        {
            var temp_scale = itemListComp[i].localScale.x;
            if (i > 0)
            {
                if (i == _index)
                {
                    temp_ccpos.x += halfSpacing * temp_scale * SCALE_GAP;
                    temp_ccpos.x += normalWidth * 0.5f * temp_scale;
                }
                else
                {
                    temp_ccpos.x += halfSpacing * temp_scale;
                    temp_ccpos.x += normalWidth * 0.5f * temp_scale;
                }
            }

            itemListComp[i].anchoredPosition = temp_ccpos;

            if (i == _index)
            {
                temp_ccpos.x += halfSpacing * temp_scale * SCALE_GAP;
            }
            else
            {
                temp_ccpos.x += halfSpacing * temp_scale;
            }

            temp_ccpos.x += normalWidth * 0.5f * temp_scale;
        }
    }

    private float CaculateContainerWidth(RectTransform trans)
    {
        var lr = Vector2.zero;
        CaculateContainerLR(trans, ref lr);

        // Subtracts the summed left and right insets of every ancestor up to absoluteRoot from the
        // screen width.
        return Screen.width - (lr.x + lr.y);
    }

    private void CaculateContainerLR(RectTransform trans, ref Vector2 lr)
    {
        lr.x += trans.offsetMin.x;
        // offsetMax.x is negative for a right inset, so it is negated before being added.
        lr.y += -trans.offsetMax.x;

        if (trans.parent != absoluteRoot)
        {
            CaculateContainerLR(trans.parent as RectTransform, ref lr);
        }
    }

    private int temp_ln = -1;
    float temp_dcc;
    float temp_addScale;
    private void Update()
    {
        temp_ln = -1;
        if (itemListComp != null)
        {
            for (int i = 0; i < itemListComp.Count; i++)
            {
                // Item x plus content x gives the item's offset from the content's parent origin,
                // taken here as the view centre.
                tempDis = Mathf.Abs(itemListComp[i].anchoredPosition.x + rectTrans.anchoredPosition.x);
                temp_dcc = maxWidth * 0.5f + halfSpacing;

                temp_addScale = 0f;

                if (tempDis < temp_dcc)
                {
                    // Scale falls linearly from scaleRate at distance 0 to 1 at temp_dcc. Example:
                    // maxWidth 300 and halfSpacing 10 give 160; at distance 80 with scaleRate 1.5
                    // the scale is 1.25. When ranges overlap, the last item in range wins.
                    temp_addScale = ((1 - tempDis / temp_dcc) * (scaleRate - 1));
                    temp_ln = i;

                    // Keeps the pending snap target on the item nearest the centre while dragging,
                    // so OnEndDrag snaps there.
                    moveTempTarget = i;
                }

                itemListComp[i].localScale = new Vector2(1f + temp_addScale, 1f + temp_addScale);
            }

            CaculateItemPosition(temp_ln);

            if (dragState != 1)
            {
                // Moves a fifth of the remaining gap each frame, then snaps exactly once within
                // 0.2 units so the easing stops.
                if (Mathf.Abs(moveTargetPos.x - rectTrans.anchoredPosition.x) > 0.2f)
                {
                    rectTrans.anchoredPosition += (moveTargetPos - rectTrans.anchoredPosition) * 0.2f;
                    moving = true;
                }
                else
                {
                    if (moving)
                    {
                        moving = false;
                        rectTrans.anchoredPosition = moveTargetPos;
                    }
                }
            }
        }
    }

    private void SetSelectTargetIndex(int _index)
    {
        if (targetIndex != _index)
        {
            targetIndex = _index;

            if (onCenterCb != null)
            {
                onCenterCb(targetIndex);
            }
        }
    }

    public void MoveToIndex(int _index)
    {
        // Ignores repeat requests for the index already pending, so the callback and restart
        // happen once.
        if (moveTempTarget != _index)
        {
            moveTempTarget = _index;
            CaculateMoveToTarget();
            moving = true;
        }
    }

    /// <summary>
    /// Computes the content x that brings moveTempTarget to the centre. It assumes that item is at
    /// full scaleRate with its wide gap and every earlier item at scale 1, whatever their current
    /// scale.
    /// </summary>
    private void CaculateMoveToTarget()
    {
        //计算位置
        temp_ccpos.x = 0f;
        for (int i = 0; i < itemListComp.Count; i++)
        {
            var temp_scale = itemListComp[i].localScale.x;
            if (i > 0)
            {
                if (i == moveTempTarget)
                {
                    temp_ccpos.x += halfSpacing * scaleRate * SCALE_GAP;
                    temp_ccpos.x += normalWidth * 0.5f * scaleRate;
                }
                else
                {
                    temp_ccpos.x += halfSpacing;
                    temp_ccpos.x += normalWidth * 0.5f;
                }
            }

            if (i == moveTempTarget)
            {
                moveTargetPos.x = -temp_ccpos.x;
                SetSelectTargetIndex(moveTempTarget);
                break;
            }
            else
            {
                temp_ccpos.x += halfSpacing;
                temp_ccpos.x += normalWidth * 0.5f;
            }
        }
    }

    public void Reset(Action<int> selCallback)
    {
        onCenterCb -= selCallback;
    }

    public void RemoveCenterCb(Action<int> _cb)
    {
        onCenterCb -= _cb;
    }

    #region Implementation of IBeginDragHandler

    public void OnBeginDrag(PointerEventData eventData)
    {
        scroll.OnBeginDrag(eventData);
        // State 1 halts the easing in Update, so the ScrollRect alone moves the content until the
        // drag ends.
        dragState = 1;
    }

    #endregion

    #region Implementation of IDragHandler

    public void OnDrag(PointerEventData eventData)
    {
        scroll.OnDrag(eventData);
    }

    #endregion

    #region Implementation of IEndDragHandler

    public void OnEndDrag(PointerEventData eventData)
    {
        scroll.OnEndDrag(eventData);
        dragState = 2;

        // Moves the mask background opposite the content offset so it stays fixed in view.
        dragMaskBG.anchoredPosition = new Vector2(-rectTrans.anchoredPosition.x, 0f);

        CaculateMoveToTarget();
    }

    #endregion

    #region Implementation of IScrollHandler

    public void OnScroll(PointerEventData eventData)
    {
        scroll.OnScroll(eventData);
    }

    #endregion

    public void Destroy()
    {
        // After this Update does nothing, since itemListComp is null; Init is needed before reuse.
        absoluteRoot = null;
        scroll = null;
        itemListComp = null;
        rectTrans = null;
        onCenterCb = null;
        dragMaskBG = null;
    }
}
