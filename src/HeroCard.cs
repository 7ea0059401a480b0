/*
 * Holds the references to a hero card's UI parts and ties their visibility to the card's own
 * enabled state. Enabling the component shows all fifteen child objects, and disabling it hides
 * them, both through SetCardActive.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class HeroCard:MonoBehaviour
{
    public TextMeshProUGUI m_NameText;
    public Image m_ItemKuang;
    public Image m_HeroPic;
    public Image m_HeroJon;
    public Image m_TeamBG;
    public Image m_TeamNum;
    public Image m_Mask;
    public Slider m_Levbar;
    public TextMeshProUGUI m_Levbarnum;
    public Button m_Callbtn;
    public TextMeshProUGUI m_Callbtntxt;
    public Image m_light;
    public Image m_namebg;
    public Image m_img1;
    public Image m_img2;
 

    void OnEnable()
    {
        SetCardActive(true);
    }
    void OnDisable()
    {
        SetCardActive(false);
    }



    /// <summary>
    /// Every referenced field must be assigned, or this throws whenever the card is enabled or
    /// disabled. Children activated while the card's own object is inactive still stay hidden until
    /// it becomes active.
    /// </summary>
    public void SetCardActive(bool isshow)
    {
        m_NameText.gameObject.SetActive(isshow);
        m_ItemKuang.gameObject.SetActive(isshow);
        m_HeroPic.gameObject.SetActive(isshow);
        m_HeroJon.gameObject.SetActive(isshow);
        m_TeamBG.gameObject.SetActive(isshow);
        m_TeamNum.gameObject.SetActive(isshow);
        m_Mask.gameObject.SetActive(isshow);
        m_Levbar.gameObject.SetActive(isshow);
        m_Levbarnum.gameObject.SetActive(isshow);
        m_Callbtn.gameObject.SetActive(isshow);
        m_Callbtntxt.gameObject.SetActive(isshow);
        m_light.gameObject.SetActive(isshow);
        m_namebg.gameObject.SetActive(isshow);
        m_img1.gameObject.SetActive(isshow);
        m_img2.gameObject.SetActive(isshow);
    }

}
