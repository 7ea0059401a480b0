using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// 上拉兵营单个兵种实例脚本管理脚本
/// </summary>
public class UI_MainCityUpBarrackItemCtrl : MonoBehaviour
{
    /// <summary>
    /// These public fields are empty until assigned in the Inspector; this script never sets them.
    /// </summary>
    public Image SoldierIcon; // 兵种图片
    public TextMeshProUGUI SoldierName; // 兵种名字
    public TextMeshProUGUI HaveNum; // 拥有的数量
}
