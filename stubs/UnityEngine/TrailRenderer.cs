// Stand-in for UnityEngine.TrailRenderer (Unity engine): draws a trail behind a moving object; a
// Renderer (Renderer.cs) that keeps its sorting order and materials and draws nothing.
namespace UnityEngine
{
    public sealed class TrailRenderer : Renderer
    {
    }
}
