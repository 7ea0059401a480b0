// Stand-in for Gesture (FingerGestures library): a gesture's recognition state. Setting State keeps
// the one before it in PreviousState and tells the recognizer that owns the gesture.
public abstract class Gesture
{
    GestureRecognitionState state = GestureRecognitionState.Ready;
    GestureRecognitionState prevState = GestureRecognitionState.Ready;

    public delegate void EventHandler(Gesture gesture);

    public event EventHandler OnStateChanged;

    public GestureRecognitionState State
    {
        get { return state; }
        set
        {
            if (state == value)
                return;

            prevState = state;
            state = value;

            if (OnStateChanged != null)
                OnStateChanged(this);
        }
    }

    public GestureRecognitionState PreviousState
    {
        get { return prevState; }
    }

    // Back to Ready without a state change being reported, as the recognizer's Reset does.
    internal void ResetState()
    {
        prevState = GestureRecognitionState.Ready;
        state = GestureRecognitionState.Ready;
    }
}
