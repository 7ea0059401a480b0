using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// 下拉队伍资源量控件管理脚本
/// </summary>
public class UI_MainCityDownArmyItemCtrl : MonoBehaviour
{
    /// <summary>
    /// The name uses legacy UI Text while the amount uses TextMeshPro, so prefab components must
    /// match each type.
    /// </summary>
    public Text ResourceName; // 队伍资源量控件上的资源名字文本
    public TextMeshProUGUI ResourceNum; // 队伍资源量控件上的资源数量文本
}
