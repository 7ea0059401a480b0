// Stand-in for UnityEngine.CanvasGroup (Unity engine): a fade over a piece of UI. Nothing is drawn;
// it keeps its alpha (0 to 1).
namespace UnityEngine
{
    public sealed class CanvasGroup : Behaviour
    {
        [SerializeField] float m_Alpha = 1f;

        public float alpha
        {
            get => m_Alpha;
            set => m_Alpha = Mathf.Clamp01(value);
        }
    }
}
