/*
 * Fills one hero card in a list from a HeroData record. Init caches the card's child images and
 * texts by name and hooks a click that reports the card's index to UI_HeroInfo. SetCard then draws
 * the hero, shows or hides the team badge and grays the card when the hero is not owned. Init must
 * run before SetCard, because SetCard uses the cached references.
 */
using SyvaTro;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class UI_HeroItemCard : MonoBehaviour
{

    /// <summary>
    /// Position given to Init; a click sends it back to UI_HeroInfo.ClickCard.
    /// </summary>
    int index;

    HeroData data;

    Image bg;
    Image icon;
    Image career;
    Image num;
    GameObject item;

    TextMeshProUGUI lev;
    GameObject summon;

    public void Init(int _index)
    {
        index = _index;
        EventTriggerListener.Get(gameObject).onClick = OnClick;
        this.bg = ExtensionUtil.FindComponent<Image>(transform, "bg");
        this.icon = ExtensionUtil.FindComponent<Image>(transform, "icon");
        this.career = ExtensionUtil.FindComponent<Image>(transform, "career");
        // transform.Find returns null when no child has this name, so a prefab without "item" or
        // "summon" fails here with a null reference.
        this.item = transform.Find("item").gameObject;
        this.num = ExtensionUtil.FindComponent<Image>(transform, "num");
        this.lev = ExtensionUtil.FindComponent<TextMeshProUGUI>(transform, "lev");
        this.summon = transform.Find("summon").gameObject;
    }

    public void SetCard(HeroData data)
    {
        // The summon marker is hidden first so a reused card doesn't keep it from an earlier hero;
        // only the unowned, callable branch below shows it again.
        summon.SetActive(false);
        this.data = data;
        AtlasHelper.SetTexture(icon, data.icon);
        AtlasHelper.SetSoldierTexture(career, data.soldier);
        AtlasHelper.SetColorTexture(bg, data.quality);
        lev.text = data.curLev.ToString();
        // When inTeam is 10 the badge and item are hidden; otherwise the badge sprite is team_name
        // plus the value, e.g. inTeam 2 gives team_name + "2".
        if (data.inTeam == 10)
        {
            num.gameObject.SetActive(false);
            item.gameObject.SetActive(false);
        }
        else
        {
            num.gameObject.SetActive(true);
            item.gameObject.SetActive(true);
            AtlasHelper.SetTexture(num, spritename.team_name + data.inTeam);
        }
        if (data.haveHero == 0)
        {
            // An unowned hero (haveHero 0) has all three images grayed; the else branch resets
            // them so a reused card doesn't stay gray.
            CodeHelper.SetShader(bg, eBtnEffectTpye.Gray);
            CodeHelper.SetShader(icon, eBtnEffectTpye.Gray);
            CodeHelper.SetShader(career, eBtnEffectTpye.Gray);
            // Summoning is offered only when canCall is 1 and the hero's basic-table entry returns
            // 1 from getShardshow.
            if (data.canCall == 1 && BRIRINIA.DataHerobasic.getData(data.hero_id).getShardshow() == 1)
            {
                summon.SetActive(true);
            }
        }
        else
        {
            CodeHelper.SetShader(bg, eBtnEffectTpye.None);
            CodeHelper.SetShader(icon, eBtnEffectTpye.None);
            CodeHelper.SetShader(career, eBtnEffectTpye.None);
        }
    }

    void OnClick(GameObject _obj)
    {
        UI_HeroInfo.Instance().ClickCard(index);
    }

    void OnDestroy()
    {
        data = null;
        bg = null;
        icon = null;
        career = null;
        num = null;
        item = null;
        lev = null;
    }
}
