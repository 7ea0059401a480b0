/*
 * Colours legacy UI Text and TextMeshProUGUI labels from an Enum_LabelType style or a small
 * integer code, and builds an underline for a Text out of repeated underscore characters. The
 * overloads that take content write it first and then call the style-only overload, so the
 * colouring follows the text change. Legacy Text styles set a fill colour and an Outline effect
 * colour, while the TextMeshPro styles set only the fill colour.
 */
using UnityEngine;
using XLua;
using UnityEngine.UI;
using TMPro;
/// <summary>
/// UIText辅助类
/// </summary>
[Hotfix]
public static class TextHelper
{
    /// <summary>
    /// 设置下划线
    /// </summary>
    public static void CreateLink(Text text, Text line)
    {
        if (text == null)
            return;

        // The line becomes a child of the text, and its RectTransform is stretched to fill the
        // parent: anchors at 0 and 1 with zero offsets give both rects the same size and position.
        line.transform.SetParent(text.transform);
        RectTransform rectTransform = line.rectTransform;
        rectTransform.anchoredPosition3D = Vector3.zero;
        rectTransform.offsetMax = Vector2.zero;
        rectTransform.offsetMin = Vector2.zero;
        rectTransform.anchorMax = Vector2.one;
        rectTransform.anchorMin = Vector2.zero;

        // The line starts as a single underscore so that its preferredWidth measures one
        // character.
        line.text = "_";

        // The count is how many underscores span the text's preferred width; for a 100-unit text
        // and a 6-unit underscore, 100 / 6 ≈ 16.67, which rounds to 17.
        float width = line.preferredWidth;
        float textWidth = text.preferredWidth;
        int count = (int)Mathf.Round(textWidth / width);
        // The loop starts at 1 because one underscore is already there, so a count of 17 yields 17
        // underscores, and a count of 0 or 1 leaves just one.
        for (int i = 1; i < count; i++)
        {
            line.text += "_";
        }
    }

    /// <summary>
    /// 统一改变文本颜色
    /// </summary>
    /// <param name="_text"></param>
    /// <param name="_enum"></param>
    public static void SetLabelTextType(Text _text, string _content, Enum_LabelType _enum)
    {
        _text.text = _content;
        SetLabelTextType(_text, _enum);
    }
    /// <summary>
    /// 统一改变文本颜色
    /// </summary>
    /// <param name="_text"></param>
    /// <param name="_enum"></param>
    public static void SetLabelTextType(Text _text, Enum_LabelType _enum)
    {
        if (_text == null)
            return;
        // Both colours start as new Color(), with every component zero. An enum value with no case
        // leaves both the fill and the outline transparent black. The two ligthyellow cases set
        // only the fill, so their outline keeps that zero value.
        Color _color = new Color();
        Color _borderColor = new Color();
        switch (_enum)
        {
            case Enum_LabelType.write_navy:     //白底蓝边
                _color = Color.white;
                // The first five navy styles share the outline colour 9, 53, 69 (out of 255), and
                // only their fills differ.
                _borderColor = new Color(9f / 255f, 53f / 255f, 69f / 255f);
                break;
            case Enum_LabelType.blue_navy:      //蓝底蓝边
                _color = new Color(0f / 255, 222f / 255f, 255f / 255f);
                _borderColor = new Color(9f / 255f, 53f / 255f, 69f / 255f);
                break;
            case Enum_LabelType.gray_navy:      //灰底蓝边
                _color = new Color(137f / 255f, 136f / 255f, 136f / 255f);
                _borderColor = new Color(9f / 255f, 53f / 255f, 69f / 255f);
                break;
            case Enum_LabelType.yellow_navy:    //黄底蓝边
                _color = new Color(1f, 139f / 255f, 0f);
                _borderColor = new Color(9f / 255f, 53f / 255f, 69f / 255f);
                break;
            case Enum_LabelType.green_navy:     //绿底蓝边
                _color = new Color(100f / 255f, 1f, 88f / 255f);
                _borderColor = new Color(9f / 255f, 53f / 255f, 69f / 255f);
                break;
            // The lightgreen and qing styles share a second outline colour, 45, 102, 122.
            case Enum_LabelType.lightgreen_navy:    //浅绿底灰蓝边
                _color = new Color(240 / 255f, 247 / 255f, 239 / 255f);
                _borderColor = new Color(45f / 255f, 102f / 255f, 122f / 255f);
                break;
            case Enum_LabelType.qing_navy:      //青底灰蓝
                _color = new Color(167 / 255f, 233 / 255f, 224 / 255f);
                _borderColor = new Color(45f / 255f, 102f / 255f, 122f / 255f);
                break;
            case Enum_LabelType.navy_navy:      //深灰蓝底灰蓝边
                _color = new Color(80 / 255f, 171 / 255f, 190 / 255f);
                _borderColor = new Color(32 / 255f, 79 / 255f, 111 / 255f);
                break;
            case Enum_LabelType.tableLabel:
                _color = new Color(240 / 255f, 247 / 255f, 239 / 255f);
                _borderColor = new Color(113 / 255f, 70 / 255f, 34 / 255f);
                break;
            case Enum_LabelType.TitleLabel:
                _color = new Color(240 / 255f, 247 / 255f, 239 / 255f);
                _borderColor = new Color(122 / 255f, 99 / 255f, 86 / 255f);
                break;
            case Enum_LabelType.yellowBtn:
                _color = new Color(240 / 255f, 247 / 255f, 239 / 255f);
                _borderColor = new Color(139 / 255f, 69 / 255f, 43 / 255f);
                break;
            case Enum_LabelType.greenBtn:
                _color = new Color(240 / 255f, 247 / 255f, 239 / 255f);
                _borderColor = new Color(68 / 255f, 142 / 255f, 87 / 255f);
                break;
            case Enum_LabelType.propLabel:
                _color = Color.white;
                _borderColor = new Color(93f / 255f, 159f / 255f, 178f / 255f);
                break;
            case Enum_LabelType.ligthyellow_navy:
                _color = new Color(242f / 255f, 212f / 255f, 139f / 255f);
                break;
            case Enum_LabelType.ligthyellow:
                _color = new Color(1f, 100f / 255f, 97f / 255f);
                break;
            case Enum_LabelType.reach:      //已达成
                _color = new Color(240f / 255f, 247f / 239f, 239f / 255f);
                _borderColor = new Color(103f / 255f, 64f / 255f, 31f / 255f);
                break;
            case Enum_LabelType.not_reached:      //未达成
                _color = new Color(1f, 129f / 255f, 74f / 255f);
                _borderColor = new Color(103f / 255f, 64f / 255f, 31f / 255f);
                break;
        }
        _text.color = _color;
        // An Outline already on the text is recoloured; otherwise one is added and then given
        // _borderColor, so the object ends up with an Outline in the chosen colour either way.
        Outline _out = _text.transform.GetComponent<Outline>();
        if (_out != null)
        {
            _text.transform.GetComponent<Outline>().effectColor = _borderColor;
        }
        else
        {
            _text.gameObject.AddComponent<Outline>();
            _text.transform.GetComponent<Outline>().effectColor = _borderColor;
        }
        return;
    }
    /// <summary>
    /// 统一改变文本颜色
    /// </summary>
    /// <param name="_text"></param>
    /// <param name="_enum"></param>
    public static void SetTextColor(this TextMeshProUGUI _text, string _content, Enum_LabelType _enum)
    {
        _text.text = _content;
        SetTextColor(_text, _enum);
    }
    /// <summary>
    /// 统一改变文本颜色
    /// </summary>
    /// <param name="_text"></param>
    /// <param name="_enum"></param>
    public static void SetTextColor(this TextMeshProUGUI _text, Enum_LabelType _enum)
    {
        if (_text == null)
            return;
        // The fill uses the same all-zero default, so an Enum_LabelType value with no case here,
        // such as navy_navy or TitleLabel, makes the text fully transparent.
        Color _color = new Color();
        switch (_enum)
        {
            case Enum_LabelType.tableLabel:       //浅绿字
                _color = new Color(240 / 255f, 247 / 239f, 239 / 255f);
                break;
            case Enum_LabelType.tableLabel1:
                _color = new Color(90 / 255f, 155 / 239f, 197 / 255f);
                break;
            case Enum_LabelType.reach:       //已达成
                _color = new Color(240 / 255f, 247 / 239f, 239 / 255f);
                break;
            case Enum_LabelType.not_reached:      //未达成
                _color = new Color(1f, 129f / 255f, 74f / 255f);
                break;
            case Enum_LabelType.green_navy:
                _color = new Color(100f / 255f, 1f, 88f / 255f);
                break;
            // Here yellow_navy gives the fill 255, 232, 74, which differs from the 255, 139, 0
            // that SetLabelTextType uses for the same value.
            case Enum_LabelType.yellow_navy:
                _color = new Color(1f, 232f / 255f, 74f / 255f);
                break;
            case Enum_LabelType.gray_navy:      //灰底蓝边
                _color = new Color(137f / 255f, 136f / 255f, 136f / 255f);
                break;
            case Enum_LabelType.write_navy:     //白底蓝边
                _color = Color.white;
                break;
        }
        _text.color = _color;
    }
    /// <summary>
    /// Colours a TextMeshProUGUI by a numeric code, where 1 to 5 select fixed colours; any other
    /// code, including 0, leaves the colour all zero and the text transparent. A null text is
    /// ignored.
    /// </summary>
    public static void SetTextByColor(TextMeshProUGUI _text, int color)
    {
        if (_text == null)
            return;
        Color _color = new Color();
        switch (color)
        {
            case 1:       //白字
                _color = Color.white;
                break;
            case 2:       //绿字
                _color = new Color(111f / 255f, 244f / 255f, 92f / 255f);
                break;
            case 3:       //浅蓝字
                _color = new Color(0f / 255, 222f / 255f, 255f / 255f);
                break;
            case 4:      //紫色字
                _color = new Color(241f / 255f, 121f / 255f, 255f / 255f);
                break;
            case 5:      //黄色字
                _color = new Color(1f, 129f / 255f, 74f / 255f);
                break;
        }
        _text.color = _color;
    }
}
