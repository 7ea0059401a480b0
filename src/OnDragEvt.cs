/*
 * Forwards the begin, drag and end events the EventSystem sends to this object to optional
 * delegates that other code assigns; an unset delegate simply ignores its event.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using XLua;

[Hotfix]
//拖拽事件
public class OnDragEvt: MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public Action<PointerEventData> dragAction;
    public Action<PointerEventData> dragBegin;
    public Action<PointerEventData> dragEnd;

    public void OnBeginDrag(PointerEventData data)
    {
        if (dragBegin != null)
            dragBegin(data);
    }

    public void OnDrag(PointerEventData data)
    {
        if (dragAction != null)
            dragAction(data);
    }

    public void OnEndDrag(PointerEventData data)
    {
        if (dragEnd != null)
            dragEnd(data);
    }
}
