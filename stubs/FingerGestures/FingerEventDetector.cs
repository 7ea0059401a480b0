// Stand-in for FingerEventDetector (FingerGestures library): the component that creates finger
// events (src/FingerEvent.cs names it as an event's Detector).
using UnityEngine;

public abstract class FingerEventDetector : MonoBehaviour
{
}
