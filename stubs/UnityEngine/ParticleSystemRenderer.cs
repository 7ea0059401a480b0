// Stand-in for UnityEngine.ParticleSystemRenderer (Unity engine): draws a ParticleSystem's
// particles; a Renderer (Renderer.cs) that keeps its stretch settings (engine defaults: length
// scale 2, velocity scale 0) and draws nothing.
namespace UnityEngine
{
    public sealed class ParticleSystemRenderer : Renderer
    {
        [SerializeField] float m_LengthScale = 2f;
        [SerializeField] float m_VelocityScale;

        public float lengthScale
        {
            get => m_LengthScale;
            set => m_LengthScale = value;
        }

        public float velocityScale
        {
            get => m_VelocityScale;
            set => m_VelocityScale = value;
        }
    }
}
