// Stand-in for UnityEngine.TextAsset (Unity engine): the contents of a text or binary file under
// Assets/ (AssetRule.cs), as bytes and as UTF-8 text.
using System;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        [NonSerialized] readonly byte[] m_Bytes;
        [NonSerialized] string m_Text;

        internal TextAsset(string name, byte[] bytes)
        {
            this.name = name;
            m_Bytes = bytes ?? new byte[0];
        }

        public byte[] bytes => m_Bytes;

        // The bytes read as UTF-8 (a leading byte order mark is left out).
        public string text => m_Text ??= new UTF8Encoding(false).GetString(m_Bytes, Preamble(), m_Bytes.Length - Preamble());

        int Preamble() => m_Bytes.Length >= 3 && m_Bytes[0] == 0xEF && m_Bytes[1] == 0xBB && m_Bytes[2] == 0xBF ? 3 : 0;

        public override string ToString() => text;
    }
}
