using UnityEngine;

/// <summary>
/// Base class for all discrete gestures
/// Discrete gesture: sends a single event when gesture has been detected
/// </summary>
public class DiscreteGesture : Gesture
{
}
