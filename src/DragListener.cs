/*
 * Relays Unity drag and scroll events on this object to an optional ScrollRect and to at most one
 * callback per event kind. Each handler forwards the event to the ScrollRect first and then calls
 * the stored callback. Because of this, a drag here also moves the scroll view while client code
 * observes it.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DragListener : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IScrollHandler
{
    private ScrollRect scrollRect;
    private Action<PointerEventData> bdrag;
    private Action<PointerEventData> edrag;
    private Action<PointerEventData> odrag;
    private Action<PointerEventData> scroll;

    public void SetScrollRect(ScrollRect scrollRect)
    {
        this.scrollRect = scrollRect;
    }

    /// <summary>
    /// This assigns rather than combines, so a second call replaces the earlier callback; the other
    /// Add methods behave the same way.
    /// </summary>
    public void AddOnDrag(Action<PointerEventData> odrag)
    {
        this.odrag = odrag;
    }

    public void AddBeginDrag(Action<PointerEventData> bdrag)
    {
        this.bdrag = bdrag;
    }

    public void AddEndDrag(Action<PointerEventData> edrag)
    {
        this.edrag = edrag;
    }

    public void AddScroll(Action<PointerEventData> scroll)
    {
        this.scroll = scroll;
    }

    public void RemoveOnDrag()
    {
        odrag = null;
    }

    public void RemveBeginDrag()
    {
        bdrag = null;
    }

    public void RemoveEndDrag()
    {
        edrag = null;
    }

    public void RemoveScroll()
    {
        scroll = null;
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        // The null checks let the listener work without a ScrollRect or a callback, and the
        // callback always runs after the scroll view has handled the same event.
        if (scrollRect != null)
        {
            scrollRect.OnBeginDrag(eventData);
        }
        if (bdrag != null)
            bdrag(eventData);
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (scrollRect != null)
        {
            scrollRect.OnDrag(eventData);
        }
        if (odrag != null)
            odrag(eventData);
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (scrollRect != null)
        {
            scrollRect.OnEndDrag(eventData);
        }
        if (edrag != null)
            edrag(eventData);
    }

    public void OnScroll(PointerEventData eventData)
    {
        if (scrollRect != null)
        {
            scrollRect.OnScroll(eventData);
        }
        if (scroll != null)
            scroll(eventData);
    }

    /// <summary>
    /// Dropping the references keeps the destroyed component from holding the ScrollRect or the
    /// objects captured by the callbacks.
    /// </summary>
    void OnDestroy()
    {
        this.scrollRect        = null;
        this.bdrag             = null;
        this.edrag             = null;
        this.odrag             = null;
        this.scroll            = null;
    }
}
