using UnityEngine;

namespace Gameplay
{
    /// <summary>
    /// Turns the primary pointer (the mouse, to which the primary touch maps) into the events the
    /// city, the world map and the lineup react to: a press, a lift, a click (or double click) when
    /// the pointer did not travel, and a drag once it has travelled far enough. Positions are in
    /// screen pixels.
    /// </summary>
    public class TouchInputController : MonoBehaviour
    {
        public delegate void InputClickDelegate(Vector3 clickPosition, bool isDoubleClick);

        public delegate void Input1PositionDelegate(Vector3 position);

        public delegate void InputFingerUpDelegate();

        /// <summary>
        /// correctionOffset is how far the pointer had travelled from dragPosStart when the press
        /// turned into a drag.
        /// </summary>
        public delegate void DragUpdateDelegate(Vector3 dragPosStart, Vector3 dragPosCurrent, Vector3 correctionOffset);

        /// <summary>
        /// dragFinalMomentum is the pointer's speed over the last frame, in pixels per second.
        /// </summary>
        public delegate void DragStopDelegate(Vector3 dragStopPos, Vector3 dragFinalMomentum);

        public event InputClickDelegate OnInputClick;
        public event Input1PositionDelegate OnFingerDown;
        public event InputFingerUpDelegate OnFingerUp;
        public event Input1PositionDelegate OnDragStart;
        public event DragUpdateDelegate OnDragUpdate;
        public event DragStopDelegate OnDragStop;

        // Pixels the pointer must travel from the press before it counts as a drag.
        [SerializeField]
        private float dragStartDistance = 10f;

        // Longest time in seconds between two clicks that makes the second a double click.
        [SerializeField]
        private float doubleClickTime = 0.3f;

        private bool isFingerDown;
        private bool isDragging;
        private Vector3 fingerDownPos;
        private Vector3 lastPos;
        private Vector3 correctionOffset;
        private Vector3 momentum;
        private float lastClickTime = -1f;

        private void Update()
        {
            Vector3 pos = Input.mousePosition;
            if (!isFingerDown)
            {
                if (Input.GetMouseButtonDown(0))
                {
                    FingerDown(pos);
                }
            }
            else if (Input.GetMouseButton(0))
            {
                FingerMove(pos);
            }
            else
            {
                FingerUp(pos);
            }
        }

        private void FingerDown(Vector3 pos)
        {
            isFingerDown = true;
            isDragging = false;
            fingerDownPos = pos;
            lastPos = pos;
            momentum = Vector3.zero;
            if (OnFingerDown != null)
            {
                OnFingerDown(pos);
            }
        }

        private void FingerMove(Vector3 pos)
        {
            if (Time.deltaTime > 0f)
            {
                momentum = (pos - lastPos) / Time.deltaTime;
            }
            lastPos = pos;
            if (!isDragging)
            {
                if (Vector3.Distance(pos, fingerDownPos) < dragStartDistance)
                {
                    return;
                }
                isDragging = true;
                correctionOffset = pos - fingerDownPos;
                if (OnDragStart != null)
                {
                    OnDragStart(fingerDownPos);
                }
            }
            if (OnDragUpdate != null)
            {
                OnDragUpdate(fingerDownPos, pos, correctionOffset);
            }
        }

        /// <summary>
        /// The lift is told first, then the end of the drag or the click it made.
        /// </summary>
        private void FingerUp(Vector3 pos)
        {
            isFingerDown = false;
            if (OnFingerUp != null)
            {
                OnFingerUp();
            }
            if (isDragging)
            {
                isDragging = false;
                if (OnDragStop != null)
                {
                    OnDragStop(pos, momentum);
                }
                return;
            }
            bool isDoubleClick = lastClickTime >= 0f && Time.time - lastClickTime <= doubleClickTime;
            // A double click ends the pair, so a third click starts a new one.
            lastClickTime = isDoubleClick ? -1f : Time.time;
            if (OnInputClick != null)
            {
                OnInputClick(pos, isDoubleClick);
            }
        }
    }
}
