// Stand-in for UnityEngine.Screen (Unity engine): the size of the screen in pixels. There is no
// screen: the host has one of a fixed size, 1920 x 1080 (a landscape phone at the height the
// game's layout is measured against), so that cameras and layouts work it out the same each run.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width => 1920;

        public static int height => 1080;
    }
}
