/*
 * Keeps a horizontal strip of items snapped so one item sits centered. Drag events are forwarded
 * to a ScrollRect, except drags past either end; Update clamps the content into posRange, tracks
 * whether it is moving, and after a drag ends snaps to the item last reported by WillCenter. Item
 * components read isMoving and GetPosX and report back through WillCenter and AlreadyCenter, which
 * fires the registered callbacks once per change of centered index. Init must run first.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using XLua;

[Hotfix]
//滑动中心缩放（敌人选择界面缩放适用）
public class CenterOnChildZoom : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IScrollHandler
{
    //scrollRect组件
    public ScrollRect scroll;

    //正常宽度
    public float normalWidth;
    //最大化宽度
    public float maxWidth;
    //停止误差
    public float stopFrameDis;
    //归位动画时间
    public float tweenTimeTouchCenter = 0.4f;
    //是否移动中
    [HideInInspector]
    public bool isMoving = false;

    private RectTransform rectTrans;
    //item间距
    private float nowSpacing;
    //上一帧移动位置
    private float lastX;
    //上一帧拖拽位置
    private float lastDragX;

    //滑动位置范围
    private Vector2 posRange;
    //设置坐标缓存
    private Vector2 tempPos = Vector2.zero;
    //将要居中对象
    private int willCenterIndex;

    //拖拽状态
    private int dragState = 0;

    /// <summary>
    /// Starts at -1 so that the first AlreadyCenter call, for any valid index, fires the callbacks.
    /// </summary>
    private int nowCenterIndex = -1;
    //居中后回调
    private Action<int> onCenterCb = null;

    //判断是否在滚动
    void Update()
    {
        // Released content keeps gliding; the snap waits until one frame moves it by at most
        // stopFrameDis, then resets dragState so it snaps once per drag.
        if (dragState == (int)DragState.END)
        {
            //拖拽结束后判断是否可以强制归位
            if (Mathf.Abs(rectTrans.anchoredPosition.x - lastDragX) <= stopFrameDis)
            {
                dragState = 0;
                DoTouchCenter(willCenterIndex);
            }
            lastDragX = rectTrans.anchoredPosition.x;
        }

        // Movement is measured between frames, so tweens and inertia also count as moving; an
        // unchanged x ends isMoving.
        if (isMoving)
        {
            //滚动出右侧范围返回
            if (rectTrans.anchoredPosition.x > posRange.x)
            {
                // posRange.x is the position of item 0, the largest x, and posRange.y that of the
                // last item; going past either is clamped and the inertia is stopped.
                tempPos.x = posRange.x;
                rectTrans.anchoredPosition = tempPos;
                scroll.StopMovement();
            }
            //滚动出左侧范围返回
            else if (rectTrans.anchoredPosition.x < posRange.y)
            {
                tempPos.x = posRange.y;
                rectTrans.anchoredPosition = tempPos;
                scroll.StopMovement();
            }
            //是否结束滚动
            if (lastX == rectTrans.anchoredPosition.x)
            {
                isMoving = false;
            }
            lastX = rectTrans.anchoredPosition.x;
        }
        else if (lastX != rectTrans.anchoredPosition.x)
        {
            isMoving = true;
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="_itemNum">item个数</param>
    public void Init(int _itemNum)
    {
        rectTrans = transform.GetComponent<RectTransform>();
        nowSpacing = gameObject.GetComponent<HorizontalLayoutGroup>().spacing;
        // Width holds one enlarged item plus the rest at normal width with spacing; e.g. maxWidth
        // 300, normalWidth 200, spacing 20, 3 items gives 300 + 220 * 2 = 740.
        rectTrans.sizeDelta = new Vector2(maxWidth + (normalWidth + nowSpacing) * (_itemNum - 1), rectTrans.sizeDelta.y);
        tempPos.y = rectTrans.anchoredPosition.y;
        posRange = new Vector2(GetPosX(0), GetPosX(_itemNum - 1));
    }

    /// <summary>
    /// 注册居中回调
    /// </summary>
    /// <param name="_cb">回调</param>
    public void RegisterCenterCb(System.Action<int> _cb)
    {
        onCenterCb += _cb;
    }

    /// <summary>
    /// 移除居中回调
    /// </summary>
    /// <param name="_cb">回调</param>
    public void RemoveCenterCb(System.Action<int> _cb)
    {
        onCenterCb -= _cb;
    }

    /// <summary>
    /// 使对应的页面居中
    /// </summary>
    /// <param name="_index">页面索引</param>
    public void DoTouchCenter(int _index)
    {
        scroll.StopMovement();
        tempPos.x = GetPosX(_index);
        rectTrans.DOAnchorPos(tempPos, tweenTimeTouchCenter);
                    
        AlreadyCenter(_index);
    }

    /// <summary>
    /// 让对应的页面居中
    /// </summary>
    /// <param name="_index">页面索引</param>
    public void CenterOn(int _index)
    {
        scroll.StopMovement();
        tempPos.x = GetPosX(_index);
        rectTrans.anchoredPosition = new Vector3(tempPos.x, rectTrans.anchoredPosition.y);

        AlreadyCenter(_index);
    }

    /// <summary> 
    /// 将要居中 
    /// </summary>
    /// <param name="_index">页面索引</param>
    public void WillCenter(int _index)
    {
        willCenterIndex = _index;
    }

    /// <summary>
    /// 已经居中
    /// </summary>
    /// <param name="_index">页面索引</param>
    public void AlreadyCenter(int _index)
    {
        if (nowCenterIndex != _index)
        {
            nowCenterIndex = _index;
            if (onCenterCb != null)
            {
                onCenterCb(_index);
            }
        }
    }

    //获取对应页面X轴位置
    public float GetPosX(int _index)
    {
        // Negative because the content moves left to bring later items to the center; with the
        // numbers above, index 0 gives -150 and index 2 gives -(150 + 440) = -590.
        return -(maxWidth * 0.5f + (normalWidth + nowSpacing) * _index);
    }

    //开始拖拽：标记移动中并传递事件
    public void OnBeginDrag(PointerEventData data)
    {
        isMoving = true;
        dragState = (int)DragState.START;
        scroll.OnBeginDrag(data);
    }

    //拖拽过程,除范围值外滚动
    public void OnDrag(PointerEventData data)
    {
        // Drag deltas pushing further past item 0 (rightward) or past the last item (leftward) are
        // dropped and not passed to the ScrollRect.
        if (rectTrans.anchoredPosition.x >= posRange.x && data.delta.x > 0 || rectTrans.anchoredPosition.x <= posRange.y && data.delta.x < 0)
            return;
        else
            scroll.OnDrag(data);
    }

    public void OnEndDrag(PointerEventData data)
    {
        dragState = (int)DragState.END;
        scroll.OnEndDrag(data);
    }

    public void OnScroll(PointerEventData data)
    {
    }
}//Class_end

/// <summary>
/// 拖拽状态
/// </summary>
public enum DragState
{
    INIT = 0,
    START,
    END,
}
