// Stand-in for UnityEngine.UI.Image (Unity UI): a picture element. It keeps its sprite and fill
// amount (0 to 1) and, through Graphic, its color. No art exists, so a sprite's size in pixels is
// not known: SetNativeSize fixes the image at the size it has (its anchors brought together, so
// that the parent's size no longer changes it).
namespace UnityEngine.UI
{
    public class Image : Graphic
    {
        [SerializeField] Sprite m_Sprite;
        [SerializeField] float m_FillAmount = 1f;

        public Sprite sprite
        {
            get => m_Sprite;
            set => m_Sprite = value;
        }

        public float fillAmount
        {
            get => m_FillAmount;
            set => m_FillAmount = Mathf.Clamp01(value);
        }

        public void SetNativeSize()
        {
            RectTransform rt = rectTransform;
            if (m_Sprite == null || rt == null) return;
            Vector2 size = rt.rect.size;
            rt.anchorMax = rt.anchorMin;
            rt.sizeDelta = size;
        }
    }
}
