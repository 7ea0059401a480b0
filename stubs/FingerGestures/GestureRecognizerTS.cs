// Stand-in for GestureRecognizerTS<T> (FingerGestures library): a component that makes gestures of
// type T, hears each change of their state and raises OnGesture when a subclass reports one.
// There are no touches here, so only code that sets a gesture's State moves it on.
using UnityEngine;

public abstract class GestureRecognizerTS<T> : MonoBehaviour where T : Gesture, new()
{
    public delegate void GestureEventHandler(T gesture);

    public event GestureEventHandler OnGesture;

    // A new gesture of this recognizer, Ready, whose state changes come to OnStateChanged.
    public T CreateGesture()
    {
        T gesture = new T();
        gesture.OnStateChanged += OnStateChanged;
        Reset(gesture);
        return gesture;
    }

    protected virtual void Reset(T gesture)
    {
        gesture.ResetState();
    }

    // The subclasses decide which changes they report; the base only hands them the gesture.
    protected virtual void OnStateChanged(Gesture sender)
    {
    }

    protected void RaiseEvent(T gesture)
    {
        if (OnGesture != null)
            OnGesture(gesture);
    }
}
