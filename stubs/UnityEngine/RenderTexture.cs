// Stand-in for UnityEngine.RenderTexture (Unity engine): a texture a camera draws into. Nothing is
// drawn; it has its size. Temporary ones come from a pool: GetTemporary hands out a released one
// of the same size and depth before making a new one.
using System.Collections.Generic;

namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        static readonly List<RenderTexture> s_Free = new List<RenderTexture>();

        internal int m_Depth;

        static RenderTexture()
        {
            PlayerLoop.Resetting += () => s_Free.Clear();
        }

        internal RenderTexture(int width, int height, int depth)
        {
            m_Width = width;
            m_Height = height;
            m_Depth = depth;
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer)
        {
            for (int i = 0; i < s_Free.Count; i++)
            {
                RenderTexture rt = s_Free[i];
                if (rt.m_Width == width && rt.m_Height == height && rt.m_Depth == depthBuffer && IsAlive(rt))
                {
                    s_Free.RemoveAt(i);
                    return rt;
                }
            }
            return new RenderTexture(width, height, depthBuffer) { name = "TempBuffer" };
        }

        public static void ReleaseTemporary(RenderTexture temp)
        {
            if (temp != null && !s_Free.Contains(temp)) s_Free.Add(temp);
        }
    }
}
