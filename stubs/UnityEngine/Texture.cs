// Stand-in for UnityEngine.Texture (Unity engine): the base of images. No image is decoded or
// drawn; a texture keeps its size in pixels.
namespace UnityEngine
{
    public class Texture : Object
    {
        internal int m_Width;
        internal int m_Height;

        internal Texture() { }

        public virtual int width => m_Width;

        public virtual int height => m_Height;
    }
}
