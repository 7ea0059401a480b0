/*
 * Shows the talents of one hero type in up to fifteen slots on a card. Awake collects the child
 * objects named talentbg1 to talentbg15 in order, and Refresh walks the hero type's talent_data,
 * filling one slot per talent with an icon and a level text, or a gray icon with a lock. Refresh
 * needs Awake to have run first and the hero type to have no more than fifteen talents.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using DG.Tweening;
using BRIRINIA;
using XLua;

public class TalentCard : MonoBehaviour
{
    public List<GameObject> m_useTalent = new List<GameObject>();

    [Hotfix]
    private void Awake()
    {
        for (int index = 0; index < 15; index++)
        {
            m_useTalent.Add(InterfaceHelper.FindChid(transform, "talentbg" + (index + 1)));
        }
    }

    [Hotfix]
    private void OnEnable()
    {
    }

    [Hotfix]
    public void Refresh(int id, BaseWindow window, UIPaticleMask uimask)
    {
        int index = 0;
        // Slots are filled in the order Values enumerates, so slot n shows the n-th talent it
        // returns.
        foreach (TalentData value in XSingleton<HeroManager>.Singleton.m_curHeroTypeList[id].talent_data.Values)
        {
            AtlasHelper.SetTexture(InterfaceHelper.GetComponent<Image>(m_useTalent[index].transform, "icon"), value.talent_icon);
            InterfaceHelper.GetComponent<TextMeshProUGUI>(m_useTalent[index].transform, "Text").gameObject.SetActive(true);
            InterfaceHelper.GetComponent<Image>(m_useTalent[index].transform, "lock").gameObject.SetActive(false);
            // A level of -1 marks a talent that has not been learned.
            if (value.talent_curLev == -1)
            {
                if (value.TalentNeedHandler())
                {
                    // When every requirement is met, a talent request is sent for the current hero
                    // and Refresh returns at once, leaving later slots and the mask bound as they
                    // were.
                    XSingleton<UI_HeroModel>.Singleton.SendCTalent(XSingleton<HeroManager>.Singleton.m_curHeroID, value.talent_id);
                    return;
                }
                else
                {
                    InterfaceHelper.GetComponent<Image>(m_useTalent[index].transform, "lock").gameObject.SetActive(true);
                    InterfaceHelper.GetComponent<TextMeshProUGUI>(m_useTalent[index].transform, "Text").gameObject.SetActive(false);
                    CodeHelper.SetShader(InterfaceHelper.GetComponent<Image>(m_useTalent[index].transform, "icon"), eBtnEffectTpye.Gray);
                }
            }
            else
            {
                CodeHelper.SetShader(InterfaceHelper.GetComponent<Image>(m_useTalent[index].transform, "icon"), eBtnEffectTpye.None);
                InterfaceHelper.GetComponent<TextMeshProUGUI>(m_useTalent[index].transform, "Text").text = value.talent_curLev + "/" + value.talent_maxLev;
            }
            index++;
        }
        // The particle mask bound is recomputed once, after every slot has been filled.
        uimask.UpdateBound();
    }

    [Hotfix]
    public void OnDestroy()
    {
        m_useTalent.Clear();
        if ((bool)gameObject)
            Destroy(gameObject);
    }
}
