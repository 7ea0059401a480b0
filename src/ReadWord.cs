/*
 * Each time the object is enabled, sets the text of any TextMeshProUGUI or legacy Text on the same
 * object to CodeHelper.GetWord(WordID).
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
/// <summary>
/// 文字读取表配置
/// </summary>
public class ReadWord : MonoBehaviour {
    /// <summary>
    /// 显示文本字段
    /// </summary>
    public int WordID = -1;
    private void OnEnable()
    {
        // A WordID of -1 means none is set, so the existing text is kept.
        if(WordID != -1)
        {
            if (GetComponent<TextMeshProUGUI>() != null)
                GetComponent<TextMeshProUGUI>().text = CodeHelper.GetWord(WordID);
            if (GetComponent<Text>() != null)
                GetComponent<Text>().text = CodeHelper.GetWord(WordID);
        }
    }
}
