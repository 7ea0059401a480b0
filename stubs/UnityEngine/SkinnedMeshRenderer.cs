// Stand-in for UnityEngine.SkinnedMeshRenderer (Unity engine): draws a skinned (animated) mesh; a
// Renderer (Renderer.cs) that keeps its materials and draws nothing.
namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
    }
}
