/*
 * Holds a touch's screen position in a plain class, built from a Unity Touch.
 */
using System.Diagnostics;
using UnityEngine;

namespace Gameplay
{
    public class WrappedTouch
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Vector3 position;

        public Vector3 Position { get { return position; } set { position = value; } }

        public static WrappedTouch FromTouch(Touch touch)
        {
            // The Vector2 position becomes a Vector3 with z set to 0.
            var wrappedTouch = new WrappedTouch { Position = touch.position };
            return wrappedTouch;
        }
    }
}
