// Stand-in for UnityEngine.Texture2D (Unity engine): an image. Missing art (a texture asked for by
// the asset rule, AssetRule.cs) is a blank one; a downloaded image (WWW.texture) keeps its bytes
// and the size its PNG or JPEG header gives.
using System;

namespace UnityEngine
{
    public sealed class Texture2D : Texture
    {
        [NonSerialized] internal byte[] m_Data;

        internal Texture2D() { }

        // An image made from file bytes; a format that is not read gives a blank 0 x 0 image.
        internal static Texture2D FromImageBytes(string name, byte[] data)
        {
            var tex = new Texture2D { m_Data = data ?? new byte[0] };
            tex.name = name;
            ReadSize(tex.m_Data, out tex.m_Width, out tex.m_Height);
            return tex;
        }

        static void ReadSize(byte[] d, out int w, out int h)
        {
            w = h = 0;
            // PNG: the IHDR chunk follows the 8-byte signature.
            if (d.Length >= 24 && d[0] == 0x89 && d[1] == (byte)'P' && d[2] == (byte)'N' && d[3] == (byte)'G')
            {
                w = BigEndian(d, 16);
                h = BigEndian(d, 20);
                return;
            }
            // JPEG: the first start-of-frame marker holds height and width.
            if (d.Length >= 4 && d[0] == 0xFF && d[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < d.Length)
                {
                    if (d[i] != 0xFF) { i++; continue; }
                    byte marker = d[i + 1];
                    int len = (d[i + 2] << 8) | d[i + 3];
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    {
                        h = (d[i + 5] << 8) | d[i + 6];
                        w = (d[i + 7] << 8) | d[i + 8];
                        return;
                    }
                    i += 2 + len;
                }
            }
        }

        static int BigEndian(byte[] d, int at) => (d[at] << 24) | (d[at + 1] << 16) | (d[at + 2] << 8) | d[at + 3];
    }
}
