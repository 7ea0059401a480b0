using UnityEngine;

/// <summary>
/// Abstract base class that provide the basis for all discrete gesture recognizers
/// </summary>
public abstract class DiscreteGestureRecognizer<T> : GestureRecognizerTS<T> where T : DiscreteGesture, new()
{
    /// <summary>
    /// Started, InProgress and Failed raise nothing, so a failed discrete gesture is never reported
    /// to listeners.
    /// </summary>
    protected override void OnStateChanged( Gesture sender )
    {
        base.OnStateChanged( sender );

        var gesture = (T)sender;

        // Discrete gestures raise their single event once they reach the Ended state
        if( gesture.State == GestureRecognitionState.Ended )
            RaiseEvent( gesture );
    }
}
