// Stand-in for ContinuousGesturePhase (FingerGestures library): the phase a continuous gesture
// reports (src/ContinuousGesture.cs maps its state onto it).
public enum ContinuousGesturePhase
{
    None,
    Started,
    Updated,
    Ended
}
