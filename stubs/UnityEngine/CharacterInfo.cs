// Stand-in for UnityEngine.CharacterInfo (Unity engine): how one character of a font is drawn;
// Font.GetCharacterInfo fills it. advance is how far the pen moves on after it, in pixels.
namespace UnityEngine
{
    public struct CharacterInfo
    {
        int m_Advance;

        public int advance
        {
            get => m_Advance;
            set => m_Advance = value;
        }
    }
}
