/*
 * Fills the arms panel with one card per wall add record, cloned from the card template into the
 * template's parent. Clones are named after the record index, so later Init calls find and update
 * the same card instead of adding another. Cards whose unlock level is above the build's level
 * show a lock with that level; the rest show name, description and current skill level from
 * FortManager, and their icon opens a tooltip. tips recovers the record from the name of the
 * clicked icon's parent card.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;
using BRIRINIA;
using TMPro;
using Gameplay;
using SyvaTro;

public class UI_FortArms : MonoBehaviour
{
    /// <summary>
    /// Template card; every clone is parented next to it.
    /// </summary>
    [SerializeField]
    GameObject card;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// May run on every visit to the tab; each card's text and lock state is rewritten from the
    /// build's current level.
    /// </summary>
    public void Init(Build build)
    {
        InterfaceHelper.GetComponent<Text>(this.transform, "hintText").text = CodeHelper.GetWord(107714);

        List<DataWalladd> walladds = DataWalladd.getAllData();

        foreach (DataWalladd item in walladds)
        {
            GameObject m_RT = null;
            // Looks for an existing clone by index name; a record with index 3 gives a child named
            // 3.
            Transform tran = card.transform.parent.Find("" + item.getInd());

            if (tran == null)
            {
                m_RT = GameObject.Instantiate(card);
                m_RT.transform.parent = card.transform.parent;
                m_RT.transform.localPosition = Vector3.zero;
                m_RT.transform.localScale = Vector3.one;
                m_RT.name = "" + item.getInd();
            }
            else
            {
                m_RT = tran.gameObject;
            }

            GameObject clock = InterfaceHelper.FindChid(m_RT.transform, "clock");
            TextMeshProUGUI title = InterfaceHelper.GetComponent<TextMeshProUGUI>(m_RT.transform, "titleBg/titleText");
            TextMeshProUGUI content = InterfaceHelper.GetComponent<TextMeshProUGUI>(m_RT.transform, "contentText");
            TextMeshProUGUI curLv = InterfaceHelper.GetComponent<TextMeshProUGUI>(m_RT.transform, "rightText");
            TextMeshProUGUI lvTxt = InterfaceHelper.GetComponent<TextMeshProUGUI>(m_RT.transform, "iconBg/count");
            Image icon = InterfaceHelper.GetComponent<Image>(m_RT.transform, "iconBg");
            Image icons = InterfaceHelper.GetComponent<Image>(m_RT.transform, "iconBg/icon");
            DataHeroskill skill = DataHeroskill.getData(item.getSkill());
            AtlasHelper.SetSkillTexture(icons, skill.getIcon());
            // Locked when the required level exceeds the build level, as with open level 5 against
            // level 4; at equal levels the card is unlocked.
            if (item.getOpen() > build.level)
            {
                title.gameObject.SetActive(false);
                content.gameObject.SetActive(false);
                curLv.gameObject.SetActive(false);
                lvTxt.gameObject.SetActive(false);
                clock.SetActive(true);
                InterfaceHelper.GetComponent<TextMeshProUGUI>(m_RT.transform, "clock/Text").text = string.Format(CodeHelper.GetWord(107703), item.getOpen());
            }
            else
            {
                title.text = CodeHelper.GetWord(skill.getName());
                content.text = XSingleton<DataHelper>.Singleton.GetSkillDes(skill, XSingleton<FortManager>.Singleton.GetBaseSkillLv(item.getInd()));
                curLv.text = CodeHelper.GetWord(107713);
                lvTxt.text = "" + XSingleton<FortManager>.Singleton.GetBaseSkillLv(item.getInd());
                lvTxt.gameObject.SetActive(true);

                title.gameObject.SetActive(true);
                content.gameObject.SetActive(true);
                curLv.gameObject.SetActive(true);
                clock.SetActive(false);
                // Removing before adding leaves a single handler after repeated Init calls.
                icon.gameObject.removeClickEvent(tips);
                icon.gameObject.AddClickEvent(tips);
            }

            m_RT.SetActive(true);
        }
    }

    /// <summary>
    /// The pressed object is iconBg, whose parent is the card named with the record index; that
    /// index gives the skill and its current fort level, which sets the description.
    /// </summary>
    private void tips(BaseEventData evt)
    {
        PointerEventData pointerEventData = (PointerEventData)evt;
        GameObject skillVar = pointerEventData.pointerPress.transform.parent.gameObject;
        dataInfo skillData = XSingleton<DataHelper>.Singleton.GetSkillData(DataWalladd.getData(int.Parse(skillVar.name)).getSkill());
        DataHeroskill skill = DataHeroskill.getData(DataWalladd.getData(int.Parse(skillVar.name)).getSkill());
        skillData.des = XSingleton<DataHelper>.Singleton.GetSkillDes(skill, XSingleton<FortManager>.Singleton.GetBaseSkillLv(int.Parse(skillVar.name)));

        XSingleton<UI_BubbleModel>.Singleton.CreateSkill_Box(skillData, pointerEventData.pointerPress.transform);
    }
}
