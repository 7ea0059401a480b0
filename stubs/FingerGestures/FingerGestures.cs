// Stand-in for FingerGestures and FingerGestures.Finger (FingerGestures library): a finger on the
// screen and where it is. Input reports no touches here, so a finger is where it was put.
using UnityEngine;

public static class FingerGestures
{
    public class Finger
    {
        public Vector2 Position { get; set; }
    }
}
