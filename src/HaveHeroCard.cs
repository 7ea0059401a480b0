/*
 * Holds the UI references for one owned-hero card: level text and the icon, team, job, selection
 * and background images.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class HaveHeroCard : MonoBehaviour
{
    public TextMeshProUGUI m_levText;
    public Image m_icon;
    public Image m_team;
    public Image m_teamNum;
    public Image m_job;
    public Image m_sel;
    public Image m_bg;
}
