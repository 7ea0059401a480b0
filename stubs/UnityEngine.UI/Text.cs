// Stand-in for UnityEngine.UI.Text (Unity UI): a text element. It keeps its text, font, font size
// and style; its preferred size grows with the text (see TextMeasure), wrapping at its own width.
// A text given no font has the built-in one (Arial), shared by all.
namespace UnityEngine.UI
{
    public class Text : Graphic, ILayoutSize
    {
        [SerializeField] string m_Text = string.Empty;
        [SerializeField] Font m_Font;
        [SerializeField] int m_FontSize = 14;
        [SerializeField] FontStyle m_FontStyle = FontStyle.Normal;

        static Font s_BuiltinFont;

        public virtual string text
        {
            get => m_Text;
            set => m_Text = value ?? string.Empty;
        }

        public Font font
        {
            get
            {
                if (m_Font == null)
                {
                    if (s_BuiltinFont == null) s_BuiltinFont = new Font { name = "Arial" };
                    m_Font = s_BuiltinFont;
                }
                return m_Font;
            }
            set => m_Font = value;
        }

        public FontStyle fontStyle
        {
            get => m_FontStyle;
            set => m_FontStyle = value;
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
