// Stand-in for TMPro.TMP_Text (TextMesh Pro): the base of TextMesh Pro text. It keeps its text
// and font size; its preferred size grows with the text (rich text tags take no room), wrapping
// at its own width. fontMaterial is the text's own material (made the first time it is asked
// for), whose values (outline ...) the game sets.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public abstract class TMP_Text : Graphic, ILayoutSize
    {
        [SerializeField] string m_text = string.Empty;
        [SerializeField] float m_fontSize = 36f;
        [SerializeField] Material m_fontMaterial;

        public virtual string text
        {
            get => m_text;
            set => m_text = value ?? string.Empty;
        }

        public void SetText(string sourceText) => text = sourceText;

        public float fontSize
        {
            get => m_fontSize;
            set => m_fontSize = value;
        }

        public Material fontMaterial
        {
            get
            {
                if (m_fontMaterial == null)
                    m_fontMaterial = new Material(Shader.Find("TextMeshPro/Mobile/Distance Field")) { name = name + " Material (Instance)" };
                return m_fontMaterial;
            }
            set => m_fontMaterial = value;
        }

        public float preferredWidth => TextMeasure.Width(m_text, m_fontSize, true);

        internal float preferredHeight
            => TextMeasure.Height(m_text, m_fontSize, true, rectTransform != null ? rectTransform.rect.width : 0f);

        float ILayoutSize.GetMinSize(int axis) => 0f;

        float ILayoutSize.GetPreferredSize(int axis) => axis == 0 ? preferredWidth : preferredHeight;
    }
}
