/*
 * Maps a gesture's recognition state to a continuous phase. Started stays Started, InProgress
 * becomes Updated, and both Ended and Failed report Ended. Any other state reports None.
 */
using UnityEngine;

/// <summary>
/// Base class for all continuous gestures
/// </summary>
public abstract class ContinuousGesture : Gesture
{
    public ContinuousGesturePhase Phase
    {
        get
        {
            switch (State)
            {
                case GestureRecognitionState.Started: return ContinuousGesturePhase.Started;
                case GestureRecognitionState.InProgress: return ContinuousGesturePhase.Updated;
                case GestureRecognitionState.Ended:
                case GestureRecognitionState.Failed: return ContinuousGesturePhase.Ended;
            }

            return ContinuousGesturePhase.None;
        }
    }
}
