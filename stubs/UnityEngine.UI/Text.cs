// Stand-in for UnityEngine.UI.Text (Unity UI): a text element. It keeps its text and font size;
// its preferred size grows with the text (see TextMeasure), wrapping at its own width.
namespace UnityEngine.UI
{
    public class Text : Graphic, ILayoutSize
    {
        [SerializeField] string m_Text = string.Empty;
        [SerializeField] int m_FontSize = 14;

        public virtual string text
        {
            get => m_Text;
            set => m_Text = value ?? string.Empty;
        }

        public int fontSize
        {
            get => m_FontSize;
            set => m_FontSize = value;
        }

        public virtual float preferredWidth => TextMeasure.Width(m_Text, m_FontSize, true);

        public virtual float preferredHeight
            => TextMeasure.Height(m_Text, m_FontSize, true, rectTransform != null ? rectTransform.rect.width : 0f);

        float ILayoutSize.GetMinSize(int axis) => 0f;

        float ILayoutSize.GetPreferredSize(int axis) => axis == 0 ? preferredWidth : preferredHeight;
    }
}
