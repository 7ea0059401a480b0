// Stand-in for UnityEngine.GUI (Unity engine): the immediate-mode GUI drawn in OnGUI. There is no
// screen and no OnGUI pass; nothing is drawn.
namespace UnityEngine
{
    public static class GUI
    {
        public static void Label(Rect position, string text) { }
    }
}
