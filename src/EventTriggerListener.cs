using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Pointer events of a GameObject as delegates. Get gives the GameObject's listener, adding one
/// the first time, and the caller sets onClick, onDown or onPress on it. onPress fires every frame
/// while the pointer is held down on the object.
/// </summary>
public class EventTriggerListener : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler
{
    public delegate void ObjectDelegate(GameObject go);
    public delegate void PointerDelegate(GameObject go, PointerEventData eventData);

    public ObjectDelegate onClick;
    public PointerDelegate onDown;
    public PointerDelegate onPress;

    // The event of the press in progress, null while the pointer is up.
    private PointerEventData pressData;

    public static EventTriggerListener Get(GameObject go)
    {
        EventTriggerListener listener = go.GetComponent<EventTriggerListener>();
        if (listener == null)
        {
            listener = go.AddComponent<EventTriggerListener>();
        }
        return listener;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (onClick != null)
        {
            onClick(gameObject);
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        pressData = eventData;
        if (onDown != null)
        {
            onDown(gameObject, eventData);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        pressData = null;
    }

    void Update()
    {
        if (pressData != null && onPress != null)
        {
            onPress(gameObject, pressData);
        }
    }

    /// <summary>
    /// A press ends when the object is hidden, as no pointer up will reach it then.
    /// </summary>
    void OnDisable()
    {
        pressData = null;
    }
}
