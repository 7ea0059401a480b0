// Stand-in for GestureRecognitionState (FingerGestures library): where a gesture stands in its
// recognition, from Ready to Ended or Failed.
public enum GestureRecognitionState
{
    Ready,
    Started,
    InProgress,
    Failed,
    Ended
}
