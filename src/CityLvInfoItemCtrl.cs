/*
 * Holds the text labels and background image for one city level info row.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class CityLvInfoItemCtrl : MonoBehaviour
{
    public TextMeshProUGUI Index;
    public TextMeshProUGUI Attack;
    public TextMeshProUGUI UnLuckInfo;
    public Image ItemBG;
}
