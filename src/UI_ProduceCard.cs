/*
 * Drives one selectable production card. Init caches the bg, icon and selection-highlight nodes
 * and routes icon clicks to UI_Produce's OnClickItemCard with the card's index. SetCard fills the
 * colour and icon from UIProduceManager.GetItemData, and SetSelect toggles the highlight. Init
 * must run before the other methods.
 */
using UnityEngine;
using UnityEngine.UI;
using SyvaTro;

/// <summary>
/// 生产选择卡
/// </summary>
public class UI_ProduceCard : MonoBehaviour
{
    int _index;
    GameObject bgsel;

    Image bg;
    Image icon;

    public UI_ProduceCard()
    {
    }

    public void Init(int index)
    {
        _index = index;
        bgsel = transform.Find("bgsel").gameObject;
        bgsel.SetActive(false);
        bg         = transform.FindComponent<Image>("bg");
        icon       = transform.FindComponent<Image>("icon");
        EventTriggerListener.Get(icon.gameObject).onClick = OnClick;
    }

    public void SetCard(UIProduceData data)
    {
        dataInfo item = UIProduceManager.GetItemData(data);
        AtlasHelper.SetColorTexture(bg, item.color);
        AtlasHelper.SetTexture(icon, item.icon);
        // Any value other than 1, including the default 0, shows both images greyed.
        if (data.m_able_p == 1)
        {
            CodeHelper.SetShader(bg, eBtnEffectTpye.None);
            CodeHelper.SetShader(icon, eBtnEffectTpye.None);
        }
        else
        {
            CodeHelper.SetShader(bg, eBtnEffectTpye.Gray);
            CodeHelper.SetShader(icon, eBtnEffectTpye.Gray);
        }
    }

    public void SetSelect(bool isSel)
    {
        bgsel.SetActive(isSel);
    }

    void OnClick(GameObject _obj)
    {
        UI_Produce.Instance().OnClickItemCard(_index);
    }

    void OnDestroy()
    {
        bgsel = null;
        bg    = null;
        icon  = null;
    }
}
