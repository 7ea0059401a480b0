// Stand-in for UnityEngine.Font (Unity engine): a typeface. No font file is read and nothing is
// drawn; the widths of characters are those of a plain monospaced model, so that text can be
// measured the same on every run: a wide character (CJK ideographs, kana, hangul, full-width forms)
// moves the pen on by the font size, any other by half of it (rounded), whatever the style.
// RequestCharactersInTexture makes the characters known at a size; GetCharacterInfo
// answers for a character made known at that size (false, and no width, otherwise).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Font : Object
    {
        readonly HashSet<(char, int)> m_Known = new HashSet<(char, int)>();

        internal Font() { }

        public void RequestCharactersInTexture(string characters, int size, FontStyle style)
        {
            if (characters == null) return;
            foreach (char c in characters)
                m_Known.Add((c, size));
        }

        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size)
        {
            info = default;
            if (!m_Known.Contains((ch, size))) return false;
            float width = IsWide(ch) ? size : size * 0.5f;
            info.advance = (int)Math.Round(width, MidpointRounding.AwayFromZero);
            return true;
        }

        static bool IsWide(char c)
            => (c >= 0x1100 && c <= 0x115F) || (c >= 0x2E80 && c <= 0xA4CF) || (c >= 0xAC00 && c <= 0xD7A3)
            || (c >= 0xF900 && c <= 0xFAFF) || (c >= 0xFE30 && c <= 0xFE4F) || (c >= 0xFF00 && c <= 0xFF60)
            || (c >= 0xFFE0 && c <= 0xFFE6);
    }
}
