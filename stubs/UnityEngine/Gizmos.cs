// Stand-in for UnityEngine.Gizmos (Unity engine): shapes drawn in the editor's scene view to help
// see the scene. There is no editor and nothing is drawn; the colour set is kept.
namespace UnityEngine
{
    public static class Gizmos
    {
        static Color s_Color = Color.white;

        static Gizmos()
        {
            PlayerLoop.Resetting += () => s_Color = Color.white;
        }

        public static Color color
        {
            get => s_Color;
            set => s_Color = value;
        }

        public static void DrawWireSphere(Vector3 center, float radius) { }
    }
}
