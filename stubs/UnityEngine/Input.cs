// Stand-in for UnityEngine.Input (Unity engine): keys, mouse and touches. There is no screen, no
// keyboard and no mouse: nothing is ever pressed, there are no touches, and the mouse stays where
// it was last put (the lower left corner). A click is what the UI does on a click (Button.onClick,
// the pointer handler interfaces), not something read from here.
namespace UnityEngine
{
    public static class Input
    {
        static bool s_MultiTouchEnabled = true;

        static Input()
        {
            PlayerLoop.Resetting += () => s_MultiTouchEnabled = true;
        }

        public static Vector3 mousePosition => Vector3.zero;

        public static int touchCount => 0;

        // Whether several touches are reported at once; kept as the game sets it.
        public static bool multiTouchEnabled
        {
            get => s_MultiTouchEnabled;
            set => s_MultiTouchEnabled = value;
        }

        public static bool GetKey(KeyCode key) => false;

        public static bool GetKeyDown(KeyCode key) => false;

        public static bool GetMouseButton(int button) => false;

        public static bool GetMouseButtonDown(int button) => false;

        public static bool GetMouseButtonUp(int button) => false;
    }
}
