// Part of the Unity UI stand-in: how much room a text takes, for the preferred sizes of Text and
// TextMeshPro text. As with the engine's Font, a wide character (CJK ideographs, kana, hangul,
// full-width forms) takes the font size, any other character half of it; a line is the font size
// high. Rich text tags (<color=...> ...) take
// no room. Where a width to wrap at is given, a line longer than it takes more lines.
using System;
using System.Text;

namespace UnityEngine.UI
{
    internal static class TextMeasure
    {
        internal static float Width(string text, float fontSize, bool richText)
        {
            float widest = 0f;
            foreach (string line in Lines(text, richText))
                widest = Math.Max(widest, LineWidth(line, fontSize));
            return widest;
        }

        internal static float Height(string text, float fontSize, bool richText, float wrapWidth)
        {
            int lines = 0;
            foreach (string line in Lines(text, richText))
            {
                float w = LineWidth(line, fontSize);
                lines += wrapWidth > 0f && w > wrapWidth ? (int)Math.Ceiling(w / wrapWidth) : 1;
            }
            return lines * fontSize;
        }

        static string[] Lines(string text, bool richText)
        {
            if (string.IsNullOrEmpty(text)) return Array.Empty<string>();
            return (richText ? StripTags(text) : text).Replace("\r\n", "\n").Split('\n');
        }

        static float LineWidth(string line, float fontSize)
        {
            float w = 0f;
            foreach (char c in line)
                w += IsWide(c) ? fontSize : fontSize * 0.5f;
            return w;
        }

        static bool IsWide(char c)
            => (c >= 0x1100 && c <= 0x115F) || (c >= 0x2E80 && c <= 0xA4CF) || (c >= 0xAC00 && c <= 0xD7A3)
            || (c >= 0xF900 && c <= 0xFAFF) || (c >= 0xFE30 && c <= 0xFE4F) || (c >= 0xFF00 && c <= 0xFF60)
            || (c >= 0xFFE0 && c <= 0xFFE6);

        static string StripTags(string text)
        {
            var sb = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '<')
                {
                    int end = text.IndexOf('>', i + 1);
                    if (end > i + 1 && text.IndexOf('<', i + 1, end - i - 1) < 0)
                    {
                        i = end;
                        continue;
                    }
                }
                sb.Append(text[i]);
            }
            return sb.ToString();
        }
    }
}
