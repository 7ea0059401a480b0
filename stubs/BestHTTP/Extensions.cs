// Stand-in for BestHTTP.Extensions.Extensions (BestHTTP library): the string helpers that the
// header parsers in src/BestHTTP/Extensions read header text with. A read moves pos past the
// character that ended it, so str.Peek(pos - 1) tells what ended the read (null at the end).
using System;

namespace BestHTTP.Extensions
{
    public static class Extensions
    {
        /// <summary>
        /// Reads from pos up to the next block character, which is skipped; the text is trimmed.
        /// </summary>
        public static string Read(this string str, ref int pos, char block)
        {
            return ReadRaw(str, ref pos, ch => ch != block).Trim();
        }

        /// <summary>
        /// Reads from pos while block answers true for each character; the first character it
        /// refuses is skipped. The text is trimmed.
        /// </summary>
        public static string Read(this string str, ref int pos, Func<char, bool> block)
        {
            return ReadRaw(str, ref pos, block).Trim();
        }

        /// <summary>
        /// The character at pos, or null when pos lies outside the string.
        /// </summary>
        public static char? Peek(this string str, int pos)
        {
            if (pos < 0 || pos >= str.Length)
                return null;
            return str[pos];
        }

        /// <summary>
        /// Reads a value that ends at ',' or ';' (which is skipped). A value in double quotes is
        /// taken as it stands between them, and whatever follows the closing quote up to the next
        /// ',' or ';' is skipped with it.
        /// </summary>
        public static string ReadPossibleQuotedText(this string str, ref int pos)
        {
            SkipWhiteSpace(str, ref pos);

            if (pos < str.Length && str[pos] == '"')
            {
                pos++;
                string quoted = ReadRaw(str, ref pos, ch => ch != '"');
                ReadRaw(str, ref pos, ch => ch != ',' && ch != ';');
                return quoted;
            }

            return Read(str, ref pos, ch => ch != ',' && ch != ';');
        }

        public static void SkipWhiteSpace(this string str, ref int pos)
        {
            while (pos < str.Length && char.IsWhiteSpace(str[pos]))
                pos++;
        }

        public static string TrimAndLower(this string str)
        {
            if (str == null)
                return null;
            return str.Trim().ToLowerInvariant();
        }

        static string ReadRaw(string str, ref int pos, Func<char, bool> block)
        {
            int start = Math.Min(pos, str.Length);
            int end = start;
            while (end < str.Length && block(str[end]))
                end++;

            // One past the character that ended the read, or past the end of the string.
            pos = end + 1;
            return str.Substring(start, end - start);
        }
    }
}
