// Stand-in for UnityEngine.FontStyle (Unity engine): the style text is drawn in.
namespace UnityEngine
{
    public enum FontStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldAndItalic = 3,
    }
}
