/*
 * One hero card in the troop-setting dialog: shows the hero's portrait, level, name and soldier
 * type, plus a slider from 0 to the hero's end_svup. Each slider move is clamped so the soldier
 * type's team total never exceeds its free count, and the change is reported as a delta with the
 * hero's posid through m_complete. The owner calls UpdataTroop to keep m_allTroop current.
 */
using SyvaTro;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class UI_TeamSoldierSettingCard : MonoBehaviour
{
	private HeroInfo m_heroInfo;
    public StateFunc.completeFunc m_complete;
	private int m_curtroop;
	private int m_curtroopfixed;
    /// <summary>
    /// Team-wide troops assigned to this hero's soldier type; used to decide how far the slider may
    /// move.
    /// </summary>
    private int m_allTroop;
    private HeroData hd;
    public void Init(HeroInfo heroInfo,int curtroop, int alltroop, StateFunc.completeFunc complete = null)
	{
		m_heroInfo = heroInfo;
		m_curtroop = curtroop;
        m_curtroopfixed = curtroop;
        m_allTroop = alltroop;
        hd = XSingleton<HeroManager>.Singleton.GetHeroData(m_heroInfo.id);
        AtlasHelper.SetColorTexture(InterfaceHelper.FindChid(transform, "iconBg").GetComponent<Image>(), hd.quality);
        AtlasHelper.SetTexture(InterfaceHelper.FindChid(transform, "iconBg/icon").GetComponent<Image>(), hd.icon);
        InterfaceHelper.FindChid(transform, "iconBg/level").GetComponent<TextMeshProUGUI>().text = hd.curLev.ToString();
        InterfaceHelper.FindChid(transform, "title/Text").GetComponent<TextMeshProUGUI>().text = hd.name;
        AtlasHelper.SetSoldierTexture(InterfaceHelper.FindChid(transform, "barrackIcon").GetComponent<Image>(), hd.soldier);
        InterfaceHelper.FindChid(transform, "barrackKind").GetComponent<TextMeshProUGUI>().text = CodeHelper.GetSoldierName(hd.soldier);
        InterfaceHelper.FindChid(transform, "leftCountBg/Text").GetComponent<TextMeshProUGUI>().text = m_curtroop.ToString();
        InterfaceHelper.FindChid(transform, "rightCountText").GetComponent<TextMeshProUGUI>().text = "/" + hd.end_svup;
        InterfaceHelper.FindChid(transform, "Slider").GetComponent<Slider>().minValue = 0;
        InterfaceHelper.FindChid(transform, "Slider").GetComponent<Slider>().maxValue = hd.end_svup;
        InterfaceHelper.FindChid(transform, "Slider").GetComponent<Slider>().value = m_curtroop;
        // Removing the listener before adding it keeps repeated Init calls from registering
        // setSlider twice.
        InterfaceHelper.FindChid(transform, "Slider").GetComponent<Slider>().onValueChanged.RemoveListener(setSlider);
        InterfaceHelper.FindChid(transform, "Slider").GetComponent<Slider>().onValueChanged.AddListener(setSlider);
        // A null callback keeps any callback set earlier.
        if (complete != null)
        {
            m_complete = complete;
        }
    }

    public void UpdataTroop(int alltroop)
    {
        m_allTroop = alltroop;
    }
	private void setSlider(float f)
    {
        int  addTrioops = (int)f;
        int changeValue = addTrioops - m_curtroop;
        // Example: m_allTroop 40, free 50, m_curtroop 10, slider moved to 25: the change is 15,
        // the excess is 5, and the value is pulled back to 20.
        int extralTroop = m_allTroop + changeValue - XSingleton<BarrackManager>.Singleton.SoldierMapSave[m_heroInfo.soldier].Free.Value;
        int tarValue = addTrioops;
		if( extralTroop>0)
        {
            tarValue = addTrioops - extralTroop;
            // Setting Slider.value raises onValueChanged again, so setSlider re-enters with the
            // clamped value before this call returns.
            InterfaceHelper.FindChid(transform, "Slider").GetComponent<Slider>().value = tarValue;
        }
        InterfaceHelper.FindChid(transform, "leftCountBg/Text").GetComponent<TextMeshProUGUI>().text = tarValue.ToString();
  
        if (m_complete != null)
        {
            // Reports only the delta, and then stores the new value as the baseline for the next
            // move.
            m_complete(m_heroInfo.posid, tarValue - m_curtroop);
            m_curtroop = tarValue;
        }
    }

    private void OnDestroy()
    {      
        if (m_complete != null)
        {
            m_complete = null;
        }
        // Detaches the slider listener so it stops calling this card once the card is destroyed.
        InterfaceHelper.FindChid(transform, "Slider").GetComponent<Slider>().onValueChanged.RemoveListener(setSlider);
    }

}
