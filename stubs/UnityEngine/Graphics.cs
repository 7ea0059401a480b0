// Stand-in for UnityEngine.Graphics (Unity engine): drawing commands. Nothing is drawn: Blit
// copies nothing, and its destination (null: the screen) stays as it was.
namespace UnityEngine
{
    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }

        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
    }
}
