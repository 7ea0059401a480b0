// Stand-in for UnityEngine.MeshRenderer (Unity engine): draws a mesh; a Renderer (Renderer.cs) that
// keeps its materials and draws nothing.
namespace UnityEngine
{
    public class MeshRenderer : Renderer
    {
    }
}
