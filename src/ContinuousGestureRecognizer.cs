using UnityEngine;

/// <summary>
/// Abstract base class that provide the basis for all continuous gesture recognizers
/// </summary>
public abstract class ContinuousGestureRecognizer<T> : GestureRecognizerTS<T> where T : ContinuousGesture, new()
{
    protected override void Reset( T gesture )
    {
        base.Reset( gesture );
    }

    /// <summary>
    /// A continuous gesture raises an event when it starts and when it ends. State changes to
    /// InProgress raise nothing here.
    /// </summary>
    protected override void OnStateChanged( Gesture sender )
    {
        base.OnStateChanged( sender );

        ContinuousGesture gesture = (ContinuousGesture)sender;
        switch( gesture.State )
        {
            case GestureRecognitionState.Started: RaiseEvent( (T)gesture ); break;
            case GestureRecognitionState.Ended: RaiseEvent( (T)gesture ); break;
            case GestureRecognitionState.Failed: if( gesture.PreviousState != GestureRecognitionState.Ready ) RaiseEvent( (T)gesture ); break; // raise event only if the gesture actually failed after recognition
        }
    }
}
